using System.Windows.Forms;

namespace ALTATO.Player
{
    /// <summary>
    /// 播放窗口: the video tile the player plays into; the status label shows while nothing plays.
    /// A file dropped on the video area is handed to the tile's own drop events.
    /// </summary>
    public partial class UcPreviewCtl : UserControl
    {
        public UcPreviewCtl()
        {
            InitializeComponent();
            Panel.DragEnter += delegate (object sender, DragEventArgs e) { OnDragEnter(e); };
            Panel.DragDrop += delegate (object sender, DragEventArgs e) { OnDragDrop(e); };
        }
    }
}
