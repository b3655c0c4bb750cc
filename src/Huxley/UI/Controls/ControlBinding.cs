using System;
using System.ComponentModel;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Controls
{
    /// <summary>
    /// The tie between a control and a property of its source: Push writes the control's value and raises the property's
    /// change notice; Changed tells the control that the property changed.
    /// </summary>
    public class ControlBinding
    {
        public ControlBinding(object source, PropertyDescriptor property)
        {
            Source = source;
            Property = property;
            var notifying = source as INotifyPropertyChanged;
            if (notifying != null)
                notifying.PropertyChanged += (s, e) => { if (e.PropertyName == property.Name) Changed?.Invoke(this, EventArgs.Empty); };
        }

        public object Source { get; }
        public PropertyDescriptor Property { get; }

        public event EventHandler Changed;

        public object Value
        {
            get { return Property.GetValue(Source); }
        }

        public void Push(object value)
        {
            if (Property.IsReadOnly || Equals(Value, value))
                return;
            Property.SetValue(Source, value);
            var uiObject = Source as IUIObject;
            if (uiObject != null)
                uiObject.NotifyPropertyChanged(Property.Name);
            else
                Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
