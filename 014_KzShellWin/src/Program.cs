/*
 * Exits early when more than one process named KzStart is running; otherwise it hides its own
 * console window, then loads KzMemberPay.dll by reflection and calls ChangeConfig on a new
 * PaymentMethod instance. ConsoleHelper finds a console window by class and title through user32
 * to hide or show it.
 */
using System;
using System.Runtime.InteropServices;

namespace KzShellWin
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            System.Diagnostics.Process[] pro= System.Diagnostics.Process.GetProcessesByName("KzStart");
            // This counts processes named KzStart, not this program; zero or one lets startup
            // continue.
            if (pro.Length > 1) return;
            ConsoleHelper.hideConsole();

            ChangeConfig();

            return;
        }

        private static void ChangeConfig()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(@"KzMemberPay.dll");
            // GetType returns null for an unknown name, so the next line would then throw.
            Type oType = assembly.GetType("KzMemberPay.Command.PaymentMethod");
            System.Reflection.MethodInfo m = oType.GetMethod("ChangeConfig");

            object paymentMethod = assembly.CreateInstance("KzMemberPay.Command.PaymentMethod");
            // The null argument array means ChangeConfig must take no parameters.
            m.Invoke(paymentMethod, null);
        }
    }
    public static class ConsoleHelper
    {
        //通过name来隐藏和显示窗口
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);

        /**
         * ConsoleTitle:控制台的名字，为空时使用Console.Title
         */
        public static void hideConsole(string ConsoleTitle = "")
        {
            // An empty title falls back to this process's current console title.
            ConsoleTitle = string.IsNullOrEmpty(ConsoleTitle) ? Console.Title : ConsoleTitle;
            IntPtr ptr = FindWindow("ConsoleWindowClass", ConsoleTitle);

            if (ptr != IntPtr.Zero)
            {
                // 0 is SW_HIDE; showConsole passes 1, SW_SHOWNORMAL.
                ShowWindow(ptr, 0);
            }
        }
        public static void showConsole(string ConsoleTitle = "")
        {
            ConsoleTitle = string.IsNullOrEmpty(ConsoleTitle) ? Console.Title : ConsoleTitle;
            IntPtr ptr = FindWindow("ConsoleWindowClass", ConsoleTitle);

            if (ptr != IntPtr.Zero)
                ShowWindow(ptr, 1);
        }
    }
}
