/*
 * Holds the allocation row wrappers of a profit split. Each new row gets a business object
 * numbered one past the highest existing line number and prefilled with the percentage still
 * unallocated.
 */
using System.Linq;
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using System.Collections.Generic;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model
{
    public class UIProfitSplitAllocationList : UIObjectList<UIProfitSplitAllocation, IProfitSplitAllocation>
    {
        public UIProfitSplitAllocationList()
        {
        }

        public UIProfitSplitAllocationList(IList<IProfitSplitAllocation> allocation)
            : base(allocation)
        {
        }

        protected override IProfitSplitAllocation GetNewBusinessObject()
        {
            // The Count check is needed because Max throws on an empty sequence. An empty list
            // starts numbering at 1 with a value of 100.
            var maxLineNumber = Count > 0 ? this.Max(a => a.LineNumber) : 0;
            var allocationRemainder = 100.0M;

            if (maxLineNumber > 0)
                allocationRemainder = this.Any(a => a.AllocationType == ProfitSplitAllocationType.Percentage)
                    ? 100.0M - this.Where(a => a.AllocationType == ProfitSplitAllocationType.Percentage).Sum(a => a.AllocationValue)
                    : 100.0M;

            var newObject = ARLiveDynamicType<IProfitSplitAllocation>.NewInstance();

            newObject.RetainedEarningsAccountRecordId = null;
            newObject.CurrentEarningsAccountRecordId = null;
            newObject.AllocationType = ProfitSplitAllocationType.Percentage;
            newObject.AllocationValue = allocationRemainder;
            newObject.LineNumber = maxLineNumber + 1;

            ((dynamic)newObject).IsNew = true;

            return newObject;
        }
    }
}
