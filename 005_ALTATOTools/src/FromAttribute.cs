using System.Windows.Forms;

namespace ALTATO.Tools
{
    /// <summary>
    /// Sets a form up the same way before it is shown, for each kind of window the client opens.
    /// </summary>
    public static class FromAttribute
    {
        /// <summary>A modal dialog: centred on the screen, no taskbar entry, no resizing.</summary>
        public static void SetShowDialog(Form frm)
        {
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowInTaskbar = false;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
        }

        /// <summary>A drop-down picker that places itself: borderless, manual position.</summary>
        public static void SetDialog(Form frm)
        {
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.StartPosition = FormStartPosition.Manual;
            frm.ShowInTaskbar = false;
        }

        /// <summary>A map pop-up: centred and kept above the map.</summary>
        public static void SetShowMapDialog(Form frm)
        {
            SetShowDialog(frm);
            frm.TopMost = true;
        }

        /// <summary>The download dialog: centred, fixed size.</summary>
        public static void SetShowDownLoadDialog(Form frm)
        {
            SetShowDialog(frm);
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
        }
    }
}
