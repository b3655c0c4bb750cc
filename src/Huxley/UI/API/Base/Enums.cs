/*
 * Window help topics, button layouts, edit modes and view kinds of the UI. BaseViewContainer
 * passes a WindowID's member name as the help topic on F1, so renaming a member changes the topic
 * it opens.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>The help topic of a window.</summary>
    public enum WindowID
    {
        None,
        ProfitSplit,
        CloseFinancialYear,
        ARSetup_CloseFinancialYearWizard,
        RollBackYear,
        US_RollingBackAFinancialYear
    }

    public enum FormButtonsStates
    {
        None,
        Cancel_OK,
        Back_Next_Cancel,
        Finish
    }

    public enum EditMode
    {
        None,
        Add,
        Edit
    }

    public enum UIViewType
    {
        RFForm,
        BackUpLite,
        US_BackUpQuickDialog
    }
}
