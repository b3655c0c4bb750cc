/*
 * Reports the validation findings an object can work out by itself; UIEntity implements it.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.Model.Facades.Base
{
    public interface IUIValidatableLocal
    {
        IEnumerable<IUIValidationResult> ValidationResultsLocal();
    }
}
