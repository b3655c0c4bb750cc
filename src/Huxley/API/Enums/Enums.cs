/*
 * Account classifications, profit or balance, and entitlement ids that views check before enabling
 * themselves.
 */
namespace VALNEVIK.Huxley.API.Enums
{
    public enum AccountType
    {
        Profit,
        Balance
    }

    public enum SystemEntitlementId
    {
        None,
        UnpostedTransactionOptions
    }
}
