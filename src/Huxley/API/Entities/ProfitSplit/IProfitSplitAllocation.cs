/*
 * One numbered line of a profit split, with optional retained and current earnings account record
 * ids, an allocation type and a value.
 */
namespace VALNEVIK.Huxley.API.Entities.ProfitSplit
{
    public interface IProfitSplitAllocation
    {
        int LineNumber { get; set; }
        int? RetainedEarningsAccountRecordId { get; set; }
        int? CurrentEarningsAccountRecordId { get; set; }
        ProfitSplitAllocationType AllocationType { get; set; }
        decimal AllocationValue { get; set; }
    }
}
