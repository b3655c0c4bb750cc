/*
 * Base for UI wrappers of business objects that are saved as a unit. CanPerformSave asks
 * ValidationResultsLocal, which subclasses fill by overriding ExtendUIValidationResults.
 * BuildUIObject wraps child lists so that edits to their rows reach this entity's mapped change
 * notices.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Core.Validation;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>A UI object that is saved on its own and validates itself locally.</summary>
    public abstract class UIEntity<T> : UIObject<T>, IUIValidatableLocal where T : class
    {
        protected UIEntity()
        {
        }

        protected UIEntity(T businessObject)
            : base(businessObject)
        {
        }

        [Browsable(false)]
        public virtual bool CanPerformSave
        {
            // With the base extension giving no results this is true; a single result of Error
            // severity blocks saving, while results of other severities do not.
            get { return !ValidationResultsLocal().Any(r => r.Severity == Severity.Error); }
        }

        public IEnumerable<IUIValidationResult> ValidationResultsLocal()
        {
            return ExtendUIValidationResults(new List<IUIValidationResult>(), null);
        }

        protected virtual IEnumerable<IUIValidationResult> ExtendUIValidationResults(List<IUIValidationResult> results, string wrappedPropertyName)
        {
            return results;
        }

        /// <summary>Wraps a business list in its UI list, whose row edits raise this entity's mapped notices.</summary>
        protected TList BuildUIObject<TBusiness, TList>(IList<TBusiness> businessList) where TList : IBindingList
        {
            // TList needs a public constructor that takes the business list, or CreateInstance
            // throws MissingMethodException.
            var list = (TList)System.Activator.CreateInstance(typeof(TList), businessList);
            list.ListChanged += (sender, e) =>
            {
                // An edit to a row passes on the row type and the property name; adds and
                // deletions pass the list's item type with no name; other list changes are
                // ignored.
                if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
                    NotifyMappedProperties(e.PropertyDescriptor.ComponentType, e.PropertyDescriptor.Name);
                else if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                    NotifyMappedProperties(ListBindingHelper.GetListItemType(list), null);
            };
            return list;
        }
    }
}
