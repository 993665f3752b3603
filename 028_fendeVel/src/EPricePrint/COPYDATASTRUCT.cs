using System;
using System.Runtime.InteropServices;

namespace fendeVel.EPricePrint
{
    /// <summary>WM_COPYDATA 的数据</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        /// <summary>
        /// Marshalled as an ANSI, null-terminated string; cbData gives its byte length.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
