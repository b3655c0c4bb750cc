/*
 * Read-only UI face of the roll back model. Each property passes through the business object's
 * value, except the current year's end, which is worked out from its start rather than stored.
 */
using System;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Models
{
    public class UIRollBackAFinancialYear : UIObject<IRollBackAFinancialYear>
    {
        public UIRollBackAFinancialYear(IRollBackAFinancialYear model)
            : base(model)
        {
        }

        public int CurrentFiscalYear
        {
            get { return BusinessObject.CurrentFiscalYear; }
        }

        public DateTime CurrentFinancialYearStartDate
        {
            get { return BusinessObject.CurrentFinancialYearStartDate; }
        }

        public DateTime CurrentFinancialYearEndDate
        {
            // The day before the start's anniversary: a start of 1 April gives an end of 31 March
            // in the following year.
            get { return BusinessObject.CurrentFinancialYearStartDate.AddYears(1).AddDays(-1); }
        }

        public int PreviousFiscalYear
        {
            get { return BusinessObject.PreviousFiscalYear; }
        }

        public DateTime PreviousFinancialYearStartDate
        {
            get { return BusinessObject.PreviousFinancialYearStartDate; }
        }

        public DateTime PreviousFinancialYearEndDate
        {
            get { return BusinessObject.PreviousFinancialYearEndDate; }
        }
    }
}
