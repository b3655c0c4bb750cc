/*
 * Raises a UI error whose message is its code's Languages text, such as LostConnection's.
 */
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Utilities;

namespace VALNEVIK.Huxley.UI.Framework.Exception
{
    public class HuxleyUIException : System.Exception
    {
        public HuxleyUIException(UIExceptionCode code)
            : base(code.GetLocalisedText(null))
        {
        }
    }
}
