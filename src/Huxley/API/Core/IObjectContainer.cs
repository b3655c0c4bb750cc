namespace VALNEVIK.Huxley.API.Core
{
    /// <summary>What a client sends the server to process in one go.</summary>
    public interface IObjectContainer
    {
    }
}
