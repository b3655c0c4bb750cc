/*
 * A fiscal year's profit split: the year, its last fiscal month, the company type and the list of
 * allocation lines.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.ProfitSplit
{
    public interface IProfitSplit
    {
        int FiscalYear { get; set; }
        int LastFiscalMonth { get; set; }
        ProfitSplitCompanyType CompanyType { get; set; }
        IList<IProfitSplitAllocation> ProfitSplitAllocations { get; set; }
    }
}
