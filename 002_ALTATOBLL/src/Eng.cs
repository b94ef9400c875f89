/*
 * Shared static holder: Ini is the reader other classes call for localized text, and it sits
 * alongside button and prompt strings.
 */
using System.Windows.Forms;
using System.IO;
using ALTATO.Tools;
namespace ALTATO.BLL
{
    public class Eng
    {
        public static string filePath0;
        public static IniFiles Ini; //Ini File

        public static string OK;
        public static string Cancel;
        public static string VerificationPrompt;
        
    }
}
