using System;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>Maps a UI property to a property of its own object, or of a row of the given type, whose change it follows.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class BusinessEntityPropertyMappingAttribute : Attribute
    {
        public BusinessEntityPropertyMappingAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public BusinessEntityPropertyMappingAttribute(Type entityType, string propertyName)
        {
            EntityType = entityType;
            PropertyName = propertyName;
        }

        public Type EntityType { get; }
        public string PropertyName { get; }
    }
}
