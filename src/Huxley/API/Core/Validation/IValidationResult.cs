/*
 * Severity and message of one validation finding; an Error stops a save in
 * BaseControllerBusinessObject.
 */
namespace VALNEVIK.Huxley.API.Core.Validation
{
    public enum Severity
    {
        Warning,
        Error
    }

    public interface IValidationResult
    {
        Severity Severity { get; }
        string Message { get; }
    }
}
