using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    /// <summary>A validation result of a property of a UI object.</summary>
    public interface IUIValidationResult : IValidationResult
    {
        object Source { get; }
        string PropertyName { get; }
        UIValidationCode Code { get; }
    }
}
