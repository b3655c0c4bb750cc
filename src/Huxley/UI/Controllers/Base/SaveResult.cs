namespace VALNEVIK.Huxley.UI.Controllers.Base
{
    public class SaveResult
    {
        public SaveResult(bool hasBeenEdited, bool saveSuccess)
        {
            HasBeenEdited = hasBeenEdited;
            SaveSuccess = saveSuccess;
        }

        /// <summary>Whether the user changed anything.</summary>
        public bool HasBeenEdited { get; }

        /// <summary>Whether the server took the save.</summary>
        public bool SaveSuccess { get; }
    }
}
