/*
 * Wraps a few Win32 calls: message sending and mouse capture release for moving windows, idle time
 * since the last user input, and working-set resizing.
 */
using System;
using System.Runtime.InteropServices;

namespace ALTATO.Utility
{
    public class Altato_Public_Para
    {
        public const uint WmSyscommand = 0x112;
        public const int ScMove = 0xF010;
        public const int Htcaption = 0x2;

        [DllImport("User32.DLL")]
        public static extern int SendMessage(IntPtr hWnd, uint msgs, int wParam, int lParam);

        [DllImport("User32.DLL")]
        public static extern bool ReleaseCapture();

        public struct Lastinputinfo
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public uint dwTime;
        }
 
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetLastInputInfo(ref Lastinputinfo plii);

        /// <summary>
        /// Returns the milliseconds since the last keyboard or mouse input, or 0 if
        /// GetLastInputInfo fails. The unchecked uint subtraction survives tick wrap-around: for
        /// example, 100 minus 4294967200 gives 196.
        /// </summary>
        public static long GetIdleTick()
        {
            Lastinputinfo lastii = new Lastinputinfo();

            // GetLastInputInfo requires cbSize to be set to the struct size before the call.
            lastii.cbSize = Marshal.SizeOf(lastii);

            if (!GetLastInputInfo(ref lastii))
                return 0;

            return unchecked((uint)Environment.TickCount - lastii.dwTime);
        }

        //优化内存使用
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

    }
}
