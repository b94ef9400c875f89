/*
 * Draws a one-day timeline (0 to 86400 seconds) with up to four rows of recorded segments and a
 * movable play marker, and reports the time the user double-clicks. Two shared fields drive all
 * drawing and hit testing: m_iEnlargeIndex, the seconds per pixel, and m_dwStartTime, the second
 * shown at the left edge; XToTime and TimeToX convert between them. Wheel zoom, drag scrolling and
 * resizing each change these fields and then refresh panelRuler, whose Paint handler draws the
 * ticks and the segments in itme. The caller moves the marker during playback through
 * HandlTimePoint.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALTATO.Utility;



namespace ALTATO.PlatformClient.UControls
{
    /// <summary>
    /// 时间片段条
    /// </summary>
    public class ScheduleBar : System.Windows.Forms.UserControl
    {
        ///<summary>
        ///代表时间点点击事件的委托
        ///</summary>
        public delegate void TimePointClickEventHander(TimePointArgs e);

        #region 变量声明
        /// <summary>
        /// Backing field for Record_begion_time: the chosen position as a full DateTime on the
        /// dtSelected day.
        /// </summary>
        private System.DateTime receiveTime;
        /// <summary>
        /// Chosen position in seconds since the start of the day, as produced by XToTime.
        /// </summary>
        private Int32 record_begin;

        /// <summary>
        /// Supplies the date part when seconds are converted to Record_begion_time.
        /// </summary>
        public System.DateTime dtSelected = new DateTime();
        /// <summary>
        /// One PlayBack per channel, read by panelRuler_Paint. The index selects the row height
        /// from a four-entry table, so more than four entries overrun it.
        /// </summary>
        public ALTATO.Utility.PlayBack[] itme = null;
        /// <summary>
        /// Play marker: a 1-pixel-wide vertical label moved to iPlayX at y 30.
        /// </summary>
        public System.Windows.Forms.Label lab = new System.Windows.Forms.Label();

        /// <summary>
        /// Mouse x at the last hover-label update. The label text and position are redone only when
        /// the x changes.
        /// </summary>
        private int lx = 0;
        /// <summary>
        /// Zoom levels in seconds per pixel, coarsest first; the wheel moves one step along this
        /// array. Entry 0 is overwritten with the whole-day fit on first paint and on resize, e.g.
        /// 86400 / (1092 - 1) ≈ 79.2 for the designer width.
        /// </summary>
        private float[] acIndex = {120, 60, 30, 15, 10, 5, 1};
        /// <summary>
        /// Current seconds per pixel. The wheel handler finds the level by exact equality with
        /// acIndex; if nothing matches, the search ends at 7, so zooming in does nothing and
        /// zooming out jumps to 1.
        /// </summary>
        private float m_iEnlargeIndex;
        /// <summary>
        /// Second of the day shown at pixel 0 of panelRuler.
        /// </summary>
        private Int32 m_dwStartTime;
        /// <summary>
        /// Hover label that follows the mouse along the top of the ruler and shows the time under
        /// it.
        /// </summary>
        private System.Windows.Forms.Label labTime = new System.Windows.Forms.Label();
        /// <summary>
        /// Pixel distance between ruler ticks: the width / 24 at the whole-day level, 60 when
        /// zoomed.
        /// </summary>
        private float iSpace;
        /// <summary>
        /// Last mouse x over the ruler, clamped at 0; the wheel zoom keeps the time under this x
        /// fixed.
        /// </summary>
        private int m_iCurMouseX;
        /// <summary>
        /// Horizontal row separators in the left caption panel, created on its first paint.
        /// </summary>
        private System.Windows.Forms.Label[] labLine1 = new System.Windows.Forms.Label[5];
        /// <summary>
        /// Matching separators across the ruler, created on its first paint. They stay null until
        /// then, which ExcuteEvent checks for.
        /// </summary>
        private System.Windows.Forms.Label[] labLine2 = new System.Windows.Forms.Label[5];
        private System.Windows.Forms.Label labLine31 = new System.Windows.Forms.Label();
        /// <summary>
        /// Drag anchor x. It is reset on every move, so each move scrolls by the distance since the
        /// previous move rather than since the press.
        /// </summary>
        private int iX1;
        /// <summary>
        /// True until the first ruler paint has created the separator labels and set the fit scale.
        /// </summary>
        private bool isFirstPaint1;
        private bool isFirstPaint2;
        private bool isMouseDown;
        /// <summary>
        /// Marker position in ruler pixels. After zoom or resize it is re-derived from its time, so
        /// the marker stays on the same second.
        /// </summary>
        private int iPlayX;
        /// <summary>
        /// Stays null until Load; panel1_Paint reads the channel caption through it.
        /// </summary>
        ALTATO.Tools.IniFiles Ini =  null;

        //定义事件
        private event TimePointClickEventHander timePointClicked;

        /// <summary>
        /// Left caption panel that draws the channel names.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private DoublePanel panelRuler;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 属性
        /// <summary>
        /// Set by double-click and by HandlTimePoint; nothing here reads it back.
        /// </summary>
        public DateTime Record_begion_time
        {
            get { return receiveTime; }
            set { receiveTime = value; }
        }
        public Int32 Record_begin
        {
            get { return record_begin; }
            set { record_begin = value; }
        }
        #endregion
        #region 构造函数和析构函数
        /// <summary>
        /// Construction only sets a provisional scale. The real fit scale, lines and handlers come
        /// from Load and the first paint.
        /// </summary>
        public ScheduleBar()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
            InitializPara();

            // Provisional 120 s/px. The first ruler paint replaces it with the whole-day fit.
            m_iEnlargeIndex = 120;
            m_dwStartTime = 0;
            m_iCurMouseX = 0;


            // The hover label is a child of the ruler, so its coordinates are ruler pixels.
            panelRuler.Controls.Add(labTime);
            labTime.Width = 60;
            labTime.Height = 15;
            labTime.ForeColor = System.Drawing.Color.White;

            ALTATO.BLL.InitializaClientData.setFormFont(this);
        }
        #endregion
        #region 私有方法
        private void InitializPara()
        {
            // Uses the ruler's designer height: 128 - 30 gives a 98-pixel marker starting below
            // the tick area.
            lab.Size = new Size(1, this.panelRuler.Height - 30);
            lab.BackColor = Color.FromArgb(78, 118, 172);
            lab.Show();
        }

        /// <summary>
        /// x times seconds-per-pixel plus the left-edge second. For example, at 60 s/px with start
        /// 3600, x 10 gives 4200. Negative x gives 0, and there is no upper clamp, so callers cap
        /// at 86400 themselves.
        /// </summary>
        private Int32 XToTime(int x)
        {
            if (x < 0)
                return 0;
            else
            {
                Int32 time = 0;
                time = (Int32)(x * m_iEnlargeIndex + m_dwStartTime);
                return time;
            }
        }

        /// <summary>
        /// Inverse of XToTime, with the result truncated toward zero. For example, 4230 s at 60
        /// s/px with start 3600 gives x 10. Times past 86400 are capped first, and times before the
        /// left edge map to 0.
        /// </summary>
        private int TimeToX(Int32 dwTime)
        {
            if (dwTime > 86400) dwTime = 86400;
            if (dwTime < m_dwStartTime)
                return 0;
            else
            {
                int x = 0;
                x = (int)((dwTime - m_dwStartTime) / m_iEnlargeIndex);
                return x;
            }
        }
        #endregion
        #region 公有方法
        public void ScheduleBar_Resize(object sender, EventArgs e)
        {
            this.ExcuteEvent();
        }

        public void ExcuteEvent()
        {
            // The marker's time is read before the scale changes; converting after the change
            // would move the marker to a different second.
            Int32 timepoint = this.XToTime(this.iPlayX);
            this.m_dwStartTime = 0;
            // Resizing always returns to the whole-day view starting at 0, and keeps acIndex[0]
            // equal so the wheel can still find this level.
            this.m_iEnlargeIndex = (float)(86400.0 / (float)(this.panelRuler.Width - 1));
            this.acIndex[0] = this.m_iEnlargeIndex;
           
            // The separators exist only after the first ruler paint.
            for (int i = 0; i < 5; i++)
                if (this.labLine2[i] != null)
                    this.labLine2[i].Width = this.panelRuler.Width;
            this.iPlayX = this.TimeToX(timepoint);
            this.lab.Location = new Point(this.iPlayX, 30);
            this.Refresh();
        }

        /// <summary>
        /// 激发时间点事件
        /// </summary>
        public event TimePointClickEventHander TimePointClicked
        {
            // Explicit accessors over the private delegate field; OnTimePointClicked invokes the
            // same field.
            add
            {
                timePointClicked = (TimePointClickEventHander)System.Delegate.Combine(timePointClicked, value);
            }

            remove
            {
                timePointClicked = (TimePointClickEventHander)System.Delegate.Remove(timePointClicked, value);
            }
        }

        protected virtual void OnTimePointClicked(TimePointArgs e)
        {
            // With no subscribers the click is recorded but not reported.
            if (timePointClicked != null) timePointClicked(e);
        }
 
        /// <summary>
        /// Moves the marker to a time given in seconds of the day without raising TimePointClicked.
        /// When the marker reaches the right edge, the view scrolls forward by half a panel width.
        /// </summary>
        public void HandlTimePoint(Int32 TimePoint)
        {
            record_begin = TimePoint;
            iPlayX = TimeToX(TimePoint);
            Record_begion_time = ALTATO.Utility.FormatString.ConvertSecondsToDataTime(TimePoint, dtSelected);
            lab.Location = new Point(this.iPlayX, 30);
            lab.BringToFront();

            this.panelRuler.Controls.Add(lab);
            lab.Show();
            int w = this.panelRuler.Width;
            if (this.iPlayX >= w)
            {
                // XToTime(w) - XToTime(w / 2) equals (w - w/2) × scale. At width 1092 and 60 s/px
                // that is 546 × 60 = 32760 seconds, capped so the start never passes 86400.
                this.m_dwStartTime += this.XToTime(w) - this.XToTime(w / 2);
                if (this.m_dwStartTime > 86400)
                    this.m_dwStartTime = 86400;
                this.panelRuler.Refresh();
            }
        }
        #endregion
        #region 事件处理程序

   

        private void ScheduleBar_Load(object sender, System.EventArgs e)
        {
            // The ruler's paint and wheel handlers are attached here, not in InitializeComponent,
            // so the first paint with its setup runs only after Load.
            this.panelRuler.MouseWheel += new MouseEventHandler(panelRuler_MouseWheel);
            this.panelRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRuler_Paint);
            isFirstPaint1 = true;
            isFirstPaint2 = true;
            // Forces the first ruler paint, which computes the fit scale from the docked width.
            panelRuler.Refresh();
            // Created after the refresh above; panel1_Paint relies on it being set before panel1
            // paints.
            Ini = new ALTATO.Tools.IniFiles(ALTATO.BLL.Eng.filePath0);
        }

        private void panelRuler_MouseWheel(object sender, MouseEventArgs e)
        {
            // One standard notch (120) gives 15. A delta smaller than 8 in size becomes 0 and is
            // treated as a zoom-out.
            int wheelDelta = e.Delta / 8;

            Int32 preTime = this.XToTime(m_iCurMouseX);
            Int32 delTime = this.XToTime(iPlayX);
            // Finds the current level's index; i ends at 7 when the scale is not in the array.
            int i = 0;
            for (i = 0; i < 7; i++)
            {
                if (m_iEnlargeIndex == acIndex[i])
                {
                    break;
                }
            }
            // A positive wheel moves to a finer level (fewer seconds per pixel); stepping past
            // either end of the array returns without any change.
            if (wheelDelta > 0)
            {
                i++;
                if (i >= 7)
                {
                    return;
                }
                m_iEnlargeIndex = acIndex[i];
            }
            else
            {

                i--;
                if (i < 0)
                {
                    return;
                }
                m_iEnlargeIndex = acIndex[i];
            }

            // This simplifies to preTime - mouseX × newScale, so the hovered second stays under
            // the pointer. For example, at 36000 s under x 100 with new scale 60, the start is
            // 30000 and TimeToX(36000) is again 100.
            m_dwStartTime = (int)((preTime / m_iEnlargeIndex - m_iCurMouseX) * m_iEnlargeIndex);
            // A start before 0, or any start at the whole-day level, is pulled back to 0. The
            // hover label and the system cursor are shifted by the same h pixels so they stay on
            // the hovered second: preTime 3000 at x 100 and 60 s/px gives start -3000 and h -50,
            // moving the cursor to x 50.
            if (m_dwStartTime < 0 || m_iEnlargeIndex == acIndex[0] && m_dwStartTime > 0)
            {
                int h = (int)(m_dwStartTime / m_iEnlargeIndex);
                labTime.Location = new Point(m_iCurMouseX + h, 0);
                Cursor.Position = new Point(Control.MousePosition.X + h, Control.MousePosition.Y);
                m_dwStartTime = 0;
            }
            // When zoomed, the start snaps down to a whole multiple of the scale, e.g. 30010 at 30
            // s/px becomes 30000.
            if (m_dwStartTime % m_iEnlargeIndex != 0 && m_iEnlargeIndex != acIndex[0])
            {
                m_dwStartTime -= m_dwStartTime % ((int)m_iEnlargeIndex);
            }

            // The marker keeps its second; only its pixel position changes with the new scale and
            // start.
            iPlayX = TimeToX(delTime);
            lab.Location = new Point(iPlayX, 30);
            panelRuler.Refresh();
        }

        private void panelRuler_MouseMove(object sender, MouseEventArgs e)
        {
            
            // Hover tracking runs whether or not a button is held; dragging is handled further
            // down.
            m_iCurMouseX = e.X;
            if (m_iCurMouseX < 0)
            {
                m_iCurMouseX = 0;
            }
            Int32 time = this.XToTime(m_iCurMouseX);
            // Past the end of the day the hover x is pulled back to the pixel of 86400.
            if (time > 86400)
            {
                time = 86400;
                m_iCurMouseX = TimeToX(time);
            }
            if (m_iCurMouseX != lx)
            {
                if (!isMouseDown)
                {
                    // Formatted as hours:minutes:seconds; 86400 would read 24:00:00, which is
                    // shown as 23:59:59.
                    labTime.Text = string.Format("{0:00}:{1:00}:{2:00}", time / 3600, (time / 60) % 60, time % 60);
                    if(labTime.Text=="24:00:00")   labTime.Text = "23:59:59";
                }
                lx = m_iCurMouseX;
                // Near the right edge the label keeps its previous x instead of spilling past the
                // ruler.
                if (m_iCurMouseX + labTime.Width > panelRuler.Width)
                m_iCurMouseX = labTime.Location.X;
                labTime.Location = new Point(m_iCurMouseX, 0);
            }


            if (isMouseDown)
            {
                Int32 dwTime = 0;
                int X2 = 0;
                X2 = e.X;
                if (X2 == this.iX1) return;
                // Moving left scrolls forward in time. When the view's right edge (start + scale ×
                // width) has already reached 86400, only the anchor moves.
                if (X2 < this.iX1)
                {
                    if (m_dwStartTime + m_iEnlargeIndex * panelRuler.Width >= 86400)
                    {
                        this.iX1 = X2;
                        return;
                    }
                }
                // The content follows the mouse. At 60 s/px with start 3600, a 10-pixel move right
                // (iX1 200 → X2 210) gives start 3000.
                dwTime = (Int32)((this.iX1 - X2) * m_iEnlargeIndex + m_dwStartTime);
                // Out of range, the start is clamped and the anchor updated, but the marker is not
                // moved and the ruler is not repainted during this move.
                if (dwTime < 0)
                {
                    this.m_dwStartTime = 0;
                    this.iX1 = X2;
                }
                else if (dwTime > 86400)
                {
                    this.m_dwStartTime = (Int32)86400;
                    this.iX1 = X2;
                }
                else
                {
                    m_dwStartTime = dwTime;
                    // The marker moves by the same pixel delta as the content, so it stays on its
                    // second.
                    iPlayX = iPlayX + (X2 - this.iX1);
                    lab.Location = new Point(iPlayX, 30);
                    this.iX1 = X2;
                    this.panelRuler.Refresh();
                }
            }
        }
        private void panelRuler_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Pen grayPen = new Pen(Color.FromArgb(52, 52, 52));
            int x;
            int time;
            int q = 0;
            // The first paint computes the fit scale and creates the separator labels; later
            // paints only choose the tick spacing.
            if (isFirstPaint1)
            {
                iSpace = (float)(this.panelRuler.Width / 24.0);
                m_iEnlargeIndex = (float)(86400.0 / (float)(this.panelRuler.Width - 1));
                acIndex[0] = m_iEnlargeIndex;
                for (int i = 0; i < 5; i++)
                {
                    labLine2[i] = new Label();
                    labLine2[i].BackColor = Color.FromArgb(52, 52, 52);
                    labLine2[i].Height = 2;
                    labLine2[i].Location = new Point(0, 30 + i * 24);
                    labLine2[i].Width = this.panelRuler.Width;
                    this.panelRuler.Controls.Add(labLine2[i]);
                    // The separators lie over the ruler at x 0, so their mouse coordinates match
                    // the ruler's. Their mouse events go to the ruler's handlers, so hovering,
                    // dragging, zooming and double-clicking work across them.
                    Label lineLabel = labLine2[i];
                    lineLabel.MouseEnter += new EventHandler(labelLine_MouseEnter);
                    lineLabel.MouseDown += new MouseEventHandler(this.panelRuler_MouseDown);
                    lineLabel.MouseUp += new MouseEventHandler(this.panelRuler_MouseUp);
                    lineLabel.MouseMove += new MouseEventHandler(this.panelRuler_MouseMove);
                    lineLabel.MouseWheel += new MouseEventHandler(this.panelRuler_MouseWheel);
                    lineLabel.MouseDoubleClick += new MouseEventHandler(this.panelRuler_MouseDoubleClick);
                }
                // Vertical line at the ruler's left edge, under the tick area.
                labLine31.BackColor = Color.FromArgb(52, 52, 52);
                labLine31.Width = 1;
                labLine31.Location = new Point(0, 31);
                labLine31.Height = this.panelRuler.Height - 30;
                this.panelRuler.Controls.Add(labLine31);
                isFirstPaint1 = false;
            }
            else  
            {
                if (m_iEnlargeIndex != acIndex[0])
                    iSpace = 60;
                else
                    iSpace = (float)(this.panelRuler.Width / 24.0);
            }
           

            // Pixel offset of the first tick: the left-edge second modulo one tick span, converted
            // to pixels. For example, at 60 s/px with 60-pixel spacing and start 5400, 1800 / 60 =
            // 30, so the first visible tick is at x 30 and reads 02:00.
            float m = m_dwStartTime % (m_iEnlargeIndex * iSpace) / m_iEnlargeIndex;
            // Up to 37 ticks. Negative positions are skipped, and the loop stops past the panel
            // width or the end of the day.
            for (int i = 0;i <= 24*1.5; i++)
            {
                q = (int)Math.Round(i * iSpace - m,0);
                if (q < 0)
                    continue;
                if (q > this.panelRuler.Width)
                    break;
                time = XToTime(q);
                // A final tick is drawn at the pixel for 86400 and no ticks are drawn after it.
                if(time > 86400)
                {
                    q = TimeToX(86400);
                    e.Graphics.DrawLine(grayPen, q, 20, q, 30);
                    break;
                }
                // Zoomed ticks are labelled with their computed hour and minute. In the whole-day
                // view each tick is one hour, so index i gives the label directly.
                if(m_iEnlargeIndex != acIndex[0]) 
                e.Graphics.DrawString(string.Format("{0:00}:{1:00}", time / 3600, (time / 60) % 60), new Font("Arial", 7, FontStyle.Regular), new SolidBrush(Color.FromArgb(128, 128, 128)), new PointF(q, 15));
                else 
                    e.Graphics.DrawString(string.Format("{0:00}:{1:00}", i, 0), new Font("Arial", 7, FontStyle.Regular), new SolidBrush(Color.FromArgb(128, 128, 128)), new PointF(q, 15));

                e.Graphics.DrawLine(grayPen, q, 20, q, 30);
            }
            // The whole-day view also draws a full-height line at the right edge.
            if (m_iEnlargeIndex == acIndex[0])
                e.Graphics.DrawLine(grayPen, this.panelRuler.Width - 1, 20, this.panelRuler.Width - 1, this.panelRuler.Height);

            // Top y of the bar for channels 0–3. These match the separator rows at 30 + 24 × i
            // plus 4 pixels, and the captions in panel1.
            int[] PlayHeight = new int[] {34,58,82,106};
            if (itme != null && itme.Length>0)
            {
                for (int channel = 0; channel < itme.Length; channel++)
                {
                    if (itme[channel].Item != null)
                    {
                        int lastVedioEnd = 0;
                        VideoInfo[] videoInfo = itme[channel].Item;
                        foreach (VideoInfo m_vedioInfo in videoInfo)
                        {
                            Pen blue = new Pen(Color.Blue);
                            SolidBrush sdbr = new SolidBrush(Color.Blue);
                            Int32 begin = m_vedioInfo.RecordBegin;
                            Int32 end = m_vedioInfo.RecordEnd;
                            // Segment ends are clipped to the panel. A segment starting beyond the
                            // width is skipped, and one ending past the width is cut at the edge.
                            int x1 = TimeToX(begin);
                            if (x1 < 0)
                            {
                                x1 = 0;
                            }
                            else if (x1 > panelRuler.Width)
                            {
                                continue;
                            }
                            int y = PlayHeight[channel];
                            int x2 = TimeToX(end);
                            if (x2 < 0)
                            {
                                continue;
                            }
                            else if (x2 > panelRuler.Width)
                            {
                                x2 = panelRuler.Width;
                            }
                            e.Graphics.DrawRectangle(blue, x1, y, x2 - x1, 16);
                            e.Graphics.FillRectangle(sdbr, x1, y, x2 - x1, 16);
                            // lastVedioEnd starts at 0, so at this level a first segment starting
                            // within 3 pixels of the left edge is also joined to the edge.
                            if (m_iEnlargeIndex == 1 && x1 - lastVedioEnd <= 3)//在秒级别，则填补各录像段之间的空白
                            {
                                e.Graphics.DrawRectangle(blue, lastVedioEnd, y, x1 - lastVedioEnd, 16);
                                e.Graphics.FillRectangle(sdbr, lastVedioEnd, y, x1 - lastVedioEnd, 16);
                            }
                            lastVedioEnd = x2;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Double-click is the only path that raises TimePointClicked. It moves the marker to the
        /// clicked pixel and reports that pixel's second.
        /// </summary>
        private void panelRuler_MouseDoubleClick(object sender,MouseEventArgs e)
        {
            iPlayX = e.X;
            Int32 dwTime = this.XToTime(this.iPlayX);
            this.Record_begin = dwTime;
            this.Record_begion_time = ALTATO.Utility.FormatString.ConvertSecondsToDataTime(dwTime, dtSelected);
            lab.Location = new Point(this.iPlayX, 30);
            lab.BringToFront();
            this.panelRuler.Controls.Add(lab);
            // Handlers receive seconds of the day, not the DateTime kept in Record_begion_time.
            TimePointArgs tpe = new TimePointArgs(this.Record_begin);
            OnTimePointClicked(tpe);
            // Focus goes back to the ruler so wheel zooming keeps working after the click.
            this.panelRuler.Focus();
        }
        private void panelRuler_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// The press position becomes the first anchor for drag scrolling in panelRuler_MouseMove.
        /// </summary>
        private void panelRuler_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            iX1 = e.X;
        }

        private void panelRuler_MouseLeave(object sender, System.EventArgs e)
        {
            // Moves focus off the ruler when the pointer leaves it.
            this.panel1.Focus();
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // One caption per row: the INI value for PlayBackControl/ckou followed by 1 to 4, at y
            // 35 + 24 × i next to the bars.
            for (int iLoop = 0; iLoop < 4; iLoop++)
                e.Graphics.DrawString(Ini.IniReadvalue("PlayBackControl","ckou") + (iLoop + 1).ToString(), new Font("Arial", 8, FontStyle.Regular), new SolidBrush(Color.White), new PointF(4, 35 + iLoop * 24));

            // The separators are created once, on the first paint; later paints only redraw the
            // captions.
            if (isFirstPaint2)
            {
                for (int i = 0; i < 5; i++)
                {
                    labLine1[i] = new Label();
                    labLine1[i].BackColor = Color.FromArgb(52, 52, 52);
                    labLine1[i].Height = 2;
                    labLine1[i].Location = new Point(0, 30 + i * 24);
                    labLine1[i].Width = this.panel1.Width;
                    this.panel1.Controls.Add(labLine1[i]);
                }
                isFirstPaint2 = false;
            }
        }

        private void panelRuler_MouseEnter(object sender, System.EventArgs e)
        {
            // Wheel messages go to the focused control, so the ruler takes focus whenever the
            // pointer enters it.
            this.panelRuler.Focus();
        }

        /// <summary>
        /// Focusing the separator under the pointer routes wheel messages to it, and it forwards
        /// them to panelRuler_MouseWheel.
        /// </summary>
        private void labelLine_MouseEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Focus();
        }
       
        #endregion
        #region 组件设计器生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelRuler = new ALTATO.PlatformClient.UControls.DoublePanel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(43, 128);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panelRuler
            // 
            this.panelRuler.AllowDrop = true;
            this.panelRuler.AutoSize = true;
            this.panelRuler.BackColor = System.Drawing.Color.Black;
            this.panelRuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRuler.Location = new System.Drawing.Point(43, 0);
            this.panelRuler.Name = "panelRuler";
            this.panelRuler.Size = new System.Drawing.Size(1092, 128);
            this.panelRuler.TabIndex = 1;
            this.panelRuler.MouseLeave += new System.EventHandler(this.panelRuler_MouseLeave);
            this.panelRuler.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseMove);
            this.panelRuler.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseDoubleClick);
            this.panelRuler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseDown);
            this.panelRuler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseUp);
            this.panelRuler.MouseEnter += new System.EventHandler(this.panelRuler_MouseEnter);
            // 
            // ScheduleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRuler);
            this.Controls.Add(this.panel1);
            this.Name = "ScheduleBar";
            this.Size = new System.Drawing.Size(1135, 128);
            this.Load += new System.EventHandler(this.ScheduleBar_Load);
            this.Resize += new System.EventHandler(this.ScheduleBar_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #endregion
    }
}
