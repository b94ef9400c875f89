/*
 * Draws a one-day timeline for playback: a ruler of hour or zoomed ticks, blue bars for each
 * recording segment of the day held in itme, a vertical marker label (lab) at the playback point,
 * and a label that follows the mouse showing the time under it. Two fields set the view:
 * m_iEnlargeIndex (seconds per pixel) and m_dwStartTime (seconds after midnight at the ruler's
 * left edge). XToTime and TimeToX convert between pixels and seconds with them. The mouse wheel
 * zooms, dragging pans, and a double click moves the marker and raises TimePointClicked. The Load
 * handler must run before painting, because it hooks the ruler's Paint and wheel events and loads
 * the Ini used for the caption.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;

using ALTATO.BLL;
using ALTATO.Utility;

using ALTATO.Tools;

#endregion

namespace ALTATO.PlatformClient.UControls {
	public class MatrixScheduleBar : System.Windows.Forms.UserControl {
		private System.DateTime receiveTime;
		public System.DateTime Record_begion_time {
			get {
				return receiveTime;
			}
			set {
				receiveTime = value;
			}
		}

		private int record_begin;
		public int Record_begin {
			get {
				return record_begin;
			}
			set {
				record_begin = value;
			}
		}

		public System.Windows.Forms.Label lab = new System.Windows.Forms.Label();
		private int lx = 0;
		public DateTime dtSelected;
		/// <summary>
		/// Seconds-per-pixel zoom levels, from zoomed out to zoomed in; entry 0 is overwritten with
		/// the scale that fits the whole day into the ruler's width.
		/// </summary>
		private float[] acIndex = {120, 60, 30, 15, 10, 5, 1};

		private System.Windows.Forms.Label labTime = new System.Windows.Forms.Label();

		private System.Windows.Forms.Label[] labLine1 = new System.Windows.Forms.Label[2];

		private System.Windows.Forms.Label[] labLine2 = new System.Windows.Forms.Label[2];

		private System.Windows.Forms.Label labLine31 = new System.Windows.Forms.Label();
		public MatrixPlayBack[] itme;
		/// <summary>
		/// Seconds shown per pixel; every zoom step sets it to an entry of acIndex, so wheel
		/// lookups compare it against that table.
		/// </summary>
		private float m_iEnlargeIndex;
		private int m_dwStartTime;
		private float iSpace;
		private int m_iCurMouseX;
		//*配置文件
		IniFiles Ini = null;

		/// <summary>
		/// X position where the last drag step ended; each MouseMove while dragging measures from
		/// here.
		/// </summary>
		int iX1;
		bool isFirstPaint1;
		bool isFirstPaint2;

		bool isMouseDown;

		/// <summary>
		/// Pixel x of the playback marker, kept in step with lab's location.
		/// </summary>
		int iPlayX;

		private System.Windows.Forms.Panel panel1;
		private DoublePanel panelRuler;
		private System.ComponentModel.IContainer components = null;

		public MatrixScheduleBar() {
			InitializeComponent();
			InitializPara();
			m_iEnlargeIndex = 120;
			m_dwStartTime = 0;
			m_iCurMouseX = 0;

			panelRuler.Controls.Add(this.labTime);

			labTime.Width = 60;
			labTime.Height = 15;
			labTime.ForeColor = Color.White;

			//解决闪烁问题
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			InitializaClientData.setFormFont(this);
		}

		private void InitializPara() {
			lab.Size = new Size(1, panelRuler.Height - 30);
			lab.BackColor = Color.FromArgb(78, 118, 172);
			lab.Show();
		}

		/// <summary>
		/// Negative x gives 0, but there is no upper clamp. Example: x=100, 60 s/px, start 3600
		/// gives 9600 s (02:40:00).
		/// </summary>
		private int XToTime(int x) {
			if (x < 0) return 0;
			int dwTime = 0;
			dwTime = (int)(x * m_iEnlargeIndex + m_dwStartTime);
			return dwTime;
		}
		/// <summary>
		/// Times are capped at 86400 and times before the view start map to x 0, so earlier points
		/// pin to the left edge. Example: start 3600, 30 s/px, 7200 s gives x 120.
		/// </summary>
		private int TimeToX(long dwTime) {
			if (dwTime > 24 * 3600) dwTime = 24 * 3600;
			if (dwTime < m_dwStartTime) return 0;
			int x = 0;
			x = (int)((dwTime - m_dwStartTime) / m_iEnlargeIndex);
			return x;
		}

		public void ScheduleBar_Resize(object sender, EventArgs e) {
			ExcuteEvent();
		}

		/// <summary>
		/// Returns to the full-day view while keeping the marker on the same time. Example: a ruler
		/// 1081 px wide gives 86400/1080 = 80 s/px.
		/// </summary>
		public void ExcuteEvent() {
			// Read the marker's time before the scale changes, or the marker would keep its pixel
			// position rather than its time.
			int p = XToTime(iPlayX);
			m_dwStartTime = 0;

			m_iEnlargeIndex = (float)(24 * 3600d / (panelRuler.Width - 1));
			acIndex[0] = m_iEnlargeIndex;

			for (int i = 0; i < 2; i++) {
				if (labLine2[i] != null)
					labLine2[i].Width = panelRuler.Width;
			}
			iPlayX = TimeToX(p);
			lab.Location = new Point(iPlayX, 30);

			this.Refresh();
		}

		public event TimePointClickEventHander TimePointClicked;

		protected virtual void OnTimePointClicked(TimePointArgs e) {
			if (TimePointClicked != null)
				TimePointClicked(e);
		}

		//控件调用
		public void HandlTimePoint(int TimePoint) {
			Record_begin = TimePoint;
			iPlayX = TimeToX(TimePoint);
			Record_begion_time = FormatString.ConvertSecondsToDataTime(TimePoint, dtSelected);
			lab.Location = new Point(iPlayX, 30);
			lab.BringToFront();
			panelRuler.Controls.Add(lab);
			lab.Show();

			int w = panelRuler.Width;
			if (iPlayX >= w) {
				m_dwStartTime = m_dwStartTime + XToTime(w) - XToTime(w / 2);
				if (m_dwStartTime > 24 * 3600)
					m_dwStartTime = 24 * 3600;

				panelRuler.Refresh();
			}
		}

		private void ScheduleBar_Load(object sender, EventArgs e) {
			panelRuler.MouseWheel += new MouseEventHandler(panelRuler_MouseWheel);
			panelRuler.Paint += new PaintEventHandler(panelRuler_Paint);
			isFirstPaint1 = true;
			isFirstPaint2 = true;
			// Supplies the channel caption text read in panel1_Paint.
			Ini = new IniFiles(Eng.filePath0);
		}

		/// <summary>
		/// Only the sign of the delta matters: positive moves to the next acIndex entry (fewer
		/// seconds per pixel, zoom in) and negative to the previous one. If the current scale is
		/// not in the table, the search ends at 7, so zooming in returns and zooming out jumps to 1
		/// s/px.
		/// </summary>
		private void panelRuler_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
			int m_iWheelDelta;
			m_iWheelDelta = e.Delta / 8;

			int dwTime = XToTime(m_iCurMouseX);
			int dwTime2 = XToTime(iPlayX);

			int iIndex = 0;
			for (iIndex = 0; iIndex < 7; iIndex++) {
				if (m_iEnlargeIndex == acIndex[iIndex]) {
					break;
				}
			}

			if (m_iWheelDelta > 0) {
				iIndex++;
				if (iIndex >= 7) {
					return;
				}
				m_iEnlargeIndex = acIndex[iIndex];
			} else {
				iIndex--;
				if (iIndex < 0) {
					return;
				}
				m_iEnlargeIndex = acIndex[iIndex];
			}

			// Chooses a new start so that the time under the cursor stays at the cursor's x.
			// Example: 36000 s under x=200, new scale 60 gives (600-200)*60 = 24000.
			m_dwStartTime = (int)((dwTime / m_iEnlargeIndex - m_iCurMouseX) * m_iEnlargeIndex);

			// A negative start, or any positive start at the full-day scale, is reset to 0. k is
			// that shift in pixels, so the hover label and the screen cursor move by k to stay
			// over the same time.
			if (m_dwStartTime < 0 || (m_iEnlargeIndex == acIndex[0] && m_dwStartTime > 0)) {
				int k = (int)(m_dwStartTime / m_iEnlargeIndex);
				labTime.Location = new Point(m_iCurMouseX + k, 0);
				Point p1 = panelRuler.PointToScreen(new Point(0, 0));
				Cursor.Position = new Point(System.Windows.Forms.Control.MousePosition.X + k, System.Windows.Forms.Control.MousePosition.Y);
				m_dwStartTime = 0;
			}
			// At zoomed levels the start is snapped down to a whole multiple of the scale.
			if (m_dwStartTime % m_iEnlargeIndex != 0 && m_iEnlargeIndex != acIndex[0]) {
				m_dwStartTime = m_dwStartTime - m_dwStartTime % (int)m_iEnlargeIndex;
			}

			iPlayX = TimeToX(dwTime2);
			lab.Location = new Point(iPlayX, 30);
			panelRuler.Refresh();
		}

		/// <summary>
		/// The hover label shows HH:MM:SS, and the end of the day is shown as 23:59:59. It updates
		/// only when x changes and keeps its text while dragging. Near the right edge it stays at
		/// its previous x so it fits inside the ruler.
		/// </summary>
		private void panelRuler_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			m_iCurMouseX = e.X;
			if (m_iCurMouseX < 0) {
				m_iCurMouseX = 0;
			}
			int dwTime = XToTime(m_iCurMouseX);
			if (dwTime > 24 * 3600) {
				dwTime = 24 * 3600;
				m_iCurMouseX = TimeToX(dwTime);
			}
			if (m_iCurMouseX != lx) {
				if (!isMouseDown) {
					labTime.Text = String.Format("{0:00}:{1:00}:{2:00}", dwTime / 3600, dwTime / 60 % 60, dwTime % 60);
					if (labTime.Text == "24:00:00") labTime.Text = "23:59:59";
				}
				lx = m_iCurMouseX;

				if (m_iCurMouseX + labTime.Width > panelRuler.Width) m_iCurMouseX = labTime.Location.X;

				labTime.Location = new Point(m_iCurMouseX, 0);
			}


			// Dragging left moves the view later in time; this is refused once the right edge
			// already reaches 86400. Example: dragging from x 300 to 280 at 60 s/px adds 1200 s to
			// the start. The marker moves with the content.
			if (isMouseDown) {
				int iPicker = e.X;
				if (iPicker == iX1)
					return;
				else if (iPicker < iX1) {
					if ((m_dwStartTime + m_iEnlargeIndex * panelRuler.Width) >= (3600 * 24)) {
						iX1 = iPicker;
						return;
					}
				}
				int dwTimePos = (int)((iX1 - iPicker) * m_iEnlargeIndex + m_dwStartTime);
				// When the new start is out of range, it is clamped and the anchor moves, but the
				// marker and the display are left unchanged.
				if (dwTimePos < 0) {
					m_dwStartTime = 0;
					iX1 = iPicker;
				} else if (dwTimePos > 24 * 3600) {
					m_dwStartTime = 24 * 3600;
					iX1 = iPicker;
				} else {
					m_dwStartTime = dwTimePos;
					iPlayX = iPlayX + iPicker - iX1;
					lab.Location = new Point(iPlayX, 30);
					iX1 = iPicker;
					panelRuler.Refresh();
				}
			}
		}

		/// <summary>
		/// The first paint sets the full-day scale and creates the two horizontal divider labels (y
		/// 30 and 54) and the left vertical line. iSpace is the pixel gap between ticks: width/24
		/// at the full-day scale, and 60 px when zoomed.
		/// </summary>
		private void panelRuler_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			Pen pen = new Pen(Color.FromArgb(52, 52, 52));

			int dwTime;//当前标识时间

			int iPositionX = 0;
			int i;
			if (isFirstPaint1) {
				iSpace = (float)(panelRuler.Width / 24d);
				m_iEnlargeIndex = (float)(24 * 3600d / (panelRuler.Width - 1));
				acIndex[0] = m_iEnlargeIndex;
				for (i = 0; i < 2; i++) {
					labLine2[i] = new Label();
					labLine2[i].BackColor = Color.FromArgb(52, 52, 52);
					labLine2[i].Height = 2;
					labLine2[i].Location = new Point(0, 30 + i * 24);
					labLine2[i].Width = panelRuler.Width;
					panelRuler.Controls.Add(labLine2[i]);
				}
				labLine31.BackColor = Color.FromArgb(52, 52, 52);
				labLine31.Width = 1;
				labLine31.Location = new Point(0, 31);
				labLine31.Height = panelRuler.Height - 30;
				panelRuler.Controls.Add(labLine31);
				isFirstPaint1 = false;
			} else if (m_iEnlargeIndex != acIndex[0])
				iSpace = 60;
			else
				iSpace = (float)(panelRuler.Width / 24d);

			// Pixel offset of the first tick, so that ticks fall on multiples of scale*iSpace
			// seconds. Example: 60 s/px, start 5400: 5400 % 3600 = 1800, and 1800/60 gives 30 px.
			// The tick at -30 is skipped, and the tick at 30 px reads 02:00.
			float ff = m_dwStartTime % (float)(m_iEnlargeIndex * iSpace) / m_iEnlargeIndex;
			//描标线
			for (i = 0; i <= 24; i++) {
				iPositionX = (int)System.Math.Round((i * iSpace - ff), 0);
				if (iPositionX < 0) {
					continue;
				}
				if (iPositionX > panelRuler.Width) {
					continue;
				}

				dwTime = XToTime(iPositionX);
				// A tick past the end of the day is replaced by one full-height line at 86400's x,
				// and the loop stops.
				if (dwTime > 24 * 3600) {
					iPositionX = TimeToX(24 * 3600);
					e.Graphics.DrawLine(pen, iPositionX, 20, iPositionX, panelRuler.Height);
					break;
				}

				// Zoomed ticks are labelled from the computed time; at the full-day scale the tick
				// index is the hour.
				if (m_iEnlargeIndex != acIndex[0])
					e.Graphics.DrawString(String.Format("{0:00}:{1:00}", dwTime / 3600, dwTime / 60 % 60),
						new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular),
						new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(128, 128, 128)),
						new System.Drawing.PointF(iPositionX, 15));
				else
					e.Graphics.DrawString(String.Format("{0:00}:{1:00}", i, 0),
						new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular),
						new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(128, 128, 128)),
						new System.Drawing.PointF(iPositionX, 15));
				e.Graphics.DrawLine(pen, iPositionX, 20, iPositionX, 30);
			}
			if (m_iEnlargeIndex == acIndex[0])
				e.Graphics.DrawLine(pen, panelRuler.Width - 1, 20, panelRuler.Width - 1, panelRuler.Height);

			//显示各个通道的录像布防情况
			int[] iZBox = new int[]{34, 58, 82, 106};
			if (itme != null && itme.Length > 0) {
				for (int j = 0; j < itme.Length; j++) {
					if (itme[j].Item != null && itme[j].Item.Length > 0) {
						MatrixVideoInfo[] plug = itme[j].Item;
						int x1 = 0;
						foreach (MatrixVideoInfo pplug in plug) {
							Pen penn = new Pen(Color.Blue);
							System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Blue);
							long s = pplug.RecordBegin;
							// Segment begin and end values are turned into seconds of the selected
							// day by FormatString. Segments starting past the right edge are
							// skipped, and ends are clipped to the panel width.
							long s_x = FormatString.GetSecondsToInt(s.ToString(), dtSelected);
							s = pplug.RecordEnd;
							long e_x = FormatString.GetSecondsToInt(s.ToString(), dtSelected);
							int x = TimeToX(s_x);
							if (x < 0) {
								x = 0;
							} else if (x > panelRuler.Width) {
								continue;
							}
							int iZ = iZBox[j];
							int x_x = TimeToX(e_x);
							if (x_x < 0) {
								continue;
							}
							if (x_x > panelRuler.Width) x_x = panelRuler.Width;

							e.Graphics.DrawRectangle(penn, x, iZ, x_x - x, 16);
							e.Graphics.FillRectangle(brush, x, iZ, x_x - x, 16);

							// At 1 s/px, a gap of 3 px or less between the previous bridged end
							// (x1, starting at 0) and this segment is filled, so near-adjacent
							// segments read as one bar.
							if (m_iEnlargeIndex == 1 && x - x1 <= 3) {
								e.Graphics.DrawRectangle(penn, x1, iZ, x - x1, 16);
								e.Graphics.FillRectangle(brush, x1, iZ, x - x1, 16);
								x1 = x_x;
							}
						}
					}
				}
			}

		}
		/// <summary>
		/// Acts only when HandlePlaybackXml.isHaveVideo reports video. The marker moves to the
		/// click, both Record_begin properties are set, and TimePointClicked receives the clicked
		/// second of the day. Otherwise a message is shown and the marker moves to x 0.
		/// </summary>
		private void panelRuler_MouseDoubleClick(object sender, MouseEventArgs e) {
			bool isHave = HandlePlaybackXml.isHaveVideo(itme);

			if (isHave) {
				iPlayX = e.X;
				int time = XToTime(iPlayX);
				Record_begin = time;
				Record_begion_time = FormatString.ConvertSecondsToDataTime(time, dtSelected);
				lab.Location = new Point(iPlayX, 30);
				lab.BringToFront();

				panelRuler.Controls.Add(lab);
				TimePointArgs t = new TimePointArgs(Record_begin);

				this.OnTimePointClicked(t);
			} else {
				MessageBox.Show(this, "没有回放录像！");
				lab.Location = new Point(0, 30);
				return;
			}
			panelRuler.Focus();
		}

		private void panelRuler_MouseUp(object sender, MouseEventArgs e) {
			isMouseDown = false;
		}
		/// <summary>
		/// Starts a drag; MouseMove pans only while this flag is set.
		/// </summary>
		private void panelRuler_MouseDown(object sender, MouseEventArgs e) {
			isMouseDown = true;
			iX1 = e.X;
		}

		/// <summary>
		/// Focus moves away on leave and back on enter (MouseEnter), so the ruler gets wheel events
		/// only while the pointer is over it.
		/// </summary>
		private void panelRuler_MouseLeave(object sender, EventArgs e) {
			panel1.Focus();
		}

		/// <summary>
		/// Draws a single caption: the ini value followed by "1". The first paint adds two divider
		/// labels that line up with the ruler's.
		/// </summary>
		private void panel1_Paint(object sender, PaintEventArgs e) {
			for (int i = 0; i < 1; i++)
				e.Graphics.DrawString(Ini.IniReadvalue(@"PlayBackControl", "ckou") + (i + 1).ToString(),
					new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular),
					new System.Drawing.SolidBrush(System.Drawing.Color.White),
					new System.Drawing.PointF(4, 35 + i * 24));

			if (isFirstPaint2) {
				for (int i = 0; i < 2; i++) {
					labLine1[i] = new Label();
					labLine1[i].BackColor = Color.FromArgb(52, 52, 52);
					labLine1[i].Height = 2;
					labLine1[i].Location = new Point(0, 30 + i * 24);
					labLine1[i].Width = panel1.Width;
					panel1.Controls.Add(labLine1[i]);
				}

				isFirstPaint2 = false;
			}
		}
		private void panelRuler_MouseEnter(object sender, EventArgs e) {
			panelRuler.Focus();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelRuler = new ALTATO.PlatformClient.UControls.DoublePanel();
			this.SuspendLayout();
			this.panel1.AllowDrop = true;
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(43, 56);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			this.panelRuler.AllowDrop = true;
			this.panelRuler.AutoSize = true;
			this.panelRuler.BackColor = System.Drawing.Color.Black;
			this.panelRuler.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRuler.Location = new System.Drawing.Point(43, 0);
			this.panelRuler.Name = "panelRuler";
			this.panelRuler.Size = new System.Drawing.Size(1092, 56);
			this.panelRuler.TabIndex = 1;
			this.panelRuler.MouseLeave += new System.EventHandler(this.panelRuler_MouseLeave);
			this.panelRuler.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseMove);
			this.panelRuler.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseDoubleClick);
			this.panelRuler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseDown);
			this.panelRuler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRuler_MouseUp);
			this.panelRuler.MouseEnter += new System.EventHandler(this.panelRuler_MouseEnter);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelRuler);
			this.Controls.Add(this.panel1);
			this.Name = "MatrixScheduleBar";
			this.Size = new System.Drawing.Size(1135, 56);
			this.Load += new System.EventHandler(this.ScheduleBar_Load);
			this.Resize += new System.EventHandler(this.ScheduleBar_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Handlers receive TimePointArgs built from the clicked second of the day.
		/// </summary>
		public delegate void TimePointClickEventHander(TimePointArgs e);
	}
}
