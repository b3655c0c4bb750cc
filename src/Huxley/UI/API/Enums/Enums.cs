/*
 * Choices for account lists, wizard kinds, UI exception codes and UI validation codes;
 * RepositoryFilters.ShowAccountList uses the first and IUIValidationResult.Code uses the last.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AccountListType
    {
        All,
        Forced_ProfitAndLoss,
        Forced_Balance
    }

    public enum WizardTypes
    {
        None,
        RollBackAFinancialYearMs
    }

    public enum UIExceptionCode
    {
        LostConnection
    }

    public enum UIValidationCode
    {
        InvalidApportionmentPercentage
    }
}
