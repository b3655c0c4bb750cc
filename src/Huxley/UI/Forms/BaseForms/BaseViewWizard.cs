/*
 * Wizard view: during setup it creates a page view for each type that GetWizardPages adds, hosts
 * each page on its own tab and shows the first. Back and Next move one tab at a time; whenever a
 * different tab is shown, that page refreshes and the Next button's text is taken from it. Pages
 * share the wizard's controller and presenter and are loaded without loading the record again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.Forms.BaseForms
{
    /// <summary>A wizard: the pages that GetWizardPages lists, one at a time, with Back, Next and Cancel.</summary>
    public class BaseViewWizard : BaseViewWithRepository
    {
        protected XtraTabControl tabWizard = new XtraTabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// The tab last handled by OnPageShown, so the refresh does not run twice when both
        /// ShowPage and the Selected event report the same tab.
        /// </summary>
        private XtraTabPage _shownPage;

        public BaseViewWizard()
        {
            Controls.Add(tabWizard);
            tabWizard.Selected += (s, e) => OnPageShown();
            // Wizards show Back, Next and Cancel.
            FormProperties.FormButtonsState = FormButtonsStates.Back_Next_Cancel;
        }

        public WizardTypes WizardType { get; set; }

        protected virtual void GetWizardPages(List<Type> pages)
        {
        }

        /// <summary>Makes the pages, gives each the wizard's controller and loads it.</summary>
        protected override void SetupContainer()
        {
            base.SetupContainer();
            var pageTypes = new List<Type>();
            GetWizardPages(pageTypes);
            foreach (var pageType in pageTypes)
            {
                // Each listed type must be a BaseViewWizardPage with a public parameterless
                // constructor, or creation or the cast throws.
                var page = (BaseViewWizardPage)Activator.CreateInstance(pageType);
                page.Controller = Controller;
                page.UIViewPresenter = UIViewPresenter;
                page.Dock = DockStyle.Fill;
                // A page whose PageEnabled is false gets a disabled tab.
                var tabPage = new XtraTabPage { Text = page.PageText, PageEnabled = page.PageEnabled };
                tabPage.Controls.Add(page);
                tabWizard.TabPages.Add(tabPage);
                // The page loads after it is placed on its tab, passing false so the shared
                // controller is not asked to load again.
                page.LoadView(false);
            }
            // With no pages, ShowPage(0) does nothing.
            ShowPage(0);
        }

        public override void OnCustomRight1Clicked(ButtonClickedArgs args)
        {
            // Next on the last page and Back on the first fall outside ShowPage's range and are
            // ignored.
            ShowPage(tabWizard.SelectedIndex + 1);
        }

        public override void OnCustomLeft1Clicked(ButtonClickedArgs args)
        {
            ShowPage(tabWizard.SelectedIndex - 1);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= tabWizard.TabPages.Count)
                return;
            tabWizard.SelectedTabPage = (XtraTabPage)tabWizard.TabPages[index];
            OnPageShown();
        }

        private void OnPageShown()
        {
            var tabPage = tabWizard.SelectedTabPage;
            if (tabPage == null || tabPage == _shownPage)
                return;
            _shownPage = tabPage;
            // Each tab holds one control, the page placed there during setup.
            var page = (BaseViewWizardPage)tabPage.Controls[0];
            page.RefreshContainer();
            // An empty page text falls back to "Next >".
            FormProperties.CustomRight1Text = string.IsNullOrEmpty(page.PageNextButtonText) ? "Next >" : page.PageNextButtonText;
        }
    }
}
