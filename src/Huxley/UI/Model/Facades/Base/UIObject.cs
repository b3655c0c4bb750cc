using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using VALNEVIK.Huxley.UI.Framework;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>
    /// The UI face of a business object. A change notice of a property is also raised for each property mapped to it
    /// by BusinessEntityPropertyMapping.
    /// </summary>
    public abstract class UIObject<T> : IUIObject where T : class
    {
        protected UIObject()
        {
        }

        protected UIObject(T businessObject)
        {
            BusinessObject = businessObject;
        }

        [Browsable(false)]
        public T BusinessObject { get; protected set; }

        [Browsable(false)]
        public bool IsEdited { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            // Once set, IsEdited stays true: nothing in this class clears it.
            IsEdited = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // Passing a null entityType matches mappings that name no entity type. The property
            // that raised the notice is skipped there, so it is not announced twice.
            NotifyMappedProperties(null, propertyName);
        }

        /// <summary>Raises the notices of the properties mapped to a property (null: any) of an object of the given type.</summary>
        protected void NotifyMappedProperties(Type entityType, string propertyName)
        {
            // With a null entityType the caller has already set IsEdited. Only a change coming
            // from another entity marks the object edited here.
            if (entityType != null)
                IsEdited = true;
            // Every public property is scanned by reflection on each notice, so the cost grows
            // with the number of properties.
            foreach (var property in GetType().GetProperties())
            {
                var mapped = property.GetCustomAttributes<BusinessEntityPropertyMappingAttribute>()
                    .Any(m => m.EntityType == entityType && (propertyName == null || m.PropertyName == propertyName));
                if (mapped && (entityType != null || property.Name != propertyName))
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.Name));
            }
        }

        /// <summary>The lookup of the company file's entity with this id, or null.</summary>
        protected TLookup BuildLookup<TLookup, TPresentation>(int? id) where TLookup : class
        {
            // The Id property is looked up by name; if TPresentation has none, the result is null.
            var idProperty = typeof(TPresentation).GetProperty("Id");
            // Null also when no company file is open.
            if (id == null || UICompanyFile.Current == null || idProperty == null)
                return null;
            // Equals compares boxed values, so Id must be an int to match id.Value; a long Id
            // never matches. With duplicate ids, the first one wins.
            var entity = UICompanyFile.Current.GetLookups<TPresentation>().FirstOrDefault(e => Equals(idProperty.GetValue(e), id.Value));
            // TLookup needs a public constructor taking the entity; otherwise Activator throws
            // MissingMethodException.
            return entity == null ? null : (TLookup)Activator.CreateInstance(typeof(TLookup), entity);
        }
    }
}
