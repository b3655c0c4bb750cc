/*
 * Gives a controller its link to the company file. Services and cached data come from there, and
 * edits travel as containers made by NewContainer and sent back through ProcessContainer, which
 * reports success and can collect validation results.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controllers.Enums;
using VALNEVIK.Huxley.UI.Model.Facades.Common;

namespace VALNEVIK.Huxley.UI.Model.Context.API
{
    /// <summary>What a controller asks of its context: the company file's services, cache and containers.</summary>
    public interface IUIContext
    {
        IUICompanyFile CompanyFile { get; }
        UIAccountingProperties AccountingProperties { get; }
        T CreateService<T>(bool shared) where T : class;
        void ClearCache(CacheableSetType setType);
        IObjectContainer NewContainer();
        bool ProcessContainer(IObjectContainer container, List<IValidationResult> validationResults);
    }
}
