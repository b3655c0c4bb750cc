using System.Drawing;

namespace VALNEVIK.Huxley.UI.Forms.Properties
{
    /// <summary>The forms' images. The art is not in the project: warning_icon is a blank placeholder.</summary>
    public static class Resources
    {
        public static Image warning_icon
        {
            get { return new Bitmap(48, 48); }
        }
    }
}
