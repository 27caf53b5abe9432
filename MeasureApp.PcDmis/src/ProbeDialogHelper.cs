using System;
using System.Runtime.InteropServices;
using System.Text;

// This file provides Win32 P/Invoke helpers that simulate clicking the
// "Cancel" button on the PC-DMIS Probe Utilities modal dialog.
//
// How it works:
//   1. EnumWindows iterates over every top-level window on the desktop.
//   2. When it finds one whose title starts with "Probe Utilities" or "测头工具框"
//      (English and Chinese), EnumChildWindows iterates over its child controls.
//   3. When a child with a matching "Cancel" text is found, PostMessage sends
//      BM_CLICK (0xF5) to the button, simulating a click.

namespace MeasureApp.PcDmis
{
    /// <summary>
    /// Finds the PC-DMIS "Probe Utilities" modal dialog and clicks its
    /// "Cancel" button through Win32 window messages.
    /// </summary>
    internal static class ProbeDialogHelper
    {
        /// <summary>
        /// BM_CLICK (0xF5) sends a synthetic click to a button window,
        /// triggering the button's click handler without requiring raw
        /// mouse input simulation.
        /// </summary>
        private const int BM_CLICK = 0xF5;

        /// <summary>
        /// Hides the PC-DMIS "Probe Utilities" modal dialog by finding its
        /// child "Cancel" button and sending it a click message.
        /// </summary>
        /// <returns>True if the dialog was found.</returns>
        public static bool HideProbeBox()
        {
            try
            {
                bool found = false;
                EnumWindows(delegate (IntPtr handle, IntPtr extra)
                {
                    // The buffer is twice the reported length so the title is not truncated.
                    // GetWindowTextLength may report more than the real length for some text,
                    // never less.
                    StringBuilder text = new StringBuilder(GetWindowTextLength(new HandleRef(null, handle)) * 2);
                    GetWindowText(new HandleRef(null, handle), text, text.Capacity);
                    string title = text.ToString();
                    // Titles are matched by prefix in English and Chinese, so the dialog is found
                    // in either UI language even when the title has a suffix.
                    if (title.StartsWith("Probe Utilities") || title.StartsWith("测头工具框"))
                    {
                        // Only the first matching top-level window is processed. found is set even
                        // if no Cancel button was present, so true does not confirm a click.
                        EnumChildWindows(handle, delegate (int childHwnd, int lParam)
                        {
                            StringBuilder childText = new StringBuilder(GetWindowTextLength(new HandleRef(null, (IntPtr)childHwnd)) * 2);
                            GetWindowText(new HandleRef(null, (IntPtr)childHwnd), childText, childText.Capacity);
                            string childTitle = childText.ToString();
                            // The English "Cancel" match ignores case, while the Chinese match is
                            // exact.
                            if (childTitle.StartsWith("Cancel", StringComparison.OrdinalIgnoreCase) || childTitle.StartsWith("取消"))
                            {
                                // PostMessage queues the click and returns at once, so the dialog
                                // may still be open when this method returns. Returning false
                                // stops the search after the first matching button.
                                PostMessage((IntPtr)childHwnd, BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                                return false;
                            }
                            return true;
                        }, 0);
                        found = true;
                        return false; // stop enumerating more windows
                    }
                    return true;
                }, IntPtr.Zero);
                return found;
            }
            catch
            {
                return false;
            }
        }

        // Win32 P/Invoke declarations for top-level and child window enumeration,
        // window title queries, and message posting.
        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr hWndParent, EnumChildProc lpEnumFunc, int lParam);

        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// Child handles are declared as int here rather than IntPtr, and are cast back to IntPtr
        /// before use.
        /// </summary>
        private delegate bool EnumChildProc(int hwnd, int lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc callback, IntPtr extraData);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(HandleRef hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowTextLength(HandleRef hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

    }
}
