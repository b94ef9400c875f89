namespace ALTATO.Tools
{
    /// <summary>
    /// One node of a device, user, map or wall tree, kept in TreeNode.Tag. It is a value type
    /// with public fields, so callers fill a local and add boxed copies to a list.
    /// </summary>
    public struct TreeStruct
    {
        /// <summary>Parent oid; "\" marks the root.</summary>
        public string fFlag;
        public string kind;
        public string type;
        public string name;
        public string oid;
        public string sn;
        public string status;
        public int rightMask;
        public bool AuxiliarStream;
    }

    /// <summary>
    /// One entry of the older menu tree: flag is the own id, fFlag the parent id.
    /// </summary>
    public struct MenuStruct
    {
        public string flag;
        public string fFlag;
        public string name;
        public string tag;
        public string NodeType;
        public bool IsOnline;
    }
}
