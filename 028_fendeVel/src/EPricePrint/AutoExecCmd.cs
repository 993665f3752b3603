/*
 * Runs commands that another process leaves in a shared memory map, so this print window can be
 * told from outside to reprint or to close. GetInstruct starts a background thread that reads the
 * map once a second and passes each new command name to ExecMethod. ExecMethod moves the call onto
 * the form's UI thread. The static MainForm.IsStop flag is shared by the poller and the close
 * command: once it is set, polling ends.
 */
using fendeVel.Infrastructure.UI;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    public static class AutoExecCmd
    {
        public static  void GetInstruct(MainForm form) {
            //将启动信息和监测调价单分开，方方便监测启动信息
            new System.Threading.Thread(
                   delegate () {
                       // Holds the largest counter value handled so far. Because it starts at 0,
                       // an entry whose value is 0 or less never runs.
                       int iSencTime = 0;
                       while (true) {
                           if (!MainForm.IsStop)
                           {
                               Dictionary<string, int> list = Infrastructure.MemoryMappedHelper.ReadDataByMemory("fendeVelPrint");
                               if (list != null)
                               {
                                   KeyValuePair<string, int> item = list.FirstOrDefault();
                                   // On an empty dictionary, FirstOrDefault returns a pair with a
                                   // null key, which this check skips. A command runs only when
                                   // its counter goes up, so the same entry read again on later
                                   // polls does not run twice.
                                   if (!string.IsNullOrEmpty(item.Key) && item.Value > iSencTime)
                                   {
                                       EPricePrint.AutoExecCmd.ExecMethod(form, item.Key);
                                       iSencTime = item.Value;
                                   }
                               }
                           }
                           else {
                               break;
                           }
                           System.Threading.Thread.Sleep(1000);
                       }

                   }) { IsBackground = true }.Start();
        }

        public static void ExecMethod(MainForm form,string methodName) {
            if (form.InvokeRequired)
            {
                // Invoke is synchronous, so the polling thread waits for the command to finish
                // before it records the counter and sleeps.
                form.Invoke((MethodInvoker)delegate () { ExecMethod(form, methodName); });
                return;
            }
            //重新打印
            if (methodName == "AutoPrint")
            {
                form.AutoPrint();
            }
            else if (methodName == "PrintClose") {
                // The flag is set before Close so the polling loop breaks on its next pass. Any
                // other command name is ignored.
                MainForm.IsStop = true;
                form.Close();
            }
        }

        public class ApiResult
        {
            /// <summary>
            /// A new result counts as a success until code sets success to false.
            /// </summary>
            public ApiResult() { this.success = true; }

            /// <summary>
            /// 是否成功
            /// </summary>
            public bool success { get; set; }
            /// <summary>
            /// 错误信息
            /// </summary>
            public string message { get; set; }
            /// <summary>
            /// 返回数据
            /// </summary>
            public object data { get; set; }
        }
    }
}
