using ALTATO.Utility;

namespace ALTATO.Tools
{
    /// <summary>
    /// The ini reader the forms use. It is Utility's IniFiles1 under the name the callers know.
    /// </summary>
    public class IniFiles : IniFiles1
    {
        public IniFiles(string INIPath) : base(INIPath)
        {
        }
    }
}
