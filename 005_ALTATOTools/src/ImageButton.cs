/*
 * Shows one of three images depending on the mouse and draws its own caption over it. The mouse
 * overrides set two flags, isHover and isDown, and then call ShowState. ShowState picks the
 * pressed image first, then the hover image, then the normal one, and uses the normal image
 * whenever the chosen one is null. The three image setters also call ShowState, so an image
 * assigned while the mouse is over the button shows at once. OnPaint draws Text after the base
 * paint, so the caption lies on top of whatever image is current.
 */
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// A picture button: it shows NormalImage at rest, HoverImage under the mouse and DownImage
    /// while pressed, and draws its Text over the image in FontColor.
    /// </summary>
    public class ImageButton : PictureBox
    {
        private Image normalImage;
        private Image hoverImage;
        private Image downImage;
        /// <summary>
        /// These two flags are set only by the mouse overrides below, and ShowState reads them.
        /// </summary>
        private bool isHover;
        private bool isDown;

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; ShowState(); }
        }

        public Image HoverImage
        {
            get { return hoverImage; }
            set { hoverImage = value; ShowState(); }
        }

        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; ShowState(); }
        }

        public Color FontColor { get; set; }

        public DialogResult DialogResult { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            // The caption is drawn in OnPaint rather than by the PictureBox, so changing it needs
            // an explicit repaint.
            set { base.Text = value; Invalidate(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; Invalidate(); }
        }

        /// <summary>
        /// For example, if isDown and isHover are both true but downImage is null, the first test
        /// fails and hoverImage is shown.
        /// </summary>
        private void ShowState()
        {
            Image image = normalImage;
            if (isDown && downImage != null)
                image = downImage;
            else if (isHover && hoverImage != null)
                image = hoverImage;
            // This skips assigning an image that is already displayed, which saves the PictureBox
            // an extra repaint.
            if (Image != image)
                Image = image;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            ShowState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            // Leaving also clears isDown, so a press dragged off the button does not stay drawn as
            // pressed.
            isDown = false;
            ShowState();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows the pressed image; other buttons pass to the base handler
            // with no change of state.
            if (e.Button == MouseButtons.Left)
            {
                isDown = true;
                ShowState();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release of any button clears the pressed state.
            isDown = false;
            ShowState();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // An unset FontColor is Color.Empty, so the caption falls back to ForeColor.
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle,
                    FontColor.IsEmpty ? ForeColor : FontColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
