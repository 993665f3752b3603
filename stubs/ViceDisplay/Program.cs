// Stand-in for ViceDisplay.exe, the customer-display (second screen) program: no screen, it serves CmdShipper over IPC
// and logs every command it receives to ViceDisplay.log beside the exe.
// Arguments (ViceManager): productVer connStr branchNo stockNo posId operId processId processName ipcPort [sxDisplay];
// ViceManagerForPB passes the same nine with "notNull" in place of connStr, stockNo and operId.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using ViceController;

namespace ViceDisplay
{
    internal static class Program
    {
        private static readonly object LogLock = new object();
        private static readonly ManualResetEvent ExitEvent = new ManualResetEvent(false);
        private static string _logPath;
        private static string _port;

        private static int Main(string[] args)
        {
            _logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ViceDisplay.log");
            if (args.Length < 9)
            {
                Log("bad arguments: " + args.Length);
                return 1;
            }
            int hostPid;
            if (!int.TryParse(args[6], out hostPid))
            {
                Log("bad host process id: " + args[6]);
                return 1;
            }
            _port = args[8];
            // The object name is the one ViceManager builds its URI with: <pid><name><branch><pos>.
            string objectUri = args[6] + args[7] + args[2] + args[4];
            Log(string.Format("start pid={0} ver={1} conn={2} branch={3} stock={4} pos={5} oper={6} host={7}/{8} uri=ipc://{9}/{10} sx={11}",
                Process.GetCurrentProcess().Id, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], _port, objectUri,
                args.Length > 9 ? args[9] : ""));

            // The display reads the settings the POS saved (ViceSetting.xml beside it) for the item-list flag.
            SettingInfo setting = XmlFileAdapter.Read();
            CmdShipper.SetShowItemListFlag(setting != null && setting.IsShowItemList ? 1 : 0);

            CmdShipper.SetExecut(Execute);
            ChannelServices.RegisterChannel(new IpcChannel(_port), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(CmdShipper), objectUri, WellKnownObjectMode.Singleton);
            CmdShipper.SetChannelStatus(0);

            // Runs until told to exit or until the host program is gone.
            while (!ExitEvent.WaitOne(500))
            {
                if (!IsRunning(hostPid))
                {
                    Log("host " + hostPid + " gone");
                    break;
                }
            }
            CmdShipper.SetChannelStatus(1);
            Log("exit");
            return 0;
        }

        private static bool IsRunning(int pid)
        {
            try
            {
                return !Process.GetProcessById(pid).HasExited;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Drains the command queue (CmdShipper calls this after each command it queues).</summary>
        private static void Execute(string unused)
        {
            ViceCmd cmd;
            while ((cmd = CmdShipper.GetViceCmd()) != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("cmd type={0} screen={1} resounds={2}", cmd.CmdType, cmd.ScreenId, cmd.IsReSounds);
                foreach (var kv in cmd.Cmds)
                {
                    sb.Append(" | ").Append(kv.Key).Append('=').Append(Escape(kv.Value));
                }
                Log(sb.ToString());

                if (cmd.CmdType == 0 && cmd.Cmds.ContainsKey("exit"))
                {
                    ExitEvent.Set();
                }
                if (cmd.CmdType == 0 && cmd.Cmds.ContainsKey("show_vice"))
                {
                    CmdShipper.SetViceFromStatus(0);
                }
            }
        }

        /// <summary>Writes the separator characters 0x1-0x3 as \1, \2, \3 so each command stays on one line.</summary>
        private static string Escape(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("\u0001", "\\1").Replace("\u0002", "\\2")
                .Replace("\u0003", "\\3").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static void Log(string line)
        {
            lock (LogLock)
            {
                File.AppendAllText(_logPath, DateTime.Now.ToString("HH:mm:ss.fff") + " [" + _port + "] " + line + Environment.NewLine);
            }
        }
    }
}
