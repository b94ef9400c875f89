using System.Collections;
using System.IO;

namespace ALTATO.Tools.MyString
{
    /// <summary>
    /// Input checks for the forms. Each returns true when the input is acceptable, except
    /// CheckSameDVR, whose true refuses the selection.
    /// </summary>
    public static class ClassValidator
    {
        /// <summary>True when the text is not empty.</summary>
        public static bool checkNull(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        /// <summary>True when the text is a whole number that fits an int.</summary>
        public static bool checkInt(string str)
        {
            int i;
            return int.TryParse(str, out i);
        }

        /// <summary>True for a dotted IPv4 address: four numbers 0 to 255.</summary>
        public static bool IsIpStr(string str)
        {
            if (str == null)
                return false;
            string[] parts = str.Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                int n;
                if (part.Length == 0 || part.Length > 3 || !int.TryParse(part, out n) || n < 0 || n > 255 || part[0] == '+' || part[0] == '-')
                    return false;
            }
            return true;
        }

        /// <summary>True when the name is not blank and holds no character a file name may not.</summary>
        public static bool IsFileName(string str)
        {
            if (string.IsNullOrEmpty(str) || str.Trim().Length == 0)
                return false;
            return str.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && str.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) < 0;
        }

        /// <summary>
        /// Takes channel oids (each its device's oid plus "\enc=N") and returns true when they do
        /// not all belong to one device.
        /// </summary>
        public static bool CheckSameDVR(ArrayList channelOids)
        {
            string dvr = null;
            foreach (object o in channelOids)
            {
                string oid = o.ToString();
                int i = oid.LastIndexOf('\\');
                string own = i > 0 ? oid.Substring(0, i) : oid;
                if (dvr == null)
                    dvr = own;
                else if (dvr != own)
                    return true;
            }
            return false;
        }
    }
}
