/*
 * Builds, once per interface T, a class that implements T by emitting a private backing field plus
 * a getter and setter for each property of T and of the interfaces T inherits, and adds an extra
 * public bool IsNew. The type is made in the static field initializer, so the first use of
 * ARLiveDynamicType<T> pays for Reflection.Emit, and NewInstance only calls the emitted
 * parameterless constructor. That constructor calls object's constructor and then stores a new
 * List<X> in the field of each property typed IList<X>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace VALNEVIK.ARLive.Dynamic
{
    /// <summary>
    /// Makes at run time a class that implements interface T with plain read/write properties and a public bool IsNew;
    /// its IList properties start as empty lists.
    /// </summary>
    public static class ARLiveDynamicType<T> where T : class
    {
        /// <summary>
        /// Built once per closed generic type; if BuildType throws, the type initializer fails and
        /// every later use of this T throws TypeInitializationException.
        /// </summary>
        private static readonly Type _type = BuildType();

        public static T NewInstance()
        {
            return (T)Activator.CreateInstance(_type);
        }

        private static Type BuildType()
        {
            // A run-only dynamic assembly and module per T, named after the interface.
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ARLiveDynamic." + typeof(T).Name), AssemblyBuilderAccess.Run);
            var module = assembly.DefineDynamicModule("ARLiveDynamic");
            // TrimStart removes every leading 'I', so IAccount becomes ARLiveDynamic.Account; the
            // class derives from object and lists T as its only declared interface.
            var builder = module.DefineType("ARLiveDynamic." + typeof(T).Name.TrimStart('I'), TypeAttributes.Public | TypeAttributes.Class, typeof(object), new[] { typeof(T) });
            // The constructor body is emitted piece by piece in the loop below, and its Ret is
            // emitted only after all list initializers.
            var constructor = builder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator();
            constructor.Emit(OpCodes.Ldarg_0);
            constructor.Emit(OpCodes.Call, typeof(object).GetConstructor(Type.EmptyTypes));

            // GetProperties on an interface returns only its own members, so inherited interfaces
            // are added explicitly.
            var properties = new[] { typeof(T) }.Concat(typeof(T).GetInterfaces()).SelectMany(i => i.GetProperties()).ToList();
            foreach (var property in properties)
            {
                var field = DefineProperty(builder, property.Name, property.PropertyType, property);
                // Only a property typed exactly IList<X> gets a List<X>; any other type,
                // ICollection<X> included, starts at its default.
                var list = property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(IList<>)
                    ? typeof(List<>).MakeGenericType(property.PropertyType.GetGenericArguments()) : null;
                if (list != null)
                {
                    constructor.Emit(OpCodes.Ldarg_0);
                    constructor.Emit(OpCodes.Newobj, list.GetConstructor(Type.EmptyTypes));
                    constructor.Emit(OpCodes.Stfld, field);
                }
            }
            // IsNew passes no interface property, so it is tied to nothing in T and is reachable
            // only through the class or reflection.
            DefineProperty(builder, "IsNew", typeof(bool), null);
            constructor.Emit(OpCodes.Ret);
            return builder.CreateType();
        }

        private static FieldBuilder DefineProperty(TypeBuilder builder, string name, Type type, PropertyInfo implemented)
        {
            // Virtual with NewSlot and Final lets the accessors implement interface members while
            // no subclass can override them.
            const MethodAttributes attributes = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.NewSlot | MethodAttributes.Final;
            var field = builder.DefineField("_" + name, type, FieldAttributes.Private);
            var property = builder.DefineProperty(name, PropertyAttributes.None, type, null);

            var getter = builder.DefineMethod("get_" + name, attributes, type, Type.EmptyTypes);
            var il = getter.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, field);
            il.Emit(OpCodes.Ret);
            property.SetGetMethod(getter);

            // A null return type makes the setter void.
            var setter = builder.DefineMethod("set_" + name, attributes, null, new[] { type });
            il = setter.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Stfld, field);
            il.Emit(OpCodes.Ret);
            property.SetSetMethod(setter);

            // Each accessor is mapped explicitly to the interface accessor it implements; a
            // get-only interface property still gets a setter, which only the class exposes.
            if (implemented != null)
            {
                if (implemented.GetGetMethod() != null)
                    builder.DefineMethodOverride(getter, implemented.GetGetMethod());
                if (implemented.GetSetMethod() != null)
                    builder.DefineMethodOverride(setter, implemented.GetSetMethod());
            }
            // The field is returned so the constructor can store the initial list in it.
            return field;
        }
    }
}
