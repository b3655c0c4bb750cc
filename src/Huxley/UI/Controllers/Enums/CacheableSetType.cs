namespace VALNEVIK.Huxley.UI.Controllers.Enums
{
    /// <summary>The sets of the company file that the client caches.</summary>
    public enum CacheableSetType
    {
        /// <summary>The accounting properties.</summary>
        EasternProperty
    }
}
