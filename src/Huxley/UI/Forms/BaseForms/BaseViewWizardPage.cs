namespace VALNEVIK.Huxley.UI.Forms.BaseForms
{
    /// <summary>A page of a wizard; it shares the wizard's controller.</summary>
    public class BaseViewWizardPage : BaseViewWithRepository
    {
        public string PageText { get; set; }

        /// <summary>False: the page cannot be picked by its tab header.</summary>
        public bool PageEnabled { get; set; } = true;

        /// <summary>The text of Next while the page shows.</summary>
        public string PageNextButtonText { get; set; }
    }
}
