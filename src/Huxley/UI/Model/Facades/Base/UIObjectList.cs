/*
 * Keeps a bindable list of UI wrappers and the business list beneath it at matching indexes. Every
 * insert, remove, replace and clear on the bindable side is repeated at the same index on the
 * business list. Loading wraps the business objects that already exist, and each new row gets a
 * fresh business object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using VALNEVIK.ARLive.Dynamic;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>A bindable list of UI objects kept in step with the business list under it.</summary>
    public abstract class UIObjectList<TUI, TBus> : BindingList<TUI> where TUI : UIObject<TBus> where TBus : class
    {
        private readonly IList<TBus> _businessList;
        private bool _loading;

        protected UIObjectList()
            : this(new List<TBus>())
        {
        }

        protected UIObjectList(IList<TBus> businessList)
        {
            _businessList = businessList ?? new List<TBus>();
            AllowNew = true;
            // While loading is true, InsertItem skips the business list, so the objects already in
            // it are not added a second time; a null list is replaced by an empty one.
            _loading = true;
            foreach (var businessObject in _businessList)
                Add(Wrap(businessObject));
            _loading = false;
        }

        protected virtual TBus GetNewBusinessObject()
        {
            return ARLiveDynamicType<TBus>.NewInstance();
        }

        protected override object AddNewCore()
        {
            // Add goes through InsertItem, so the new business object is also appended to the
            // business list; a cancelled new row leaves both lists through RemoveItem.
            var item = Wrap(GetNewBusinessObject());
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, TUI item)
        {
            if (!_loading)
                _businessList.Insert(index, item.BusinessObject);
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            _businessList.RemoveAt(index);
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, TUI item)
        {
            _businessList[index] = item.BusinessObject;
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            _businessList.Clear();
            base.ClearItems();
        }

        private static TUI Wrap(TBus businessObject)
        {
            // TUI needs a public constructor that takes one TBus; otherwise Activator throws
            // MissingMethodException.
            return (TUI)System.Activator.CreateInstance(typeof(TUI), businessObject);
        }
    }
}
