namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// What a view or dialog is opened on: an entity, its parent, the edit mode and the view's own parameters. The
    /// dialogs of this program (the quick back up) open on the company file and read none of them.
    /// </summary>
    public class EntityInfo
    {
        public EntityInfo(object entity, object parent, EditMode editMode, object[] parameters)
        {
        }
    }
}
