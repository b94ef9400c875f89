using System;

namespace ALTATO.Tools.HandleEventArgs
{
    /// <summary>
    /// A click on a preview tile: which tile, whether it was the right button or a double click,
    /// and which part of the tile ("", "plBottom" or "Alert").
    /// </summary>
    public class PreviewArgs : EventArgs
    {
        public string UcName;
        public bool IsRightMenu;
        public bool IsDoubleClick;
        public string AlertName;

        public PreviewArgs(string ucName, bool isRightMenu, bool isDoubleClick, string alertName)
        {
            this.UcName = ucName;
            this.IsRightMenu = isRightMenu;
            this.IsDoubleClick = isDoubleClick;
            this.AlertName = alertName;
        }
    }

    /// <summary>
    /// The mouse wheel turned over a preview tile, with the turn and the mouse position.
    /// </summary>
    public class UcMousewheelArgs : EventArgs
    {
        public int Delta;
        public int X;
        public int Y;

        public UcMousewheelArgs(string ucName, int delta, int x, int y)
        {
            this.Delta = delta;
            this.X = x;
            this.Y = y;
        }
    }

    /// <summary>
    /// A mouse button released over a preview tile.
    /// </summary>
    public class PrvMouseUpArgs : EventArgs
    {
        public PrvMouseUpArgs(string ucName)
        {
        }
    }
}
