/*
 * Exposes two user32.dll functions through P/Invoke: one brings a window to the foreground and one
 * generates mouse input; the mouse_event import records the last Win32 error.
 */
using System;
using System.Runtime.InteropServices;

namespace ViceController
{
    public class Win32DLL
    {
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "mouse_event", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);
    }
}
