/*
 * Holds one validation finding about a property of a UI object and turns its code into display
 * text.
 */
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using VALNEVIK.Huxley.UI.Utilities;

namespace VALNEVIK.Huxley.UI.Framework.BusinessRules
{
    public class UIValidationResult : IUIValidationResult
    {
        public UIValidationResult(object source, string propertyName, Severity severity, UIValidationCode code)
        {
            Source = source;
            PropertyName = propertyName;
            Severity = severity;
            Code = code;
        }

        public object Source { get; }
        public string PropertyName { get; }
        public Severity Severity { get; }
        public UIValidationCode Code { get; }

        public string Message
        {
            // The text is looked up on every read from the code's Languages entry, so
            // InvalidApportionmentPercentage reads "The percentages must total 100%."; a code with
            // no entry shows its own name.
            get { return Code.GetLocalisedText(null); }
        }
    }
}
