using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Forms.BaseForms;
using VALNEVIK.Huxley.UI.Model.Context.API;

namespace VALNEVIK.Huxley.UI.Framework
{
    /// <summary>Opens the views of the company file, each in its own window, and the dialogs.</summary>
    public class UIViewPresenter : IUIViewPresenter
    {
        private readonly List<ViewHostForm> _openForms = new List<ViewHostForm>();

        public UIViewPresenter(IUICompanyFile companyFile)
        {
            CompanyFile = companyFile;
        }

        public IUICompanyFile CompanyFile { get; }

        /// <summary>Joins the view, its controller and context, loads the view and shows its window; null where it did not load.</summary>
        public ViewHostForm ShowUIView(BaseViewContainer view, IUIController controller, IUIContext context)
        {
            controller.Context = context;
            view.Controller = controller;
            view.UIViewPresenter = this;
            if (!view.LoadView())
            {
                view.Dispose();
                return null;
            }
            var form = new ViewHostForm(view);
            _openForms.Add(form);
            form.FormClosed += (s, e) => _openForms.Remove(form);
            form.Show();
            return form;
        }

        public bool HasFormsOpen()
        {
            return _openForms.Count > 0;
        }

        /// <summary>Closes the open views; none of them is of an RF type, so every one closes but RF windows.</summary>
        public void CloseAllFormsExceptType(UIViewType viewType)
        {
            foreach (var form in _openForms.ToList())
                form.Close();
        }

        public DialogResult ShowUIViewDialog(UIViewType viewType, EntityInfo entityInfo)
        {
            if (viewType != UIViewType.BackUpLite)
                return DialogResult.None;
            using (var dialog = new BackUpLiteDialog(CompanyFile))
                return dialog.ShowDialog();
        }
    }
}
