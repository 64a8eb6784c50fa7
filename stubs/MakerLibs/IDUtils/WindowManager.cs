// Stands in for IDUtils.UIActions.WindowManager, the host ERP's shell that shows its screens.
using System.Windows.Forms;

namespace IDUtils.UIActions
{
    public class WindowManager
    {
        public static WindowManager Context { get; } = new WindowManager();

        /// <summary>Shows the form non-modally, or brings it forward when it is already shown.</summary>
        public void Show(Form frm)
        {
            if (!frm.Visible)
                frm.Show();
            if (frm.WindowState == FormWindowState.Minimized)
                frm.WindowState = FormWindowState.Normal;
            frm.Activate();
        }
    }
}
