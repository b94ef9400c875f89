namespace ALTATO.Utility
{
    /// <summary>
    /// A combo-box entry: an id kept behind a shown name.
    /// </summary>
    public class ListItem
    {
        public string ID;
        public string Name;

        public ListItem(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A tree object kept in a list: its oid, name and serial number.
    /// </summary>
    public class TreeListItem
    {
        public string ID;
        public string Name;
        public string SN;

        public TreeListItem(string id, string name, string sn)
        {
            this.ID = id;
            this.Name = name;
            this.SN = sn;
        }
    }
}
