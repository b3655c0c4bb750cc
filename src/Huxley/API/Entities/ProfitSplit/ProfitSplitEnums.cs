/*
 * The company types a profit split can apply to, and the two kinds of allocation line.
 */
namespace VALNEVIK.Huxley.API.Entities.ProfitSplit
{
    public enum ProfitSplitCompanyType
    {
        Company,
        Partnership,
        UnitTrust
    }

    public enum ProfitSplitAllocationType
    {
        Percentage,
        FundsTransfer
    }
}
