/*
 * Business model of the roll back wizard: the current fiscal year with its start, and the previous
 * fiscal year with its start and end.
 */
using System;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Models
{
    public interface IRollBackAFinancialYear
    {
        int CurrentFiscalYear { get; set; }
        DateTime CurrentFinancialYearStartDate { get; set; }
        int PreviousFiscalYear { get; set; }
        DateTime PreviousFinancialYearStartDate { get; set; }
        DateTime PreviousFinancialYearEndDate { get; set; }
    }
}
