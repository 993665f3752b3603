using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace ViceController
{
    public class ViceManagerForPB
    {
        /// <summary>
        /// Escapes a value for use inside double quotes under the Windows command-line parsing
        /// rules. Backslashes are counted and are doubled only when they come before a quote or the
        /// end of the value. For example, a"b becomes a\"b, and C:\dir\ becomes C:\dir\\ so the
        /// last backslash does not escape the closing quote. Null gives an empty string.
        /// </summary>
        private static string EscapeArg(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sbEscaped = new StringBuilder();
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                // A quote needs each backslash before it doubled plus one more to escape the quote
                // itself; two backslashes followed by a quote become five backslashes and then the
                // quote.
                if (ch == '"')
                {
                    sbEscaped.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sbEscaped.Append('\\', backslashes);
                }
                sbEscaped.Append(ch);
                backslashes = 0;
            }
            // Trailing backslashes are doubled because the caller adds a closing quote right after
            // this text.
            sbEscaped.Append('\\', backslashes * 2);
            return sbEscaped.ToString();
        }

        /// <summary>
        /// If any string argument is empty or processId is negative, nothing is started and null is
        /// returned. If ViceDisplay.exe is missing, a new entity is returned with no process id or
        /// URI assigned. A failed start or a timeout kills any process that was started and returns
        /// null.
        /// </summary>
        public ViceEntityForPB InitVice(string startupPath, string productVer, string branchNo, string posId, int processId, string processName)
        {
            ViceEntityForPB viceEntity = null;
            Process pViceScreen = null;
            try
            {
                if (!string.IsNullOrEmpty(startupPath) && !string.IsNullOrEmpty(productVer) && !string.IsNullOrEmpty(branchNo) && !string.IsNullOrEmpty(posId) && !string.IsNullOrEmpty(processName) && processId > -1)
                {
                    viceEntity = new ViceEntityForPB();

                    string exeFilePath = Path.Combine(startupPath, "ViceDisplay.exe");
                    if (File.Exists(exeFilePath))
                    {

                        // A new GUID serves as the last command-line argument and as the IPC port
                        // name in ServerUri, so each launch gets its own channel name.
                        Guid gid = Guid.NewGuid();
                        string xmlPath = gid.ToString();

                        StringBuilder sbArgs = new StringBuilder();
                        // Arguments in order are: productVer (trimmed), the literal "notNull",
                        // branchNo, "notNull", posId, "notNull", processId, processName and the
                        // GUID, each in quotes. processId is numeric and a GUID string has no
                        // quotes or backslashes, so neither goes through EscapeArg.
                        sbArgs.Append("\"");
                        sbArgs.Append(EscapeArg(productVer.Trim()));
                        sbArgs.Append("\" \"");
                        sbArgs.Append("notNull");
                        sbArgs.Append("\" \"");
                        sbArgs.Append(EscapeArg(branchNo));
                        sbArgs.Append("\" \"");
                        sbArgs.Append("notNull");
                        sbArgs.Append("\" \"");
                        sbArgs.Append(EscapeArg(posId));
                        sbArgs.Append("\" \"");
                        sbArgs.Append("notNull");
                        sbArgs.Append("\" \"");
                        sbArgs.Append(processId);
                        sbArgs.Append("\" \"");
                        sbArgs.Append(EscapeArg(processName));
                        sbArgs.Append("\" \"");
                        sbArgs.Append(xmlPath);
                        sbArgs.Append("\"");
                        pViceScreen = new Process();
                        pViceScreen.StartInfo = new ProcessStartInfo(exeFilePath, sbArgs.ToString());
                        pViceScreen.Start();

                        StringBuilder sbUri = new StringBuilder();
                        sbUri.Append("ipc://");
                        sbUri.Append(xmlPath);
                        sbUri.Append("/");
                        sbUri.Append(processId);
                        sbUri.Append(processName);
                        sbUri.Append(branchNo);
                        sbUri.Append(posId);

                        viceEntity.ViceProcessId = pViceScreen.Id;
                        viceEntity.ServerUri = sbUri.ToString();

                        // Polls every 200 ms for about 10 seconds. Errors while the child is still
                        // starting are swallowed and the loop retries, keeping vst at its last
                        // value, which starts at 1. Only a status of 0 ends the wait early.
                        DateTime dtStart = DateTime.Now;
                        int vst = 1;
                        do
                        {
                            System.Threading.Thread.Sleep(200);
                            try
                            {
                                CmdShipper iShow = (CmdShipper)Activator.GetObject(typeof(CmdShipper), viceEntity.ServerUri);
                                vst = iShow.GetChannelStatus();
                                if (vst == 0)
                                {
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        } while ((DateTime.Now - dtStart).TotalSeconds <= 10);

                        // A non-zero status after the deadline throws, and the catch below then
                        // kills the child and returns null.
                        if (vst != 0)
                        {
                            throw new Exception("启动超时");
                        }
                    }
                }
            }
            catch
            {
                // Kill can throw if the process has already exited; that error is ignored so
                // cleanup always ends with a null result.
                if (pViceScreen != null)
                {
                    try
                    {
                        pViceScreen.Kill();
                    }
                    catch
                    {
                    }
                    pViceScreen = null;
                }
                viceEntity = null;
            }

            return viceEntity;
        }

        /// <summary>
        /// Checks only that a process with the stored id exists, without contacting the remote
        /// object. GetProcessById throws when there is no such process, and the catch turns that
        /// into false.
        /// </summary>
        public bool IsOn(ViceEntityForPB viceEntity)
        {
            bool isOn = false;
            try
            {
                if (viceEntity != null && viceEntity.ViceProcessId > 0 && Process.GetProcessById(viceEntity.ViceProcessId) != null)
                {
                    isOn = true;
                }
            }
            catch
            {
            }
            return isOn;
        }

        /// <summary>
        /// Kills the display process by its stored id. A missing process or a refused kill is
        /// ignored without any report.
        /// </summary>
        public void Close(ViceEntityForPB viceEntity)
        {
            try
            {
                if (viceEntity != null && viceEntity.ViceProcessId > 0)
                {
                    Process pViceScreen;
                    if ((pViceScreen = Process.GetProcessById(viceEntity.ViceProcessId)) != null)
                    {
                        pViceScreen.Kill();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false for a null entity, an empty URI or an empty command set without contacting
        /// the process. Activator.GetObject only builds a proxy, so connection failures show up on
        /// the Send call and become false.
        /// </summary>
        private bool Send(ViceEntityForPB viceEntity, ViceCmd cmd)
        {
            bool isSent = false;
            try
            {
                if (viceEntity != null && !string.IsNullOrEmpty(viceEntity.ServerUri) && cmd != null && cmd.Cmds != null && cmd.Cmds.Count > 0)
                {
                    CmdShipper iShow = (CmdShipper)Activator.GetObject(typeof(CmdShipper), viceEntity.ServerUri);

                    isSent = iShow.Send(cmd);
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public bool ShowSettingFrom(ViceEntityForPB viceEntity)
        {
            try
            {
                // These form commands use CmdType 0, while the sell, VIP, pay and leave commands
                // below use 1.
                Dictionary<string, string> dicCmds = new Dictionary<string, string>();
                dicCmds.Add("show_setting", "");

                ViceCmd vc = new ViceCmd();
                vc.CmdType = 0;
                vc.Cmds = dicCmds;
                return Send(viceEntity, vc);
            }
            catch
            {
                return false;
            }
        }

        public bool ShowViceFrom(ViceEntityForPB viceEntity)
        {
            try
            {
                Dictionary<string, string> dicCmds = new Dictionary<string, string>();
                dicCmds.Add("show_vice", "");

                ViceCmd vc = new ViceCmd();
                vc.CmdType = 0;
                vc.Cmds = dicCmds;
                vc.ScreenId = 0;
                return Send(viceEntity, vc);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the remote call returns 0. A null entity, a process that cannot be
        /// reached or any other value gives false.
        /// </summary>
        public bool GetViceFromStatus(ViceEntityForPB viceEntity)
        {
            bool isShowing = false;
            try
            {
                if (viceEntity != null && !string.IsNullOrEmpty(viceEntity.ServerUri))
                {
                    CmdShipper iShow = (CmdShipper)Activator.GetObject(typeof(CmdShipper), viceEntity.ServerUri);
                    try
                    {
                        isShowing = iShow.GetViceFromStatus() == 0;
                    }
                    catch (Exception)
                    {
                        isShowing = false;
                    }
                }
            }
            catch (Exception)
            {
                isShowing = false;
            }
            return isShowing;
        }

        /// <summary>
        /// True only when the remote flag is exactly 1.
        /// </summary>
        public bool GetShowItemListStatus(ViceEntityForPB viceEntity)
        {
            bool isShowing = false;
            try
            {
                if (viceEntity != null && !string.IsNullOrEmpty(viceEntity.ServerUri))
                {
                    CmdShipper iShow = (CmdShipper)Activator.GetObject(typeof(CmdShipper), viceEntity.ServerUri);
                    try
                    {
                        isShowing = iShow.GetShowItemListFlag() == 1;
                    }
                    catch (Exception)
                    {
                        isShowing = false;
                    }
                }
            }
            catch (Exception)
            {
                isShowing = false;
            }
            return isShowing;
        }

        /// <summary>
        /// The values go through SellData's setters, so any filtering those setters apply happens
        /// here. Nothing is sent.
        /// </summary>
        public SellData CreateSellData(string itemNo, string itemName, string itemQty, string itemPrice, string itemAmt, string itemPicPath, string totalAmt)
        {
            SellData sellData = new SellData();
            sellData.ItemNo = itemNo;
            sellData.ItemName = itemName;
            sellData.ItemQty = itemQty;
            sellData.ItemPrice = itemPrice;
            sellData.ItemAmt = itemAmt;
            sellData.ItemPicPath = itemPicPath;
            sellData.TotalAmt = totalAmt;
            return sellData;
        }

        public bool SendSellData(ViceEntityForPB viceEntity, SellData data)
        {
            bool isSent = false;
            try
            {
                if (data != null)
                {
                    ViceCmd vc = new ViceCmd();
                    vc.CmdType = 1;
                    vc.Cmds = data.GetData();
                    vc.ScreenId = 0;
                    isSent = Send(viceEntity, vc);
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        /// <summary>
        /// Returns an adapter with an empty list, ready for AddSellListDataToList.
        /// </summary>
        public SellListDataAdapter CreateSellListDataList()
        {
            SellListDataAdapter dataList = new SellListDataAdapter();
            dataList.SellList = new List<SellListData>();
            return dataList;
        }

        public SellListData CreateSellListData(string itemNo, string itemName, string itemNameAffix, string itemQty, string itemPrice, string itemAmt, string itemUnit)
        {
            SellListData data = new SellListData();
            data.ItemNo = itemNo;
            data.ItemName = itemName;
            data.ItemNameAffix = itemNameAffix;
            data.ItemQty = itemQty;
            data.ItemPrice = itemPrice;
            data.ItemAmt = itemAmt;
            data.ItemUnit = itemUnit;
            return data;
        }

        /// <summary>
        /// Returns the same adapter it was given, so calls can be chained. A null adapter, list or
        /// row is ignored without any error.
        /// </summary>
        public SellListDataAdapter AddSellListDataToList(SellListDataAdapter dataList, SellListData data)
        {
            if (dataList != null && dataList.SellList != null && data != null)
            {
                dataList.SellList.Add(data);
            }
            return dataList;
        }

        /// <summary>
        /// Packs the whole list into one "sell_list" value and adds an "enter_sell" key. Rows are
        /// separated by char 0x2 and the fields of a row by char 0x1, in the order item number,
        /// name, affix, quantity, price with optional /unit, and amount. Four sections follow, each
        /// starting with char 0x3: current row index, total quantity, total amount and current
        /// picture path. A null or empty list still sends the four sections.
        /// </summary>
        public bool SendSellListData(ViceEntityForPB viceEntity, SellListDataAdapter rowsData, string totalQty, string totalAmt, string currentItemPicPath, int currentRowIndex)
        {
            bool isSent = false;
            try
            {
                char rowBoundary = (char)0x1;//行分隔符
                char rowsBoundary = (char)0x2;//多行分隔符
                char cmdBoundary = (char)0x3;//命令分隔符

                StringBuilder sbRows = new StringBuilder();
                if (rowsData != null && rowsData.SellList != null && rowsData.SellList.Count > 0)
                {
                    foreach (SellListData data in rowsData.SellList)
                    {
                        // Example, with [1] and [2] standing for chars 0x1 and 0x2: item 001, name
                        // Milk, no affix, quantity 2, price 3.5, unit L and amount 7 give
                        // 001[1]Milk[1][1]2[1]3.5/L[1]7[2].
                        sbRows.Append(data.ItemNo);
                        sbRows.Append(rowBoundary);
                        sbRows.Append(data.ItemName);
                        sbRows.Append(rowBoundary);
                        sbRows.Append(data.ItemNameAffix);
                        sbRows.Append(rowBoundary);
                        sbRows.Append(data.ItemQty);
                        sbRows.Append(rowBoundary);
                        sbRows.Append(data.ItemPrice);
                        if (data.ItemUnit != null && !string.IsNullOrEmpty(data.ItemUnit.Trim()))
                        {
                            sbRows.Append("/");
                            sbRows.Append(data.ItemUnit.Trim());
                        }
                        sbRows.Append(rowBoundary);
                        sbRows.Append(data.ItemAmt);
                        sbRows.Append(rowsBoundary);
                    }
                    // The separator after the last row is removed, so rows are separated rather
                    // than terminated.
                    if (sbRows.Length > 0)
                    {
                        sbRows.Remove(sbRows.Length - 1, 1);
                    }
                }
                else
                {
                    sbRows.Append("");
                }

                // int.MinValue and int.MaxValue both become -1; every other index is sent as
                // given.
                int tRowIndex = (currentRowIndex == int.MinValue || currentRowIndex == int.MaxValue) ? -1 : currentRowIndex;
                sbRows.Append(cmdBoundary);
                sbRows.Append(tRowIndex);

                string tData = totalQty == null ? "" : totalQty.Trim();
                sbRows.Append(cmdBoundary);
                sbRows.Append(tData);

                tData = totalAmt == null ? "" : totalAmt.Trim();
                sbRows.Append(cmdBoundary);
                sbRows.Append(tData);

                tData = currentItemPicPath == null ? "" : currentItemPicPath.Trim();
                sbRows.Append(cmdBoundary);
                sbRows.Append(tData);

                ViceCmd vc = new ViceCmd();
                vc.CmdType = 1;
                // Example tail with [3] for char 0x3: row index 0, totals "2" and "7" and no
                // picture give [3]0[3]2[3]7[3], where the last section is empty.
                vc.Cmds.Add("sell_list", sbRows.ToString());
                vc.Cmds.Add("enter_sell", "");
                vc.ScreenId = 0;
                isSent = Send(viceEntity, vc);
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public bool EndSell(ViceEntityForPB viceEntity)
        {
            bool isSent = false;
            try
            {
                Dictionary<string, string> dicCmds = new Dictionary<string, string>();
                dicCmds.Add("leave_sell", "");

                ViceCmd vc = new ViceCmd();
                vc.CmdType = 1;
                vc.Cmds = dicCmds;
                vc.ScreenId = 0;
                isSent = Send(viceEntity, vc);
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public VipData CreateVipData(string vipId, string vipName, string vipAcc)
        {
            VipData vipData = new VipData();
            vipData.VipId = vipId;
            vipData.VipName = vipName;
            vipData.VipAcc = vipAcc;
            return vipData;
        }

        public bool SendVipData(ViceEntityForPB viceEntity, VipData data)
        {
            bool isSent = false;
            try
            {
                if (data != null)
                {
                    ViceCmd vc = new ViceCmd();
                    vc.CmdType = 1;
                    vc.Cmds = data.GetData();
                    vc.ScreenId = 0;
                    isSent = Send(viceEntity, vc);
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public PayData CreatePayData(string totalAmt, string recAmt, string preAmt, string realAmt, string oddAmt)
        {
            PayData payData = new PayData();
            payData.TotalAmt = totalAmt;
            payData.RecAmt = recAmt;
            payData.PreAmt = preAmt;
            payData.RealAmt = realAmt;
            payData.OddAmt = oddAmt;
            return payData;
        }

        public bool SendPayData(ViceEntityForPB viceEntity, PayData data)
        {
            bool isSent = false;
            try
            {
                if (data != null)
                {
                    ViceCmd vc = new ViceCmd();
                    vc.CmdType = 1;
                    vc.Cmds = data.GetData();
                    vc.ScreenId = 0;
                    isSent = Send(viceEntity, vc);
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public PayCodeData CreatePayCodeData(string picPath)
        {
            PayCodeData payCodeData = new PayCodeData();
            payCodeData.PicPath = picPath;
            return payCodeData;
        }

        /// <summary>
        /// An empty dictionary from PayCodeData.GetData, which happens when no picture path is set,
        /// makes this return false without sending.
        /// </summary>
        public bool SendPayCodeData(ViceEntityForPB viceEntity, PayCodeData data)
        {
            bool isSent = false;
            try
            {
                if (data != null)
                {
                    ViceCmd vc = new ViceCmd();
                    vc.CmdType = 1;
                    vc.Cmds = data.GetData();
                    vc.ScreenId = 0;
                    if (vc.Cmds.Count > 0)
                    {
                        isSent = Send(viceEntity, vc);
                    }
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        public bool EndPay(ViceEntityForPB viceEntity)
        {
            bool isSent = false;
            try
            {
                Dictionary<string, string> dicCmds = new Dictionary<string, string>();
                dicCmds.Add("leave_pay", "");

                ViceCmd vc = new ViceCmd();
                vc.CmdType = 1;
                vc.Cmds = dicCmds;
                vc.ScreenId = 0;
                isSent = Send(viceEntity, vc);
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        /// <summary>
        /// A blank lockNo returns false and nothing is sent. Before sending, the form status is
        /// queried the same way GetViceFromStatus does it. A status of 0 selects CmdType 1, and any
        /// other result, including a failed query, selects CmdType 0. The lock number is sent
        /// trimmed.
        /// </summary>
        public bool SendLockNo(ViceEntityForPB viceEntity, string lockNo)
        {
            bool isSent = false;
            try
            {
                if (lockNo != null && !string.IsNullOrEmpty(lockNo.Trim()))
                {
                    int vst = 1;
                    try
                    {
                        if (viceEntity != null && !string.IsNullOrEmpty(viceEntity.ServerUri))
                        {
                            CmdShipper iShow = (CmdShipper)Activator.GetObject(typeof(CmdShipper), viceEntity.ServerUri);
                            vst = iShow.GetViceFromStatus();
                        }
                    }
                    catch (Exception)
                    {
                        vst = 1;
                    }

                    Dictionary<string, string> dicCmds = new Dictionary<string, string>();
                    dicCmds.Add("lock_no", lockNo.Trim());

                    ViceCmd vc = new ViceCmd();
                    if (vst == 0)
                    {
                        vc.CmdType = 1;
                    }
                    else
                    {
                        vc.CmdType = 0;
                    }
                    vc.Cmds = dicCmds;
                    vc.ScreenId = 0;
                    isSent = Send(viceEntity, vc);
                }
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

    }
}
