using System.Runtime.InteropServices;

namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// SYSTEMTIME for WinApi.SetLocalTime.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        /// <summary>
        /// Field order and the 16-bit width must match the Win32 SYSTEMTIME layout. Sequential
        /// layout keeps the declared order.
        /// </summary>
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
}
