using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>Opens and keeps the views of the company file.</summary>
    public interface IUIViewPresenter
    {
        IUICompanyFile CompanyFile { get; }
        bool HasFormsOpen();
        /// <summary>
        /// Leaves open only the views of viewType.
        /// </summary>
        void CloseAllFormsExceptType(UIViewType viewType);
        DialogResult ShowUIViewDialog(UIViewType viewType, EntityInfo entityInfo);
    }
}
