// Stand-in for the DevExpress tab control that AR Live uses (replacement of an outside library, written from its callers).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class LookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class XtraTabPage : TabPage
    {
        /// <summary>False: the page cannot be picked by its tab header, only shown from code.</summary>
        public bool PageEnabled { get; set; } = true;
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool _selectingFromCode;

        public LookAndFeel LookAndFeel { get; } = new LookAndFeel();

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set
            {
                _selectingFromCode = true;
                try { SelectedTab = value; }
                finally { _selectingFromCode = false; }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var page = e.TabPage as XtraTabPage;
            if (!_selectingFromCode && page != null && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }
    }
}
