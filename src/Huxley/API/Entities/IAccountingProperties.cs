/*
 * Read/write fiscal settings: current fiscal year, start date of the financial year and last
 * fiscal month.
 */
using System;

namespace VALNEVIK.Huxley.API.Entities
{
    public interface IAccountingProperties
    {
        int CurrentFiscalYear { get; set; }
        DateTime StartOfFinancialYear { get; set; }
        int LastFiscalMonth { get; set; }
    }
}
