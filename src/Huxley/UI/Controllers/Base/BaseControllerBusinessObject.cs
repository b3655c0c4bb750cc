/*
 * Base controller for a view over one business object: LoadDataRecord wraps the object from
 * GetDataObject in the UI wrapper TUI, SaveChanges lets a subclass fill a new container and then
 * has the context process it, and DeleteItem hands the wrapped object to the subclass's deleting
 * service. Each virtual hook does nothing or returns null by default, so a subclass that overrides
 * none loads nothing, saves an empty container and deletes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.UI.Model.Context.API;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Controllers.Base
{
    /// <summary>The controller of a view over one business object (DataRecord) that is saved through a container.</summary>
    public abstract class BaseControllerBusinessObject<TBus, TUI> : IUIController where TBus : class where TUI : UIObject<TBus>
    {
        public IUIContext Context { get; set; }

        public TUI DataRecord { get; protected set; }

        object IUIController.Record
        {
            get { return DataRecord; }
        }

        /// <summary>The product whose texts the controller shows.</summary>
        public string ProductProfile { get; set; } = "ARLive";

        public virtual TBus GetDataObject()
        {
            return null;
        }

        public void LoadDataRecord()
        {
            var businessObject = GetDataObject();
            // Activator picks TUI's public constructor that takes the business object; on null,
            // DataRecord keeps its previous value.
            if (businessObject != null)
                DataRecord = (TUI)Activator.CreateInstance(typeof(TUI), businessObject);
        }

        protected virtual void SetContainerWithObjectsToProcess(IObjectContainer container, List<IUIValidationResult> results)
        {
        }

        protected virtual IDeletingService GetDeletingService()
        {
            return null;
        }

        protected virtual void SaveChangesOnAfterSaveSuccess()
        {
        }

        /// <summary>Fills a container, has the context process it, and says whether anything was edited and saved.</summary>
        public SaveResult SaveChanges(object record)
        {
            var results = new List<IUIValidationResult>();
            var container = Context.NewContainer();
            SetContainerWithObjectsToProcess(container, results);
            // A record that is not an IUIObject, null included, counts as edited.
            var edited = !(record is IUIObject) || ((IUIObject)record).IsEdited;
            // Errors from the hook stop the save before the context sees the container; warnings
            // alone do not.
            if (results.Any(r => r.Severity == Severity.Error))
                return new SaveResult(edited, false);

            var validationResults = new List<IValidationResult>();
            // Saved only when processing returns true and no returned result is an Error; if
            // processing returns false, the results are not checked.
            var saved = Context.ProcessContainer(container, validationResults) && validationResults.All(r => r.Severity != Severity.Error);
            if (saved)
                SaveChangesOnAfterSaveSuccess();
            return new SaveResult(edited, saved);
        }

        public bool DeleteItem(object record)
        {
            var service = GetDeletingService();
            // Without a deleting service nothing is deleted and false comes back; the record must
            // be a TUI or the cast throws.
            return service != null && service.Delete(((TUI)record).BusinessObject);
        }
    }

    /// <summary>
    /// Adds only a service type parameter; all behaviour comes from the two-parameter base.
    /// </summary>
    public abstract class BaseControllerBusinessObject<TService, TBus, TUI> : BaseControllerBusinessObject<TBus, TUI>
        where TService : class where TBus : class where TUI : UIObject<TBus>
    {
    }
}
