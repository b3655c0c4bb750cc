/*
 * Profit split service whose only member is the Delete it inherits from IDeletingService.
 */
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.API.Services.Entities
{
    public interface IProfitSplitService : IDeletingService
    {
    }
}
