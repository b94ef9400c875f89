using System;

namespace ALTATO.Tools.HandleEventArgs
{
    /// <summary>
    /// A wall area ("pw1" to "pw16") asks for the schedule of its playing channel.
    /// </summary>
    public class WallTimePointArgs : EventArgs
    {
        public string _WallName;

        public WallTimePointArgs(string wallName)
        {
            this._WallName = wallName;
        }
    }

    /// <summary>
    /// A channel clicked in a wall area: the area's wall oid, its position and the channel oid.
    /// </summary>
    public class DoWallAreaArgs : EventArgs
    {
        public string _Walloid;
        public ushort _Rid;
        public string _Channeloid;

        public DoWallAreaArgs(string walloid, ushort rid, string channeloid)
        {
            this._Walloid = walloid;
            this._Rid = rid;
            this._Channeloid = channeloid;
        }
    }
}
