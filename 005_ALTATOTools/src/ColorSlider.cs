/*
 * Draws and drives a horizontal slider whose Value stays in [Minimum, Maximum]. Every change of
 * the number goes through SetValue, which repaints and raises ValueChanged only when the number
 * really changes. Mouse, wheel and key input go through ScrollTo, which clamps to the range and
 * raises Scroll even when the value did not move; the public Value setter throws instead of
 * clamping and raises no Scroll. ValueAt turns a pixel x into a value and ThumbLeft turns the
 * value back into the thumb's left edge, both over a track Width minus ThumbSize pixels long, and
 * OnPaint draws from the same numbers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALTATO.Tools
{
    /// <summary>
    /// A horizontal slider drawn as a rounded bar with a thumb. Dragging, clicking, the wheel and
    /// the arrow keys move it and raise Scroll; every change of Value raises ValueChanged.
    /// </summary>
    public class ColorSlider : Control
    {
        /// <summary>
        /// Defaults give the range 0 to 100 with the thumb in the middle.
        /// </summary>
        private int value = 50;
        private int minimum;
        private int maximum = 100;
        private bool dragging;

        public event ScrollEventHandler Scroll;
        public event EventHandler ValueChanged;

        public ColorSlider()
        {
            // UserPaint with double buffering lets OnPaint draw everything without flicker,
            // ResizeRedraw repaints because all geometry follows Width and Height, and Selectable
            // lets the control take focus so it gets key events.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
            SmallChange = 1;
            LargeChange = 5;
            ThumbSize = 8;
            ThumbRoundRectSize = new Size(8, 8);
            BorderRoundRectSize = new Size(8, 8);
            BarInnerColor = Color.Silver;
            BarOuterColor = Color.DimGray;
            ElapsedInnerColor = Color.DarkSlateBlue;
            ElapsedOuterColor = Color.SkyBlue;
            Size = new Size(200, 20);
        }

        /// <summary>Thrown out when outside [Minimum, Maximum].</summary>
        public int Value
        {
            get { return value; }
            set
            {
                // The check uses the current range, so a caller changing both must set Minimum and
                // Maximum before Value.
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException("Value", value, "Value must lie between Minimum and Maximum");
                SetValue(value);
            }
        }

        /// <summary>Raising Minimum above Value moves Value up with it.</summary>
        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                // Keeps minimum no greater than maximum: with range 0 to 100 and Value 50, setting
                // Minimum to 120 makes Maximum 120 and moves Value to 120.
                if (maximum < minimum) maximum = minimum;
                if (this.value < minimum) SetValue(minimum);
                Invalidate();
            }
        }

        /// <summary>Lowering Maximum below Value moves Value down with it.</summary>
        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                if (this.value > maximum) SetValue(maximum);
                Invalidate();
            }
        }

        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }
        public int ThumbSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedOuterColor { get; set; }

        private void SetValue(int v)
        {
            // An unchanged value returns here, with no repaint and no ValueChanged.
            if (v == value)
                return;
            value = v;
            Invalidate();
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Moves to v, kept inside the range, and reports it as a user scroll.</summary>
        private void ScrollTo(int v, ScrollEventType type)
        {
            // Example: Value 98 plus LargeChange 5 gives 103, which is clamped to 100.
            v = Math.Max(minimum, Math.Min(maximum, v));
            // The old value is taken before SetValue so that Scroll can report both ends of the
            // move.
            int old = value;
            SetValue(v);
            if (Scroll != null)
                Scroll(this, new ScrollEventArgs(type, old, v, ScrollOrientation.HorizontalScroll));
        }

        private int ValueAt(int x)
        {
            // Example: with Width 200 and ThumbSize 8 the span is 192. A click at x 100 gives pos
            // 96 and Value round(96 times 100 over 192), which is 50. The half-thumb offset
            // centres the thumb on the pointer, and the floor of 1 avoids dividing by zero when
            // the control is no wider than the thumb.
            int span = Math.Max(1, Width - ThumbSize);
            int pos = Math.Max(0, Math.Min(span, x - ThumbSize / 2));
            return minimum + (int)Math.Round((double)pos * (maximum - minimum) / span);
        }

        private int ThumbLeft()
        {
            // This is the inverse of ValueAt: Value 50 gives 50 times 192 over 100, which is 96.
            // The long product avoids overflow on wide ranges, and the floor of 1 covers Minimum
            // equal to Maximum.
            int range = Math.Max(1, maximum - minimum);
            return (int)((long)(value - minimum) * (Width - ThumbSize) / range);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            dragging = true;
            // Capture keeps the move events arriving while a drag leaves the control.
            Capture = true;
            ScrollTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                ScrollTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging)
                return;
            dragging = false;
            Capture = false;
            // The value does not change here, so SetValue does nothing, but Scroll still reports
            // EndScroll with equal old and new values.
            ScrollTo(value, ScrollEventType.EndScroll);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel event moves by one SmallChange, whatever the size of the delta.
            ScrollTo(value + Math.Sign(e.Delta) * (int)SmallChange, e.Delta > 0 ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming Left and Right keeps the form from using these keys to move focus, so they
            // reach OnKeyDown.
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
                ScrollTo(value + (int)SmallChange, ScrollEventType.SmallIncrement);
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
                ScrollTo(value - (int)SmallChange, ScrollEventType.SmallDecrement);
            else if (e.KeyCode == Keys.PageUp)
                ScrollTo(value + (int)LargeChange, ScrollEventType.LargeIncrement);
            else if (e.KeyCode == Keys.PageDown)
                ScrollTo(value - (int)LargeChange, ScrollEventType.LargeDecrement);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The bar is a quarter of the height, at least 2 pixels, and is inset half a thumb on
            // each side so the thumb's centre travels exactly along it.
            int barHeight = Math.Max(2, Height / 4);
            Rectangle bar = new Rectangle(ThumbSize / 2, (Height - barHeight) / 2, Math.Max(1, Width - ThumbSize), barHeight);
            int thumbLeft = ThumbLeft();
            using (Brush inner = new SolidBrush(BarInnerColor))
            using (Pen outer = new Pen(BarOuterColor))
            {
                g.FillRectangle(inner, bar);
                g.DrawRectangle(outer, bar);
            }
            // The elapsed part is thumbLeft wide, so it ends at the centre of the thumb.
            Rectangle elapsed = new Rectangle(bar.X, bar.Y, Math.Max(0, thumbLeft), bar.Height);
            using (Brush inner = new SolidBrush(ElapsedInnerColor))
                g.FillRectangle(inner, elapsed);
            Rectangle thumb = new Rectangle(thumbLeft, 1, Math.Max(1, ThumbSize), Math.Max(1, Height - 3));
            using (Brush fill = new SolidBrush(ElapsedOuterColor))
            using (Pen pen = new Pen(BarOuterColor))
            {
                // The thumb is an ellipse filled with ElapsedOuterColor and outlined with
                // BarOuterColor.
                g.FillEllipse(fill, thumb);
                g.DrawEllipse(pen, thumb);
            }
            if (DrawFocusRectangle && Focused)
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }
    }
}
