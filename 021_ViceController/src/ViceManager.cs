using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace ViceController
{
    /// <summary>
    /// 副屏管理者
    /// </summary>
    public class ViceManager
    {
        /// <summary>
        /// 锁
        /// </summary>
        private object _viceProcessLock = new object();
        /// <summary>
        /// 服务器Uri。
        /// </summary>
        private string _serverUri = string.Empty;
        /// <summary>
        /// IPC服务名
        /// </summary>
        private string _ipcPortName = string.Empty;
        /// <summary>
        /// 副屏管理实例
        /// </summary>
        private static ViceManager _viceManager;
        /// <summary>
        /// 副屏进程
        /// </summary>
        private Process _viceProcess;
        /// <summary>
        /// 副屏进程的父进程监视线程
        /// </summary>
        private Thread _watchThread;

        /// <summary>
        /// 副屏程序启动状态
        /// </summary>
        public bool IsOn
        {
            get
            {
                // True from the moment InitVice assigns the new Process, before the host has
                // answered, until Dispose clears it. Between watch checks it does not tell whether
                // the child is still running.
                bool isVaild = false;
                lock (_viceProcessLock)
                {
                    isVaild = _viceProcess == null ? false : true;
                }
                return isVaild;
            }
        }

        #region 外部压力
        /// <summary>
        /// 请勿使用。
        /// </summary>
        private ViceManager()
        {
            // Background thread, so it does not keep the application alive. The loop has no exit
            // path and keeps checking even while no process is held.
            _watchThread = new Thread(_watchRun);
            _watchThread.IsBackground = true;
            _watchThread.Start();
        }
        /// <summary>
        /// 获取副屏管理者的实例。
        /// </summary>
        /// <returns></returns>
        public static ViceManager GetViceManager()
        {
            // Creates the instance on the first call. If the constructor throws, null is returned
            // and the next call tries again.
            if (_viceManager == null)
            {
                try
                {
                    _viceManager = new ViceManager();
                }
                catch (Exception)
                {
                    _viceManager = null;
                }
            }
            return _viceManager;
        }
        /// <summary>
        /// 监视线程的守护状态
        /// </summary>
        private void _watchRun()
        {
            while (true)
            {
                // Starts true and is set false only when a running process has the same id and
                // name as the stored one. A true value after the scan therefore means the child
                // was not found.
                bool isAlive = true;

                Process[] allProcess;
                lock (_viceProcessLock)
                {
                    try
                    {
                        if (_viceProcess != null)
                        {
                            allProcess = Process.GetProcesses();
                            foreach (Process p in allProcess)
                            {
                                // The id is compared first, so ProcessName is read only for a
                                // matching id. If another program got the same id, the name check
                                // keeps it from being taken for the child.
                                if (p.Id == _viceProcess.Id && p.ProcessName == _viceProcess.ProcessName)
                                {
                                    isAlive = false;
                                    break;
                                }
                            }
                            if (isAlive)
                            {
                                // Runs under the lock. Dispose sends exit and kills the process,
                                // swallowing any exception from either step for a process that has
                                // already ended, then clears the field so IsOn turns false.
                                this.Dispose();
                            }
                        }
                        //else 不做处理
                    }
                    catch (Exception) { }
                }//end lock

                // The lock is released before sleeping, so InitVice and Close can take it between
                // checks.
                Thread.Sleep(500);
            }
        }
        #endregion



        /// <summary>
        /// 初始化副屏程序。
        /// </summary>
        /// <param name="startupPath">软件启动位置</param>
        /// <param name="productVer">软件版本</param>
        /// <param name="serverConnStr">服务器连接串</param>
        /// <param name="branchNo">门店ID</param>
        /// <param name="stockNo">阁号</param>
        /// <param name="posId">竖号</param>
        /// <param name="operId"></param>
        /// <param name="processId">主程序ID</param>
        /// <param name="processName">主程序名</param>
        /// <param name="exceptionMsg">初始化失败返回的信息</param>
        /// <returns></returns>
        public int InitVice(string startupPath, string productVer, string serverConnStr, 
            string branchNo, string stockNo,string posId, string operId,
            int processId, string processName, out string exceptionMsg, int SXDisplayResult = 0)
        {
            // Return codes: 0 means started and answered; 1 means a required argument is null or
            // empty, or processId is negative; 2 means ViceDisplay.exe is missing. 3 means an
            // unexpected exception and 4 a failed Process.Start, both with the message in
            // exceptionMsg. 5 means no status 0 within about ten seconds, and 6 means a process is
            // already held.
            int result = 0;
            exceptionMsg = string.Empty;
            // Checked first, so a call while a process is held returns 6 even when its arguments
            // are invalid.
            if (this.IsOn)
            {
                result = 6;
            }
            //入参校验
            else if (string.IsNullOrEmpty(startupPath) || string.IsNullOrEmpty(productVer) 
                || string.IsNullOrEmpty(serverConnStr) || string.IsNullOrEmpty(branchNo) || string.IsNullOrEmpty(stockNo) || string.IsNullOrEmpty(posId) || string.IsNullOrEmpty(operId)
                || processId < 0 || string.IsNullOrEmpty(processName))
            {
                result = 1;
            }
            else
            {
                try
                {
                    // The executable must sit directly in startupPath. If it is missing, 2 is
                    // returned and no process is stopped or started.
                    string filePath = Path.Combine(startupPath, "ViceDisplay.exe");
                    if (File.Exists(filePath))
                    {
                        //初始化
                        Dispose();
                        _ipcPortName = Guid.NewGuid().ToString();

                        //启动副屏
                        StringBuilder startInfo = new StringBuilder();
                        // Each value is wrapped in double quotes and escaped by EscapeArg, so
                        // spaces, quotes and backslashes survive Windows argument parsing. The
                        // order is version, connection string, branch, stock, pos, operator,
                        // process id, process name, port name, SXDisplayResult.
                        startInfo.Append("\"");
                        // Only the version is trimmed; the other text values are passed as given.
                        startInfo.Append(EscapeArg(productVer.Trim()));
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(serverConnStr));
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(branchNo));
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(stockNo));
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(posId));
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(operId));                        
                        startInfo.Append("\" \"");
                        // The numbers and the GUID are appended without EscapeArg, since their
                        // text has no quotes or backslashes.
                        startInfo.Append(processId);
                        startInfo.Append("\" \"");
                        startInfo.Append(EscapeArg(processName));
                        startInfo.Append("\" \"");
                        startInfo.Append(_ipcPortName);
                        startInfo.Append("\" \"");
                        startInfo.Append(SXDisplayResult);
                        startInfo.Append("\"");

                        // Under the lock, so the watch thread cannot check or dispose the new
                        // process before _serverUri is set for it.
                        lock (_viceProcessLock)
                        {
                            try
                            {
                                _viceProcess = new Process();
                                _viceProcess.StartInfo = new ProcessStartInfo(filePath, startInfo.ToString());
                                _viceProcess.Start();

                                StringBuilder _serverUriString = new StringBuilder();
                                _serverUriString.Append("ipc://");
                                _serverUriString.Append(_ipcPortName);
                                _serverUriString.Append("/");
                                _serverUriString.Append(processId);
                                _serverUriString.Append(processName);
                                _serverUriString.Append(branchNo);
                                _serverUriString.Append(posId);
                                _serverUri = _serverUriString.ToString();                                
                            }
                            catch (Exception e)
                            {
                                exceptionMsg = e.Message;
                                result = 4;
                                // Dispose clears _viceProcess, which ends the wait loop below
                                // after its first pass and leaves result at 4.
                                Dispose();
                            }
                        }//end lock 

                        //确认副屏是否启动成功。10秒。
                        DateTime timeVaild = DateTime.Now.AddSeconds(10);
                        // Starts non-zero, so a timeout in which no poll succeeded counts as
                        // failure.
                        int chanelStatus = 1;
                        do
                        {
                            // Polls about every 200 ms for up to ten seconds, and always at least
                            // once.
                            Thread.Sleep(200);
                            try
                            {
                                // GetObject only builds a proxy; the connection is made by the
                                // GetChannelStatus call. An exception there means the host is not
                                // answering yet, and the loop tries again.
                                CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                                chanelStatus = shipper.GetChannelStatus();
                                if (chanelStatus == 0)
                                {
                                    break;
                                }
                            }
                            catch (Exception) { }
                        } while (_viceProcess != null && DateTime.Now <= timeVaild);

                        // Only a launch that did not already fail gets code 5. The held process is
                        // stopped, so IsOn returns false and a later call can start again.
                        if (result == 0 && chanelStatus != 0)
                        {
                            Dispose();
                            result = 5;
                        }
                    }
                    else
                    {
                        result = 2;
                    }
                }
                catch (Exception e)
                {
                    // Covers exceptions outside the inner lock block, such as an invalid
                    // startupPath given to Path.Combine.
                    exceptionMsg = e.Message;
                    result = 3;
                }
            }//end else
            return result;
        }

        /// <summary>
        /// 为命令行参数转义引号和反斜杠。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeArg(string value)
        {
            // Null becomes an empty string, which gives an empty quoted argument.
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // Backslashes are counted rather than copied until the next character shows whether
            // they stand before a quote.
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // Before a quote, each held backslash is doubled and one more escapes the
                    // quote, so a\"b becomes a\\\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Elsewhere backslashes stay literal, so C:\dir passes unchanged.
                    sb.Append('\\', backslashes);
                }
                backslashes = 0;
                sb.Append(ch);
            }
            // Trailing backslashes are doubled because InitVice puts a closing quote right after
            // the value. C:\dir\ becomes C:\dir\\, so that quote still ends the argument.
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        /// <summary>
        /// 关闭副屏程序。
        /// </summary>
        public void Close()
        {
            // Takes the lock so closing cannot interleave with a watch check or with the start
            // block of InitVice; Dispose itself does not lock.
            lock (_viceProcessLock)
            {
                this.Dispose();
            }//end lock
        }
        /// <summary>
        /// 内部方法，关闭副屏程序。
        /// </summary>
        private void Dispose()
        {
            // Stops the held process in guarded steps: it sends the host a queued exit command,
            // waits 200 ms, then kills the process whatever the first step did. _viceProcess is
            // set to null in every case, and _serverUri is left as it was.
            Dictionary<string, string> cmds = new Dictionary<string, string>();
            cmds.Add("exit", "");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 0;
            cmd.Cmds = cmds;
            try
            {
                if (_viceProcess != null)
                {
                    try
                    {
                        // Calls the remote Send directly rather than the protected Send, so no URI
                        // check happens here. A failure lands in the catch, and the kill still
                        // runs.
                        CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                        shipper.Send(cmd);
                        // Gives the host time to act on the exit command before the process is
                        // killed.
                        Thread.Sleep(200);
                    }
                    catch (Exception) { }
                    try
                    {
                        _viceProcess.Kill();
                    }
                    catch (Exception) { }
                }
                _viceProcess = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        protected bool Send(ViceCmd cmd)
        {
            // Returns false for a null command, a command with no entries, no URI before the first
            // InitVice, or any remoting error. True means only that the host queued the command.
            bool result = false;
            try
            {
                if (cmd != null && cmd.Cmds != null && cmd.Cmds.Count > 0 && !string.IsNullOrEmpty(this._serverUri))
                {
                    CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                    result = shipper.Send(cmd);
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 启动显示参数设置。
        /// </summary>
        /// <returns></returns>
        public bool ShowSettingFrom()
        {
            Dictionary<string, string> cmds = new Dictionary<string, string>();
            cmds.Add("show_setting", "");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 0;
            cmd.Cmds = cmds;
            return Send(cmd);
        }
        /// <summary>
        /// 启动副屏。
        /// </summary>
        /// <returns></returns>
        public bool ShowViceFrom()
        {
            Dictionary<string, string> cmds = new Dictionary<string, string>();
            cmds.Add("show_vice", "");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 0;
            cmd.Cmds = cmds;            
            cmd.ScreenId = 0;
            return Send(cmd);
        }
        public int ViceFromStatus
        {
            get
            {
                // Falls back to 1 when the proxy or the call fails. That is the same value the
                // host starts with.
                int status = 1;
                try
                {
                    CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                    status = shipper.GetViceFromStatus();
                }
                catch (Exception) { }
                return status;
            }
        }
        /// <summary>
        /// 副屏展示商品列表的状态
        /// </summary>
        public int ShowItemListStatus
        {
            get
            {
                // Falls back to 0 on failure, which matches the host's initial value.
                int status = 0;
                try
                {
                    CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                    status = shipper.GetShowItemListFlag();
                }
                catch (Exception) { }
                return status;
            }
        }
        public int UseSpecStatus
        {
            get
            {
                // Falls back to 0 on failure, while the host's own initial value is 1. A failed
                // call and a host that never set the flag therefore give different results.
                int status = 0;
                try
                {
                    CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                    status = shipper.GetUseSpecFlag();
                }
                catch (Exception) { }
                return status;
            }
        }
        /// <summary>
        /// 发送商品销售数据。
        /// </summary>
        /// <param name="data">商品销售数据</param>
        /// <returns></returns>
        public bool SendSellData(SellData data)
        {
            bool result = false;
            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                // SellData.GetData builds a fresh dictionary that always holds enter_sell, so Send
                // does not reject it as empty.
                cmd.Cmds = data.GetData();
                cmd.ScreenId = 0;
                result = Send(cmd);
            }
            return result;
        }
        /// <summary>
        /// Packs the rows into one string under sell_list. Fields are joined by char 1: number,
        /// name, affix, quantity, price with /unit when a unit is given, and amount. Rows are
        /// joined by char 2. Then char 3 precedes each of the current row index, total quantity,
        /// total amount and picture path. enter_sell is sent in the same command, and any exception
        /// yields false.
        /// </summary>
        public bool SendSellListData(List<SellListData> rowsData, string totalQty, string totalAmt, string currentItemPicPath, int currentRowIndex)
        {
            bool result = false;
            try
            {
                char x = Convert.ToChar(1);
                char y = Convert.ToChar(2);
                char z = Convert.ToChar(3);

                StringBuilder sbSellList = new StringBuilder();

                if (rowsData != null && rowsData.Count > 0)
                {
                    foreach (var sellData in rowsData)
                    {
                        sbSellList.Append(sellData.ItemNo);
                        sbSellList.Append(x);
                        sbSellList.Append(sellData.ItemName);
                        sbSellList.Append(x);
                        sbSellList.Append(sellData.ItemNameAffix);
                        sbSellList.Append(x);
                        sbSellList.Append(sellData.ItemQty);
                        sbSellList.Append(x);
                        sbSellList.Append(sellData.ItemPrice);
                        if (sellData.ItemUnit != null && !string.IsNullOrEmpty(sellData.ItemUnit.Trim()))
                        {
                            sbSellList.Append("/");
                            sbSellList.Append(sellData.ItemUnit.Trim());
                        }
                        sbSellList.Append(x);
                        sbSellList.Append(sellData.ItemAmt);
                        sbSellList.Append(y);
                    }

                    if (sbSellList.Length > 0)
                    {
                        // Drops the last row separator, so two rows give row1, char 2, row2 with
                        // nothing after.
                        sbSellList.Remove(sbSellList.Length - 1, 1);
                    }
                }
                else
                {
                    sbSellList.Append(string.Empty);
                }

                // int.MinValue or int.MaxValue becomes -1, and other values, including negatives,
                // pass through. With no rows the string begins directly with this char 3.
                int curIndex = currentRowIndex == int.MinValue || currentRowIndex == int.MaxValue ? -1 : currentRowIndex;
                sbSellList.Append(z);
                sbSellList.Append(curIndex);

                // Null totals or a null path become empty but keep their char 3, so all four
                // trailing sections are always present.
                string val = totalQty == null ? string.Empty : totalQty.Trim();
                sbSellList.Append(z);
                sbSellList.Append(val);
                
                val = totalAmt == null ? string.Empty : totalAmt.Trim();
                sbSellList.Append(z);
                sbSellList.Append(val);
                
                val = currentItemPicPath == null ? string.Empty : currentItemPicPath.Trim();
                sbSellList.Append(z);
                sbSellList.Append(val);

                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                // Adds to the lazily created dictionary instead of assigning a new one.
                cmd.Cmds.Add("sell_list", sbSellList.ToString());
                cmd.Cmds.Add("enter_sell", "");
                cmd.ScreenId = 0;
                result = Send(cmd);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }



            return result;
        }
        public bool EndSell()
        {
            bool result = false;
            Dictionary<string, string> cmds = new Dictionary<string, string>();
            cmds.Add("leave_sell", "");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 1;
            cmd.Cmds = cmds;
            cmd.ScreenId = 0;
            result = Send(cmd);
            return result;
        }
        /// <summary>
        /// 发送会员信息。
        /// </summary>
        /// <param name="data">会员信息</param>
        /// <returns></returns>
        public bool SendVipData(VipData data)
        {
            bool result = false;
            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                // VipData.GetData always holds vip_id, vip_name and vip_acc, so this command is
                // not empty.
                cmd.Cmds = data.GetData();
                cmd.ScreenId = 0;
                result = Send(cmd);
            }
            return result;
        }
        /// <summary>
        /// 发送称称重信息
        /// </summary>
        /// <param name="data">称重信息</param>
        /// <returns></returns>
        public bool SendWeightData(WeightData data)
        {
            bool result = false;
            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                cmd.Cmds = data.GetData();
                cmd.ScreenId = 0;
                result = Send(cmd);
            }
            return result;
        }
        /// <summary>
        /// 发送特价信息
        /// </summary>
        /// <param name="specData"></param>
        /// <param name="txtMsg"></param>
        /// <param name="soundsText"></param>
        /// <returns></returns>
        public bool SendSpecData(List<SpecData> specData, string txtMsg, string soundsText)
        {
            // Builds spec_list in this layout: for each item, number, name, picture path, price
            // and special price are joined by char 1, and items are joined by char 2. Then txtMsg
            // and soundsText each follow a char 3, but only when not blank. With both blank there
            // is no char 3; with only soundsText, it takes the first char 3 section.
            bool result = false;

            try
            {
                char x = Convert.ToChar(1);
                char y = Convert.ToChar(2);
                char z = Convert.ToChar(3);

                StringBuilder sbSpecList = new StringBuilder();

                if (specData != null && specData.Count > 0)
                {
                    foreach (var spec in specData)
                    {
                        sbSpecList.Append(spec.ItemNo);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemName);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemPicPath);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemPrice);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemSpecPrice);
                        sbSpecList.Append(y);
                    }

                    if (sbSpecList.Length > 0)
                    {
                        sbSpecList.Remove(sbSpecList.Length - 1, 1);
                    }
                }
                else
                {
                    sbSpecList.Append(string.Empty);
                }

                if (txtMsg != null && !string.IsNullOrEmpty(txtMsg.Trim()))
                {
                    sbSpecList.Append(z);
                    // Appended untrimmed, although blankness was tested on the trimmed text.
                    sbSpecList.Append(txtMsg);
                }
                if (soundsText != null && !string.IsNullOrEmpty(soundsText.Trim()))
                {
                    sbSpecList.Append(z);
                    sbSpecList.Append(soundsText);
                }

                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                cmd.Cmds.Add("spec_list", sbSpecList.ToString());
                cmd.ScreenId = 0;
                result = Send(cmd);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }

      

            return result;
        }
        /// <summary>
        /// Builds the same spec_list string as SendSpecData and also copies is_resounds into
        /// IsReSounds on the command.
        /// </summary>
        public bool SendSpecData_ex(List<SpecData> specData, string txtMsg, string soundsText,bool is_resounds)
        {
            bool result = false;

            try
            {
                char x = Convert.ToChar(1);
                char y = Convert.ToChar(2);
                char z = Convert.ToChar(3);

                StringBuilder sbSpecList = new StringBuilder();

                if (specData != null && specData.Count > 0)
                {
                    foreach (var spec in specData)
                    {
                        sbSpecList.Append(spec.ItemNo);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemName);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemPicPath);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemPrice);
                        sbSpecList.Append(x);
                        sbSpecList.Append(spec.ItemSpecPrice);
                        sbSpecList.Append(y);
                    }

                    if (sbSpecList.Length > 0)
                    {
                        sbSpecList.Remove(sbSpecList.Length - 1, 1);
                    }
                }
                else
                {
                    sbSpecList.Append(string.Empty);
                }

                if (txtMsg != null && !string.IsNullOrEmpty(txtMsg.Trim()))
                {
                    sbSpecList.Append(z);
                    sbSpecList.Append(txtMsg);
                }
                if (soundsText != null && !string.IsNullOrEmpty(soundsText.Trim()))
                {
                    sbSpecList.Append(z);
                    sbSpecList.Append(soundsText);
                }

                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                cmd.Cmds.Add("spec_list", sbSpecList.ToString());
                cmd.ScreenId = 0;
                cmd.IsReSounds = is_resounds;
                result = Send(cmd);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }



            return result;
        }
        public bool AbortSpec()
        {
            bool result = false;


            Dictionary<string, string> cmds = new Dictionary<string, string>();
            // Unlike the other marker commands, the value repeats the key instead of being empty.
            cmds.Add("abort_spec", "abort_spec");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 1;
            cmd.Cmds = cmds;
            cmd.ScreenId = 0;
            result = Send(cmd);

            return result;
        }
        public bool SendPayData(PayData data)
        {
            bool result = false;

            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                cmd.Cmds = data.GetData();
                cmd.ScreenId = 0;
                result = Send(cmd);
            }

            return result;
        }
        public bool SendPayCodeData(PayCodeData data)
        {
            bool result = false;

            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                cmd.CmdType = 1;
                cmd.Cmds = data.GetData();
                cmd.ScreenId = 0;
                // If GetData returns null or an empty dictionary, the Cmds setter ignores it and
                // the getter supplies a new empty one. The count is then 0, nothing is sent, and
                // false is returned.
                if (cmd.Cmds.Count > 0)
                {
                    result = Send(cmd);
                }
            }

            return result;
        }
        public bool EndPay()
        {
            bool result = false;
            Dictionary<string, string> cmds = new Dictionary<string, string>();
            cmds.Add("leave_pay", "");
            ViceCmd cmd = new ViceCmd();
            cmd.CmdType = 1;
            cmd.Cmds = cmds;
            cmd.ScreenId = 0;
            result = Send(cmd);
            return result;
        }
        /// <summary>
        /// 发送其他信息。
        /// </summary>
        /// <param name="cmdType">命令类型</param>
        /// <param name="screenId">屏号</param>
        /// <param name="data">数据信息</param>
        /// <returns></returns>
        public bool BaseSend(int cmdType, int screenId, BaseData data)
        {
            bool result = false;
            if (data != null)
            {
                ViceCmd cmd = new ViceCmd();
                // Out-of-range values are dropped by ViceCmd: cmdType 2 leaves type 0 and screenId
                // -5 leaves screen 0, and the command is still sent with those values.
                cmd.CmdType = cmdType;
                // For a plain BaseData this is its live extra-value dictionary, which the command
                // then holds by reference.
                cmd.Cmds = data.GetData();
                cmd.ScreenId = screenId;
                result = Send(cmd);
            }
            return result;
        }
        /// <summary>
        /// 保存副屏配置信息
        /// </summary>
        /// <param name="settingInfo">配置信息实体</param>
        /// <returns></returns>
        public bool SaveSettingInfo(SettingInfo settingInfo)
        {
            return XmlFileAdapter.Write(settingInfo);
        }
        /// <summary>
        /// 读取副屏配置信息
        /// </summary>
        /// <returns></returns>
        public SettingInfo ReadSettingInfo()
        {
            return XmlFileAdapter.Read();
        }
        /// <summary>
        /// 发送人脸
        /// </summary>
        /// <param name="image"></param>
        /// <param name="status"></param>
        public void SendFaceData(string image, int status)
        {
            try
            {
                Dictionary<string, string> outData = new Dictionary<string, string>();
                // Status 0 sends the image under in_face_data. Any other status sends
                // out_face_data with an empty value and ignores image. The Send result is
                // discarded.
                if (status == 0)
                {
                    outData.Add("in_face_data", image);
                }
                else
                {
                    outData.Add("out_face_data", "");
                }

                ViceCmd cmdOut = new ViceCmd();
                cmdOut.CmdType = 1;
                cmdOut.Cmds = outData;
                cmdOut.ScreenId = 0;
                this.Send(cmdOut);
            }
            catch (Exception) { }
        }

        #region 远程锁功能需求
        
        #region 函数名：向副屏程序发送远程锁程序指令
        /// <summary>
        /// 该程序功能实现为向副屏发送远程锁需求。
        /// </summary>
        /// <param name="lockNo">需要传送的远程锁编码</param>
        /// <return></return>
        public bool SendLockNo(string lockNo)
        {
            bool result = false;
            try
            {
                // A null or blank lock number sends nothing and returns false.
                if (lockNo != null && !string.IsNullOrEmpty(lockNo.Trim()))
                {
                    int viceStatus = 1;
                    try
                    {
                        // Asks the host for its window status first. On failure the status stays
                        // 1.
                        CmdShipper shipper = (CmdShipper)Activator.GetObject(typeof(CmdShipper), _serverUri);
                        viceStatus = shipper.GetViceFromStatus();
                    }
                    catch (Exception) {viceStatus = 1; }

                    Dictionary<string, string> cmds = new Dictionary<string, string>();
                    cmds.Add("lock_no", lockNo.Trim());
                    ViceCmd cmd = new ViceCmd();

                    // Window status 0 gives type 1. Anything else, including an unreachable host,
                    // gives type 0.
                    if (viceStatus == 0)
                    {
                        cmd.CmdType = 1;
                    }
                    else
                    {
                        cmd.CmdType = 0;
                    }
                    cmd.Cmds = cmds;
                    cmd.ScreenId = 0;
                    result = this.Send(cmd);
                }
            }
            catch (Exception) { result = false; }

            return result;
        }
        #endregion
        
        #endregion
    }
}
