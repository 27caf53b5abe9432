/*
 * Declares user32 window functions as P/Invoke entry points. Callers get a window handle with
 * FindWindow or FindWindowEx, then query it, restore it or bring it to the front with the other
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace CommonUtils.Tools
{
    /// <summary>user32 window functions used to find and raise the host's windows (Windows only).</summary>
    public static class Win32Lib
    {
        /// <summary>
        /// CharSet.Auto binds the Unicode (W) variant of the function on Windows.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Returns the id of the thread that created the window; the owning process id comes back
        /// in lpdwProcessId.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool IsWindow(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
