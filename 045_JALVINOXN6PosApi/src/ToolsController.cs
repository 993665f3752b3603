/*
 * Exposes POST endpoints that mostly pass their arguments to the business object `bll` and return
 * either its scalar result or a DataTable serialized with ToBinaryString. Item create and update
 * read their entity from the request body through GetPostData instead of action parameters. The
 * later tool endpoints wrap each call in try/catch, log failures through `log` and return a fixed
 * fallback value instead of throwing. ImportExcelData is the one multi-step flow. It empties a
 * staging folder and writes each posted table there as a tab-delimited text file through
 * WriteDataTableIntoFile. It then ends any running import process and launches the external import
 * program with one packed argument string. DelectDirFiles and WriteDataTableIntoFile both report
 * their own errors through bll.WriteUIMessage.
 */
using JWT;
using JALVINO.XN6.Application;
using JALVINO.XN6.Application.ToolsBLL;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Domain.Repository;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib.IO;
using JalviNo.eShop.FrameWorkLib.Extension;
using JalviNo.eShop.PosModel.common;
using JalviNo.eShop.PosModel.Request;
using EVMETOR.ISHOP4.BLL;
using EVMETOR.ISHOP4.MODEL;
using EVMETOR.ISHOP4.WEBSERVICE;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;

namespace JALVINO.XN6.PosApi
{
    /// <summary>
    /// Declared on the class, this filter applies to every action in the controller, while each
    /// action picks its own TraceLevel category through its [Trace] attribute.
    /// </summary>
    [AOP.ApiAuthorizeActionFilter]
    public class ToolsController : POSControllerBase
    {
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetSystemData()
        {
            // Shared pattern for the lookups: bll returns a DataTable and ToBinaryString turns it
            // into the string that becomes the response body.
            DataTable dt = bll.GetSystemData();
            return dt.ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetItemCls()
        {
            DataTable dt = bll.GetItemCls();
            return dt.ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetItemBrand()
        {
            DataTable dt = bll.GetItemBrand();
            return dt.ToBinaryString();
        }

       

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipType()
        {

            DataTable dt = bll.GetVipType();
            return dt.ToBinaryString();
        }


        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipInfoByType(string cardType, string comFlag, string maxId, string minId, string keyWord)
        {
            // All five filters arrive as strings and go to bll without parsing or checks here, so
            // null or empty values reach bll as they are.
            DataTable dt = bll.GetVipInfoByType(cardType, comFlag, maxId, minId, keyWord);
            return dt.ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetVipInfoByCardID(string cardId)
        {
            DataTable dt = bll.GetVipInfoByCardID(cardId);
            return dt.ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetOneVipComflag(string cardID)
        {
            // Unlike the table lookups above, bll's string is returned as is, with no
            // serialization.
            return bll.GetOneVipComflag(cardID);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public bool UpdateComFlag(string cardID)
        {
            return bll.UpdateComFlag(cardID);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public bool ExistItemNo(string itemNo)
        {
            return bll.ExistItemNo(itemNo);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public bool ExistItemName(string itemName)
        {
            return bll.ExistItemName(itemName);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public bool ExistBarCode(string barCode)
        {
            return bll.ExistBarCode(barCode);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public bool InsertItemInfo()
        {
            // The entity comes from the request body rather than from action parameters, so the
            // body must deserialize into t_bd_item_info; bll's bool is returned unchanged.
            var item = GetPostData<JALVINO.XN6.Entity.t_bd_item_info>();
            return bll.InsertItem(item);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public bool UpdateItemInfo()
        {
            // Same body handling as InsertItemInfo; only the bll call differs.
            var item = GetPostData<JALVINO.XN6.Entity.t_bd_item_info>();
            return bll.UpdateItem(item);
        }


        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetItemSeason()
        {
            return bll.GetItemSeason("").ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetItemMater()
        {
            return bll.GetItemMater("").ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetColorGroup()
        {
            return bll.GetColorGroup().ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetColorGroupDetail(string colorGroup)
        {
            return bll.GetColorGroupDetail(colorGroup, "").ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetSizeGroup()
        {
            return bll.GetSizeGroup().ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetSizeGroupDetail(string sizeGroup)
        {
            return bll.GetSizeGroupDetail(sizeGroup, "").ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetZJMCode(string strChar)
        {
            return bll.getZJMCode(strChar);
        }

        [HttpPost]
        public string GetCashierInfo(string operId)
        {
            return bll.GetCashierInfo(operId, "").ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetBranchByOperId(string operId)
        {
            return bll.GetBranchByOperId(operId).ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sys)]
        public string GetGrantByOperId(string operId)
        {
            return bll.GetGrantByOperId(operId).ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sys)]
        public bool IsAreaRoleByOperId(string operId)
        {
            return bll.IsAreaRoleByOperId(operId);
        }


        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public decimal GetSendAmt(decimal storeMoney, string branchNo, string cardId, string cardType)
        {
            // The decimal amounts are bound from the request and forwarded as they are; the
            // controller does no rounding or range check.
            return bll.GetSendAmt(storeMoney, branchNo, cardId, cardType);
        }



        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public decimal GetRechargeSentAcc(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            return bll.GetRechargeSentAcc(rechareAmt, sendAmt, branchNo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public decimal GetRechargeSentAccType(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            return bll.GetRechargeSentAccType(rechareAmt, sendAmt, branchNo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public decimal GetRechargeSendCnt(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            return bll.GetRechargeSendCnt(rechareAmt, sendAmt, branchNo);
        }


        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public string GetSheetNo(string sheetType, string branchNo)
        {
            // Uses the static CommonBLL rather than the controller's bll instance.
            return CommonBLL.GetSheetNo(sheetType, branchNo);
        }


        #region 工具

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetVipTypeDiscountByCardNo(string cardType, string nowAccNum, string accNum, string vipAccDctType)
        {
            return bll.GetVipTypeDiscountByCardNo(cardType, nowAccNum, accNum, vipAccDctType).ToBinaryString();
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipInfoByCardNo(string cardNo)
        {

            return bll.GetVipInfoByCardNoByTools(cardNo).ToBinaryString();
        }


        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string AutoItemNo(string supSet, string clsNo, string autoFlg)
        {
            return bll.AutoItemNo(supSet, clsNo, autoFlg);
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string AutoItemNoNew(string supSet, string clsNo, string autoFlg, string supNo, string newAutoFunc)
        {
            // Calls the same bll.AutoItemNo name as AutoItemNo but with supNo and newAutoFunc
            // added, so a different overload is chosen.
            return bll.AutoItemNo(supSet, clsNo, autoFlg, supNo, newAutoFunc);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetLeaguerTypeItemList(string typeNo)
        {
            return bll.GetLeaguerTypeItemList(typeNo).ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetSupSaleWay(string supcustNo)
        {
            return bll.GetSupSaleWay(supcustNo);
        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetSupCustInfoByID(string supcustNo)
        {
            return bll.GetSupCustInfoByID(supcustNo).ToBinaryString();
        }


        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetItemClsByID(string itemCls)
        {
            return bll.GetItemClsByID(itemCls).ToBinaryString();

        }

        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetBrandByID(string itemBrand)
        {
            return bll.GetItemBrandByID(itemBrand).ToBinaryString();
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetPaymentInfo(string strWhere)
        {
            return bll.GetPaymentInfo(strWhere).ToBinaryString();

        }

        /// <summary>
        /// Stages the posted tables as text files and starts the external import program without
        /// waiting for it. An empty string means the program was launched; any other string is an
        /// error message or a stack trace. The outer keys of DicTableInfo are not used, and each
        /// inner key names one output file.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string ImportExcelData(Dictionary<string, Dictionary<string, DataTable>> DicTableInfo, string deleteFlag, string notRepairDateItemFalg, string ProductCode)
        {
            // ClearProgress runs before any check, so progress is reset even when the method
            // returns early with an error.
            try
            {
                //清空进度
                bll.ClearProgress();

                //获取站点物理根目录
                string applicationRootPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
                //判断导入服务文件是否存在
                string importToolPath = applicationRootPath + "Tools\\ImportDataTool\\EVMETOR.DataImportSevice.exe";
                // If the executable is missing, the method returns its full path followed by a
                // message, and nothing is written or launched.
                if (!System.IO.File.Exists(importToolPath))
                {
                    return importToolPath + "服务器导入文件不存在";
                }

                //判断是否存在ImportDataTool文件夹，如果没有就创建

                importToolPath = applicationRootPath + "Tools\\ImportDataTool";
                if (!System.IO.Directory.Exists(importToolPath))
                {
                    System.IO.Directory.CreateDirectory(importToolPath);
                }

                //判断是否存在ImportFiles文件夹，如果没有就创建
                importToolPath = applicationRootPath + "Tools\\ImportDataTool\\ImportFiles";
                // An existing ImportFiles folder is emptied, so only files from this request
                // remain in the folder passed to the tool. If clearing fails, the method stops and
                // returns a message that contains the folder path.
                if (!System.IO.Directory.Exists(importToolPath))
                {
                    System.IO.Directory.CreateDirectory(importToolPath);
                }
                else //有就删除该文件下的所有的文件
                {
                    if (!DelectDirFiles(importToolPath))//删除该文件夹下的所有文件
                    {
                        return string.Format("删除服务器上的 导入临时文件出错，请手动删除!{0}", importToolPath);
                    }
                }

                //将DataTable 写入文本文件中
                foreach (var DOine in DicTableInfo)
                {
                    foreach (var item in DOine.Value)
                    {
                        // Path.GetFileName drops any directory part of the key and ".txt" is
                        // appended, so "D:\in\item.xls" becomes "item.xls.txt". Inner keys with
                        // the same file name, even under different outer keys, map to one path,
                        // and the later table replaces the earlier one because the writer
                        // truncates.
                        string strfiletitle = Path.GetFileName(item.Key);
                        WriteDataTableIntoFile(item.Value, importToolPath + "\\" + strfiletitle + ".txt");
                    }
                }

                //进一步判断是否是已经启动该服务了  prints 导入中数据被修改过，导入报错问题
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("EVMETOR.DataImportSevice");
                // Every process with this name is killed and waited on before the new start, so an
                // instance launched earlier is gone before the next one begins.
                foreach (System.Diagnostics.Process process in processes)
                {
                    //kill的时候process正在关闭，因此当kill后此时仍存在process，需一条条的kill
                    process.Kill();
                    process.WaitForExit();
                    process.Close();
                }
                importToolPath = applicationRootPath + "Tools\\ImportDataTool";
                // The five values are joined with this separator in a fixed order: connection
                // string, ImportFiles path, deleteFlag, notRepairDateItemFalg, ProductCode. That
                // order must match how the import program splits the argument.
                string splitflag = "dmcdmcdmc";//数据连接与路径区分标示
                string strCmdPackage = DBHelper.ConnectString + splitflag + importToolPath + "\\ImportFiles" + splitflag + deleteFlag + splitflag + notRepairDateItemFalg + splitflag + ProductCode;
                // Spaces become the literal text "spaceflag" so the whole package travels as one
                // command-line argument; for example "Data Source=x" becomes
                // "DataspaceflagSource=x".
                strCmdPackage = strCmdPackage.Replace(" ", "spaceflag");//将空格转化为spaceflag标记，防止参数传递不正确
                // The launch is not awaited, so errors raised inside the import program never
                // reach this response. The working directory is the application base, not the tool
                // folder.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = importToolPath + "\\EVMETOR.DataImportSevice.exe",
                    Arguments = strCmdPackage,
                    WorkingDirectory = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,//不可见
                });
                return "";
            }
            catch (Exception ex)
            {
                // The exception is logged twice, stack trace then message, and the stack trace
                // itself is returned, which callers see as a non-empty result.
                log.Error("ImportExcelData：" + ex.StackTrace.ToString());
                log.Error("ImportExcelData：" + ex.Message.ToString());
                return ex.StackTrace.ToString();
            }
        }

        /// <summary>
        /// 判断是否有客户隔离模式

        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public bool CheckVipIsIsolateMode()
        {
            try
            {
                return bll.CheckVipIsIsolateMode();
            }
            catch (Exception ex)
            {
                log.Error("CheckVipIsIsolateMode：" + ex.StackTrace.ToString());
                log.Error("CheckVipIsIsolateMode：" + ex.Message.ToString());
                // False is also the error value, so callers cannot tell a failure from isolate
                // mode being off; the details exist only in the log.
                return false;
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public object GetSingelValue(string Sql)
        {
            try
            {
                // bll's result goes back as a plain object. When bll throws, the stack trace
                // string is returned instead, so the runtime type of the result varies.
                return bll.GetSingelValue(Sql);
            }
            catch (Exception ex)
            {
                log.Error("GetSingelValue：" + ex.StackTrace.ToString());
                log.Error("GetSingelValue：" + ex.Message.ToString());
                return ex.StackTrace.ToString();
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public void SetupImportModule()
        {
            try
            {
                // Failures are logged and swallowed, and the void action completes normally either
                // way; WriteSysOperatorLog and InsertToolStatus behave the same.
                bll.SetupImportModule();
            }
            catch (Exception ex)
            {
                log.Error("SetupImportModule：" + ex.StackTrace.ToString());
                log.Error("SetupImportModule：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 获取产品当前系统版本
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public int GetCurrentProductVersion()
        {
            try
            {
                return bll.GetCurrentProductVersion();
            }
            catch (Exception ex)
            {
                log.Error("GetCurrentProductVersion：" + ex.StackTrace.ToString());
                log.Error("GetCurrentProductVersion：" + ex.Message.ToString());
                // -100 is the value returned when bll throws; any other number comes from bll
                // unchanged.
                return -100;
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public void WriteSysOperatorLog(string memo, string macAddr)
        {
            try
            {
                bll.WriteSysOperatorLog(memo, macAddr);
            }
            catch (Exception ex)
            {
                log.Error("WriteSysOperatorLog：" + ex.StackTrace.ToString());
                log.Error("WriteSysOperatorLog：" + ex.Message.ToString());
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public int CheckExistAbnormalData(string tableNameTemp, string ERROR_MSG_COLUMN_NAME)
        {
            try
            {
                return bll.CheckExistAbnormalData(tableNameTemp, ERROR_MSG_COLUMN_NAME);
            }
            catch (Exception ex)
            {
                log.Error("CheckExistAbnormalData：" + ex.StackTrace.ToString());
                log.Error("CheckExistAbnormalData：" + ex.Message.ToString());
                // Same -100 error value as GetCurrentProductVersion.
                return -100;
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public bool CheckToolsEnable()
        {
            try
            {
                return bll.CheckToolsEnable();
            }
            catch (Exception ex)
            {
                log.Error("CheckToolsEnable：" + ex.StackTrace.ToString());
                log.Error("CheckToolsEnable：" + ex.Message.ToString());
                // Returns false on an exception, the same value as a normal negative answer.
                return false;
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public void InsertToolStatus(EVMETOR.ISHOP4.WEBSERVICE.t_sys_tool_status model)
        {
            try
            {
                bll.InsertToolStatus(model);
            }
            catch (Exception ex)
            {
                log.Error("InsertToolStatus：" + ex.StackTrace.ToString());
                log.Error("InsertToolStatus：" + ex.Message.ToString());
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string ReadUIMessage(string strIndex)
        {
            try
            {
                DataTable dt = bll.ReadUIMessage(strIndex);
                // A null table from bll is replaced with an empty DataTable, so the response is
                // always a serialized table, and "error" appears only when an exception occurs.
                if (dt == null) { dt = new DataTable(); }
                return dt.ToBinaryString();
            }
            catch (Exception ex)
            {
                log.Error("ReadUIMessage：" + ex.StackTrace.ToString());
                log.Error("ReadUIMessage：" + ex.Message.ToString());
                return "error";
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetImportBatchesExistsAbnormalData(string tableNameCn, string TempTableName, string ProductIsXN)
        {
            try
            {
                // Only the exact string "1" maps to true; "0", "true", empty or null all pass
                // false.
                DataTable dt = bll.GetImportBatchesExistsAbnormalData(tableNameCn, TempTableName, ProductIsXN == "1" ? true : false);
                if (dt == null) { dt = new DataTable(); }
                return dt.ToBinaryString();
            }
            catch (Exception ex)
            {
                log.Error("GetImportBatchesExistsAbnormalData：" + ex.StackTrace.ToString());
                log.Error("GetImportBatchesExistsAbnormalData：" + ex.Message.ToString());
                return "error";
            }
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string ExecuteQueryAsDataTable(string sqlString)
        {
            try
            {
                // The query text is forwarded unchanged, with the same null-to-empty and "error"
                // handling as ReadUIMessage.
                DataTable dt = bll.ExecuteQueryAsDataTable(sqlString);
                if (dt == null) { dt = new DataTable(); }
                return dt.ToBinaryString();
            }
            catch (Exception ex)
            {
                log.Error("ExecuteQueryAsDataTable：" + ex.StackTrace.ToString());
                log.Error("ExecuteQueryAsDataTable：" + ex.Message.ToString());
                return "error";
            }
        }

        /// <summary>
        /// 删除指定文件夹所有的文件
        /// </summary>
        /// <param name="importFilePath"></param>
        private bool DelectDirFiles(string importFilePath)
        {
            // importFilesError stays empty on success, and that is how the finally block decides
            // whether to send a message through bll.WriteUIMessage.
            string importFilesError = string.Empty;
            bool importFilesResult = true;
            try
            {
                //删除此文件中所有的文件
                DirectoryInfo theDir = new DirectoryInfo(importFilePath);                  //声明目录下所有的文件夹及文件的对象
                // Only the top level is listed here; subfolders are removed whole by Delete(true),
                // so the target folder itself remains but ends up empty.
                FileSystemInfo[] fileAndDirInfoes = theDir.GetFileSystemInfos();           //声明一个包含目录下所有的文件夹和文件的对象数组
                foreach (FileSystemInfo fileAndDirInfo in fileAndDirInfoes)                 //在文件夹列表中循环，检查退出的文件夹带下的文件
                {
                    if (fileAndDirInfo is DirectoryInfo)                                   //判断是否为文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(fileAndDirInfo.FullName);
                        subdir.Delete(true);                                      //删除子目录和文件
                    }
                    else
                    {
                        // The attributes are reset to Normal first because File.Delete throws on a
                        // read-only file.
                        File.SetAttributes(fileAndDirInfo.FullName, FileAttributes.Normal);//去掉文件的只读属性
                        File.Delete(fileAndDirInfo.FullName);                                    //删除文件
                    }
                }

                return importFilesResult;
            }
            catch (Exception ex)
            {
                // The first failure ends the loop, so entries already handled are gone and the
                // rest remain; the caller gets false.
                log.Error("DelectDirFiles：" + ex.StackTrace.ToString());
                log.Error("DelectDirFiles：" + ex.Message.ToString());
                importFilesError = ex.Message.ToString();
                importFilesResult = false;
                return importFilesResult;
            }
            finally
            {
                if (!string.IsNullOrEmpty(importFilesError))
                {
                    bll.WriteUIMessage(importFilesError);
                }
            }
        }



        /// <summary>
        /// 将DataTable 中的数据写在文件中
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filePath"></param>
        /// <param name="fieldsTerminated"></param>
        private void WriteDataTableIntoFile(DataTable dt, string filePath, string fieldsTerminated = "\t")
        {
            // A null table returns before any file is opened, so no file is created for that key
            // and no error is reported.
            if (dt == null)
            {
                return;
            }
            //获取列名列表
            var columnNames = dt.Columns.OfType<DataColumn>().Select(c => c.ColumnName).ToList();
            string importFilesError = string.Empty;
            try
            {
                // append=false truncates an existing file, and UTF8 here writes a byte order mark
                // first. No header line is written, so fields follow DataTable column order only.
                using (StreamWriter sw = new StreamWriter(filePath, false, System.Text.UTF8Encoding.UTF8))
                {
                    int i = 0;
                    foreach (DataRow currRow in dt.Rows)
                    {
                        i = 0;
                        foreach (var name in columnNames)//对每一个字段循环，将该单元格字段存储到该文件中
                        {
                            // The separator is written before every field except the first, so
                            // three values give "a\tb\tc" with no trailing tab.
                            if (i > 0)
                            {
                                sw.Write(fieldsTerminated);
                            }
                            if (dt.Columns[name].DataType == typeof(DateTime))
                            {
                                // A null DateTime writes nothing, which leaves an empty field
                                // between the separators.
                                if (currRow[name] != DBNull.Value)
                                {
                                    sw.Write(((DateTime)(currRow[name])).ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                            }
                            else
                            {
                                // Convert.ToString turns DBNull into an empty string. Tabs and
                                // line breaks inside a value become spaces, so each row stays one
                                // line with a fixed field count; for example "x\ty" is written as
                                // "x y".
                                sw.Write(Convert.ToString(currRow[name]).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                            }
                            i++;
                        }
                        sw.WriteLine();
                        sw.Flush();
                    }
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and sent to bll.WriteUIMessage but not rethrown, so
                // ImportExcelData moves on to the next table and still launches the import
                // program.
                log.Error("WriteDataTableIntoFile：" + ex.StackTrace.ToString());
                log.Error("WriteDataTableIntoFile：" + ex.Message.ToString());
                importFilesError = ex.Message.ToString();
            }
            finally
            {
                if (!string.IsNullOrEmpty(importFilesError))
                {
                    bll.WriteUIMessage(importFilesError);
                }
            }
        }

        /// <summary>
        /// 盘点工具
        /// </summary>
        /// <param name="service_name">参数字符串</param>
        /// <returns></returns>
        [HttpPost]
        public string PickingToolsApi(string service_name)
        {
            string vdccToken = Before();
            // The value from Before() is passed as the token to ServiceFactory.Create together
            // with service_name, and the call runs against the static PickingToolService.Instance;
            // its string result is returned unchanged.
            string result = ServiceFactory.Create(service_name, vdccToken).InvokeService<JalviNo.eShop.Tools.Picking.Services.PickingToolService>(JalviNo.eShop.Tools.Picking.Services.PickingToolService.Instance);
            return result;
        }

        #endregion
    }
}
