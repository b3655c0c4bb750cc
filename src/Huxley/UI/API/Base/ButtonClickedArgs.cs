namespace VALNEVIK.Huxley.UI.API.Base
{
    public class ButtonClickedArgs
    {
        /// <summary>True: the window closes after the click.</summary>
        public bool CloseForm { get; set; }

        /// <summary>True: the other windows are told that the view changed the company file.</summary>
        public bool FireNotification { get; set; }
    }
}
