/*
 * What a view asks of its controller: Context is set from outside, the record is loaded and read
 * back through Record, then saved or deleted.
 */
using VALNEVIK.Huxley.UI.Model.Context.API;

namespace VALNEVIK.Huxley.UI.Controllers.Base
{
    /// <summary>What a view asks of its controller.</summary>
    public interface IUIController
    {
        IUIContext Context { get; set; }
        object Record { get; }
        void LoadDataRecord();
        SaveResult SaveChanges(object record);
        bool DeleteItem(object record);
    }
}
