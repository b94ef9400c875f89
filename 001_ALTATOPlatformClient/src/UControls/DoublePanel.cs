/*
 * A Panel that paints through an off-screen buffer and repaints fully on every resize, for content
 * that would flicker if drawn straight to the screen.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.UControls
{
    public class DoublePanel : Panel
    {
        private System.ComponentModel.IContainer components = null;

        public DoublePanel()
        {
            this.InitializeComponent();
            // AllPaintingInWmPaint folds the background erase into the paint pass, and
            // ResizeRedraw invalidates the whole panel on each resize.
            this.SetStyle(
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
