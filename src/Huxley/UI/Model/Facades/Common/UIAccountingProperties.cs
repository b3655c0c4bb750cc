/*
 * Exposes the company file's current fiscal year, year start and last fiscal month, read-only. The
 * context builds it from the company file service and keeps it in the company file cache.
 */
using System;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Model.Facades.Common
{
    public class UIAccountingProperties : UIObject<IAccountingProperties>
    {
        public UIAccountingProperties(IAccountingProperties properties)
            : base(properties)
        {
        }

        public int CurrentFiscalYear
        {
            get { return BusinessObject.CurrentFiscalYear; }
        }

        public DateTime StartOfFinancialYear
        {
            get { return BusinessObject.StartOfFinancialYear; }
        }

        public int LastFiscalMonth
        {
            get { return BusinessObject.LastFiscalMonth; }
        }
    }
}
