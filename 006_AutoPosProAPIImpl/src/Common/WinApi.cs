using System;
using System.Security;
using System.Runtime.InteropServices;


namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// P/Invoke declarations for drawing text directly on a device context and for setting the
    /// machine clock.
    /// </summary>
    public sealed class WinApi
    {
        /// <summary>
        /// 文本背景
        /// </summary>
        public const int TRANSPARENT = 1;

        /// <summary>
        /// 文本背景
        /// </summary>
        public const int OPAQUE = 2;

        /// <summary>
        /// 文本最多一行
        /// </summary>
        public const int DT_SINGLELINE = 0x00000020;

        /// <summary>
        /// 文本水平对齐左
        /// </summary>
        public const int DT_LEFT = 0x00000000;

        /// <summary>
        /// 文本垂直对齐中
        /// </summary>
        public const int DT_VCENTER = 0x00000004;

        /// <summary>
        /// 计算文本宽度
        /// </summary>
        public const int DT_CALCRECT = 0x00000400;

        /// <summary>
        /// Sequential layout keeps the field order left, top, right, bottom, matching the Win32
        /// RECT that DrawText reads and writes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;

            public int top;

            public int right;

            public int bottom;
        }

        /// <summary>
        /// 设置文本提供输出模式
        /// </summary>
        /// <param name="hdc">设备环境 DC</param>
        /// <param name="iBkMode">输出模式参数</param>
        /// <returns>文本之前背景模式</returns>
        [DllImport("gdi32.dll", SetLastError=false)]
        public static extern int SetBkMode(IntPtr hdc, int iBkMode);

        /// <summary>
        /// 设置文本颜色
        /// </summary>
        /// <param name="hdc">设备环境 DC</param>
        /// <param name="crColor">文本颜色</param>
        /// <returns>文本之前文本颜色</returns>
        [DllImport("gdi32.dll", SetLastError=false)]
        public static extern int SetTextColor(IntPtr hdc, int crColor);

        /// <summary>
        /// 将一个对象复选到指定的文本环境对象
        /// </summary>
        /// <param name="hdc">设备环境 DC</param>
        /// <param name="hgdiobj">GDI 对象，字体、画笔等</param>
        /// <returns>文本之前对象</returns>
        [DllImport("gdi32.dll", SetLastError=false)]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="hObject">GDI 对象</param>
        /// <returns>成功/失败</returns>
        [DllImport("gdi32.dll", SetLastError=false, ExactSpelling=true)]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Passing -1 as nCount tells DrawText the string is null-terminated. With DT_CALCRECT it
        /// only measures and updates lpRect's right and bottom, drawing nothing. CharSet.Auto
        /// selects DrawTextW on NT systems.
        /// </summary>
        [DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=false)]
        public static extern int DrawText(IntPtr hdc, string lpString, int nCount, 
            ref WinApi.RECT lpRect, int uFormat);

        /// <summary>
        /// 这是SetLocalTime 设置本地时间函数
        /// </summary>
        /// <param name="lpSystemTime"></param>
        /// <returns></returns>
        [DllImport("Kernel32.dll", SetLastError = true, EntryPoint = "SetLocalTime")]
        public static extern int SetLocalTime(ref SystemTime lpSystemTime);
    }
}
