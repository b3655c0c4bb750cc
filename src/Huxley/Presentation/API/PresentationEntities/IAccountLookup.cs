namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities
{
    public interface IAccountLookup
    {
        int Id { get; }
        string AccountNumber { get; }
        string AccountName { get; }
    }
}
