namespace VALNEVIK.Huxley.UI.Controls
{
    /// <summary>A control that a view binds, both ways, to the property named by BindingControlSource.</summary>
    public interface IBindingControl
    {
        /// <summary>
        /// A property name held as a string, so a misspelt name gives no compile error.
        /// </summary>
        string BindingControlSource { get; set; }
        void Bind(ControlBinding binding);
    }
}
