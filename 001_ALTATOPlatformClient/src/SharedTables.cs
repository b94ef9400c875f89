/*
 * Holds three static string-to-int dictionaries shared within the assembly.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;

internal class SharedTables
{
    /// <summary>
    /// Not initialised here; each stays null until assigned.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, int> FirstTable;
    internal static System.Collections.Generic.Dictionary<string, int> SecondTable;
    internal static System.Collections.Generic.Dictionary<string, int> ThirdTable;
}
