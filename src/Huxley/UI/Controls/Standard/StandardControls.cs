/*
 * Thin subclasses of the WinForms label, link label, menu strip, menu item and context menu that
 * add no behaviour; the context menu passes its designer container to the base constructor so that
 * the container owns and disposes it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.Controls.Standard
{
    public class StaLabel : Label
    {
    }

    public class StaLinkLabel : LinkLabel
    {
    }

    public class StaMenuStrip : MenuStrip
    {
    }

    public class StaToolStripItem : ToolStripMenuItem
    {
    }

    public class StaContextMenuStrip : ContextMenuStrip
    {
        public StaContextMenuStrip(IContainer container)
            : base(container)
        {
        }
    }
}
