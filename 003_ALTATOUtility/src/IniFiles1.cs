/*
 * Wraps the Win32 profile functions to read and write key values in one ini file, whose path is
 * fixed at construction.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace ALTATO.Utility
{
    public class IniFiles1
    {
        public string path;
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        public IniFiles1(string INIPath)
        {
            path = INIPath;
        }

        public void IniWritevalue(string Section, string Key, string value)
        {
            WritePrivateProfileString(Section, Key, value, this.path);
        }

        /// <summary>
        /// Reads at most 499 characters into a 500-character buffer, so longer values are cut. A
        /// missing file, section or key yields the empty default.
        /// </summary>
        public string IniReadvalue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(500);
            int i = GetPrivateProfileString(Section, Key, "", temp, 500, this.path);
            return temp.ToString();
        }
    }
}
