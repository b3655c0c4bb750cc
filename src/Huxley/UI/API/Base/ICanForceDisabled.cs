namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>A control that user access control can disable.</summary>
    public interface ICanForceDisabled
    {
        bool ForceDisabled { get; set; }
    }
}
