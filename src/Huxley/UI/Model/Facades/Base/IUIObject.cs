using System.ComponentModel;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>A UI object whose edits raise change notices.</summary>
    public interface IUIObject : INotifyPropertyChanged
    {
        bool IsEdited { get; }
        void NotifyPropertyChanged(string propertyName);
    }
}
