using System.Windows.Forms;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// One channel of a cycle (patrol) preview: shown for CycTime seconds in turn with the others.
    /// </summary>
    public class CyclePrivItem
    {
        public string Oid;
        public int CycTime;
        public bool isSubStream;
        public TreeStruct tsTag;
        public TreeNode curNode;
    }
}
