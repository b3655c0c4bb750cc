/*
 * Read-only id and name of an account, used for lookups.
 */
namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities
{
    public interface IAccountLookup
    {
        int Id { get; }
        string AccountName { get; }
    }
}
