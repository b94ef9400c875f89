using System;

namespace ALTATO.Tools.HandleEventArgs
{
    /// <summary>
    /// A device-tree event from the platform: what happened, to which object, its type and name.
    /// </summary>
    public class HandleEquipEventArgs : EventArgs
    {
        public int Eventtype;
        public string Oid;
        public int Type;
        public string Name;

        public HandleEquipEventArgs(int eventtype, string oid, int type, string name)
        {
            this.Eventtype = eventtype;
            this.Oid = oid;
            this.Type = type;
            this.Name = name;
        }
    }
}
