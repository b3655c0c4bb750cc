namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>What a view is opened on: an entity, its parent, the edit mode and the view's own parameters.</summary>
    public class EntityInfo
    {
        public EntityInfo(object entity, object parent, EditMode editMode, object[] parameters)
        {
            Entity = entity;
            Parent = parent;
            EditMode = editMode;
            Parameters = parameters;
        }

        public object Entity { get; }
        public object Parent { get; }
        public EditMode EditMode { get; }
        public object[] Parameters { get; }
    }
}
