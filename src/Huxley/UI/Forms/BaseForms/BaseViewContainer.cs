/*
 * Base class of views: LoadView checks whether the view may open, loads the record through the
 * controller, then runs the setup, binding, custom state, access and refresh hooks in a fixed
 * order. BindControls ties each IBindingControl among its child controls to a property of a
 * source, and each change notice from that source re-runs the source's local validation and shows
 * the messages in an ErrorProvider beside the bound controls. Saving and deleting go to the
 * controller; the button handlers set flags on ButtonClickedArgs for the hosting window, and F1
 * opens the help topic named by WindowHelpID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Controls;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Forms.BaseForms
{
    /// <summary>
    /// A view: loads through its controller, binds its controls to a source, shows the source's local validation
    /// beside the bound controls, saves through the controller, and answers its window's buttons and F1.
    /// </summary>
    public class BaseViewContainer : UserControl, ICanForceDisabled
    {
        /// <summary>
        /// Icons never blink; a message stays until the next validation pass replaces or clears it.
        /// </summary>
        private readonly ErrorProvider _errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        /// <summary>
        /// The bound control for each property name; if two controls bind to one property, the
        /// later one replaces the earlier here, but both stay bound.
        /// </summary>
        private readonly Dictionary<string, Control> _boundControls = new Dictionary<string, Control>();
        /// <summary>
        /// Kept so validation results can be limited to this object.
        /// </summary>
        private object _boundSource;

        [Browsable(false)]
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(false)]
        public FormProperties FormProperties { get; } = new FormProperties();

        public WindowID WindowHelpID { get; set; }
        public int WindowHelpContextID { get; set; }

        [Browsable(false)]
        public IUIController Controller { get; set; }

        [Browsable(false)]
        public IUIViewPresenter UIViewPresenter { get; set; }

        [Browsable(false)]
        public bool ForceDisabled
        {
            // Forced disabled is simply the inverse of Enabled; setting it to false enables the
            // view whatever had disabled it.
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        protected virtual SystemEntitlementId FormEntitlement
        {
            get { return SystemEntitlementId.None; }
        }

        /// <summary>Loads the view; false where it may not open.</summary>
        public bool LoadView()
        {
            return LoadView(true);
        }

        /// <summary>
        /// Wizard pages pass false, so they use the shared controller's record without asking it to
        /// load again.
        /// </summary>
        internal bool LoadView(bool loadController)
        {
            // A view refused by either check is neither loaded nor bound, and false comes back.
            if (!AllowedToLoadContainer() || !AllowedToAccessLFS())
                return false;
            if (loadController)
                Controller?.LoadDataRecord();
            // Binding follows setup so the controls exist; the access policy runs after custom
            // state, so a disable it forces is not undone by it; refresh comes last.
            SetupContainer();
            BindContainer();
            ApplyCustomState();
            ApplyUACPolicy();
            ApplyLFSPolicy();
            RefreshContainer();
            return true;
        }

        protected virtual bool AllowedToLoadContainer()
        {
            return true;
        }

        protected virtual bool AllowedToAccessLFS()
        {
            return true;
        }

        protected virtual void SetupContainer()
        {
        }

        protected virtual void BindContainer()
        {
        }

        protected virtual void ApplyCustomState()
        {
        }

        protected virtual void ApplyUACPolicy()
        {
            // With entitlement None nothing is checked.
            if (FormEntitlement != SystemEntitlementId.None && !HasUACEntitlement(FormEntitlement))
                ForceDisabled = true;
        }

        protected virtual void ApplyLFSPolicy()
        {
        }

        public virtual void RefreshContainer()
        {
        }

        protected bool HasUACEntitlement(SystemEntitlementId entitlement)
        {
            // Without a presenter every entitlement counts as granted.
            return UIViewPresenter == null || UIViewPresenter.CompanyFile.HasEntitlement(entitlement);
        }

        /// <summary>Binds each control with a BindingControlSource to that property of the source, both ways.</summary>
        protected void BindControls(object source)
        {
            // The source is kept so ShowValidationResults can filter results to it.
            _boundSource = source;
            _boundControls.Clear();
            var properties = TypeDescriptor.GetProperties(source);
            foreach (var control in BindingControls(this))
            {
                // Controls without a BindingControlSource, or naming a property the source lacks,
                // are skipped without error.
                var property = string.IsNullOrEmpty(control.BindingControlSource) ? null : properties[control.BindingControlSource];
                if (property == null)
                    continue;
                control.Bind(new ControlBinding(source, property));
                _boundControls[property.Name] = (Control)control;
            }
            // Every change notice from the source, for any property, refreshes the validation
            // display.
            var notifying = source as INotifyPropertyChanged;
            if (notifying != null)
                notifying.PropertyChanged += (s, e) => ShowValidationResults();
        }

        private static IEnumerable<IBindingControl> BindingControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is IBindingControl)
                    yield return (IBindingControl)control;
                // Nested views are not searched, so their controls are left for their own
                // BindControls; other containers such as panels are searched recursively.
                if (!(control is BaseViewContainer))
                    foreach (var child in BindingControls(control))
                        yield return child;
            }
        }

        /// <summary>Shows the bound source's local validation beside the controls bound to each result's property.</summary>
        private void ShowValidationResults()
        {
            var validatable = _boundSource as IUIValidatableLocal;
            if (validatable == null)
                return;
            // Only results whose Source is the bound object itself count, so results reported for
            // child objects are not shown here.
            var results = validatable.ValidationResultsLocal().Where(r => r.Source == _boundSource).ToList();
            // Every bound control is set, and an empty message clears its icon, so fixed errors
            // disappear; several results for one property are joined on separate lines.
            foreach (var bound in _boundControls)
                _errorProvider.SetError(bound.Value, string.Join(Environment.NewLine, results.Where(r => r.PropertyName == bound.Key).Select(r => r.Message)));
        }

        protected SaveResult SaveChanges(object record)
        {
            // Messages are refreshed before the controller saves, so the user sees any local
            // errors alongside the save result.
            ShowValidationResults();
            return Controller.SaveChanges(record);
        }

        protected SaveResult SaveChanges()
        {
            // Saves the controller's current record.
            return SaveChanges(Controller.Record);
        }

        protected bool DeleteItem(object record)
        {
            return Controller.DeleteItem(record);
        }

        protected void CloseForm()
        {
            FindForm()?.Close();
        }

        public virtual void OnOkClicked(ButtonClickedArgs args)
        {
            // The base OK saves nothing; it only asks the window to close.
            args.CloseForm = true;
        }

        public virtual void OnCustomLeft1Clicked(ButtonClickedArgs args)
        {
        }

        public virtual void OnCustomRight1Clicked(ButtonClickedArgs args)
        {
        }

        public virtual void OnFinishClicked(ButtonClickedArgs args)
        {
            args.CloseForm = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only F1 is handled here; every other key goes to the base.
            if (keyData != Keys.F1)
                return base.ProcessCmdKey(ref msg, keyData);
            // The topic is the enum member's name, so WindowID.ProfitSplit opens the topic
            // "ProfitSplit".
            Help.HelpSite.ShowTopic(WindowHelpID.ToString());
            return true;
        }
    }
}
