/*
 * Implements the POS sale workflow for a single ticket, and keeps all of its state in the static
 * RetailGlobal class rather than in the instance. GetFlowNo copies print flags into RetailGlobal,
 * builds the next ticket number and a random ticket number according to the current product
 * version, and empties the sale and payment lists. GetItemInfo and GetSaleflowList fill
 * RetailGlobal.ListSaleFlow from the data layer, optionally merging repeat scans into one row.
 * Each rebuild renumbers flow_id from 1 and recomputes the SaleData totals and the selected row.
 * DeleteItemInfo relies on that numbering to find the row to remove, and CancelOrder resets the
 * shared state. Salesperson lookup and shopping-bag calls pass straight through to melroliaProDal.
 */
using AutoPosAPI.Model;
using AutoPosProAPIImpl.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AutoPosProAPIImpl.Dal;
using AutoPosProAPIImpl.Common;

namespace AutoPosProAPIImpl
{
    /// <summary>
    /// The class has no fields, so two instances share the same sale through RetailGlobal, and
    /// calls from different threads act on one set of lists.
    /// </summary>
    public class MelroliaProISale : AutoPosAPI.ISale
    {

        #region 参数赋值
        /// <summary>
        /// 获取小票号
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="FlowNo"></param>
        /// <returns></returns>
        public FuncResult<FlowNoInfo, bool> GetFlowNo(PosInfo posInfo, string FlowNo)
        {
            #region 全局变量赋值
            //交易金额读取原价
            if (posInfo.SourcePricePintEx)
            {
                // The print flags are only ever switched on here. A flag that a later call's
                // posInfo turns off keeps its earlier value until other code resets it.
                RetailGlobal.PrtSource = "1";
            }
            //是否打印商品编号与名称
            if (posInfo.PrintItemNoAndName)
            {
                RetailGlobal.ItemInfo = "4";
            }
            //打印子单货号与名称及单价
            if (posInfo.PrintSubNoAndName)
            {
                // PrintSubNoAndName sets the same ItemInfo value as PrintItemNoAndName, and it
                // also turns on PrintSubNoAndInprice.
                RetailGlobal.ItemInfo = "4";
                RetailGlobal.PrintSubNoAndInprice = true;
            }

            //是否打印会员卡号
            if (posInfo.PrintVipNoSee)
            {
                RetailGlobal.PrintVipNoSee = true;
            }
            //是否打印会员积分
            if (posInfo.PrintSavNoSee)
            {
                RetailGlobal.PrintSavNoSee = true;
            }
            //是否打印优惠金额
            if (posInfo.PrintDisAmt)
            {
                RetailGlobal.IsPrtDis = true;
            }
            #endregion



            // If the product version matches none of the branches below, info.FlowNo keeps
            // whatever FlowNoInfo's constructor gives it, and FlowRandomNo keeps its previous
            // value.
            FlowNoInfo info = new FlowNoInfo();
            // Random.Next(0, 9999) returns 0 to 9998 without padding. Every random ticket number
            // built from it therefore varies in length by up to three characters.
            Random rand = new Random();

            //此版本的小票号单独生成
            if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor)
            {
                // For this version the FlowNo argument is ignored. The number is "0001", the
                // eight-digit date and an unpadded random suffix, and nothing checks it against
                // numbers issued earlier.
                info.FlowNo = "0001" + DateTime.Now.ToString("yyyyMMdd") + rand.Next(0, 9999).ToString();
                RetailGlobal.FlowRandomNo = "";
                RetailGlobal.FlowNo = info.FlowNo;

                return new FuncResult<FlowNoInfo, bool>() { Data = info, Status = true };
            }

            #region 支持三种版本
            //大众
            if (AppContext.CurrentProductVer == enumProductVersion.ProductHbposv10
                || AppContext.CurrentProductVer == enumProductVersion.ProductHbposv8
                || AppContext.CurrentProductVer == enumProductVersion.ProductOkbh10)
            {
                //小票号规则：
                //机号+“88”+年月日后6位+流水号4位

                if (string.IsNullOrEmpty(FlowNo))
                {
                    // For this version group the shown branches build yyyyMMdd and keep only its
                    // last six characters, the yyMMdd part.
                    string today = DateTime.Now.ToString("yyyyMMdd").ToString();
                    // A first ticket of the day gets sequence 0001, so PosId "01" gives "0188"
                    // followed by yyMMdd and "0001".
                    info.FlowNo = posInfo.PosId + "88" + today.Substring(today.Length - 6, 6) + "0001";

                    //生成随机小票号
                    RetailGlobal.FlowRandomNo = posInfo.PosId + "88" + today.Substring(today.Length - 6, 6) + rand.Next(0, 9999).ToString();
                }
                else
                {
                    // The last four characters are read as the running number and incremented. A
                    // tail of "0007" becomes 8 and is padded back to "0008". At "9999" the result
                    // is 10000, which PadLeft does not shorten, so the number grows by one
                    // character. A FlowNo shorter than four characters makes Substring throw, and
                    // this method has no catch.
                    long curMaxFlow = SIString.TryInt64(FlowNo.Substring(FlowNo.Length - 4, 4)) + 1;
                    info.FlowNo = FlowNo.Substring(0, FlowNo.Length - 4) + SIString.TryStr(curMaxFlow).PadLeft(4, '0');

                    //生成随机小票号
                    RetailGlobal.FlowRandomNo = FlowNo.Substring(0, FlowNo.Length - 4) + rand.Next(0, 9999).ToString();
                }
            }


            //会员版和大众版的小票号规则一样
            if (AppContext.CurrentProductVer == enumProductVersion.ProductStorev9
                 || AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaV95
                 || AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaPro
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIssyytv3
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIssyytprov3
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIsszmbalv3
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIsszmbalv8
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIsszmV10
                 || AppContext.CurrentProductVer == enumProductVersion.ProductIssabmyv7
                    || AppContext.CurrentProductVer == enumProductVersion.ProductOkjdv17)
            {
                //小票号规则：
                //Z+机号+年月日+流水号3位

                if (string.IsNullOrEmpty(FlowNo))
                {
                    // The date here is used whole, as eight digits, not trimmed to six.
                    string today = DateTime.Now.ToString("yyyyMMdd").ToString();
                    // The first ticket ends in the three digits "001", while the else branch
                    // increments the last four characters. For a date ending in 7, the tail read
                    // on the next call is "7001", and the next number ends in "7002".
                    info.FlowNo = "Z" + posInfo.PosId + today + "001";

                    // Unlike the ticket number, the random number has no "Z" prefix.
                    RetailGlobal.FlowRandomNo = posInfo.PosId + today + rand.Next(0, 9999).ToString();
                }
                else
                {
                    // Same increment as the general-retail branch. The previous number's prefix is
                    // kept and its last four characters are replaced with the incremented,
                    // zero-padded value.
                    long curMaxFlow = SIString.TryInt64(FlowNo.Substring(FlowNo.Length - 4, 4)) + 1;
                    info.FlowNo = FlowNo.Substring(0, FlowNo.Length - 4) + SIString.TryStr(curMaxFlow).PadLeft(4, '0');

                    //生成随机小票号
                    RetailGlobal.FlowRandomNo = FlowNo.Substring(0, FlowNo.Length - 4) + rand.Next(0, 9999).ToString();
                }
            }

            //电商
            if (AppContext.CurrentProductVer == enumProductVersion.ProductEShopV5
                || AppContext.CurrentProductVer == enumProductVersion.ProductEWeight5
                || AppContext.CurrentProductVer == enumProductVersion.ProductEYBaby6
                || AppContext.CurrentProductVer == enumProductVersion.ProductEBeauty5)
            {
                //小票号规则：
                //Z+门店号前4位+机号+年月日后6位+流水号5位

                if (string.IsNullOrEmpty(FlowNo))
                {
                    string today = DateTime.Now.ToString("yyyyMMdd").ToString();
                    // Uses the first four characters of BranchNo, so a BranchNo shorter than four
                    // characters throws here. The running number has five digits, starting at
                    // "00001".
                    info.FlowNo = "Z" + posInfo.BranchNo.Substring(0, 4) + posInfo.PosId + today.Substring(today.Length - 6, 6) + "00001";
                    RetailGlobal.FlowRandomNo = posInfo.BranchNo.Substring(0, 4) + posInfo.PosId + today.Substring(today.Length - 6, 6) + rand.Next(0, 9999).ToString();
                }
                else
                {
                    // This group reads and pads five digits, so "00009" becomes "00010". The
                    // number only grows in length after 99999.
                    long curMaxFlow = SIString.TryInt64(FlowNo.Substring(FlowNo.Length - 5, 5)) + 1;
                    info.FlowNo = FlowNo.Substring(0, FlowNo.Length - 5) + SIString.TryStr(curMaxFlow).PadLeft(5, '0');

                    //生成随机小票号
                    RetailGlobal.FlowRandomNo = FlowNo.Substring(0, FlowNo.Length - 5) + rand.Next(0, 9999).ToString();
                }
            }
            #endregion
            info.FlowNo = info.FlowNo;
            // The Evmetor branch returns before this point, so it skips these logs and does not clear
            // the lists below.
            RetailGlobal.FlowNo = info.FlowNo;
            Logger.WriteLogFile("小票号比对：结束");
            Logger.WriteLogFile("获取小单号：" + RetailGlobal.FlowNo);
            Logger.WriteLogFile("获取随机小票号：" + RetailGlobal.FlowRandomNo);
            // Emptying both lists starts a new ticket. Any items or payments still held from the
            // previous sale are dropped at this point.
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();
            return new FuncResult<FlowNoInfo, bool>() { Data = info, Status = true };
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="flowNoInfo"></param>
        /// <param name="saleData"></param>
        /// <param name="vipInfo"></param>
        /// <param name="code"></param>
        /// <param name="itemQty"></param>
        /// <param name="inputPrice">传入的是数量为1的价格</param>
        /// <returns></returns>
        public FuncResult<SaleData, bool> GetItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, string code, decimal itemQty, decimal inputPrice)
        {
            // flowNo, branchNo and posid are captured but not used below; the code reads
            // flowNoInfo and posInfo directly.
            var flowNo = flowNoInfo.FlowNo;
            var branchNo = posInfo.StoreNo;
            var posid = posInfo.PosId;

            // A quantity of zero is treated as one unit. Negative quantities pass through
            // unchanged to GetSaleFlow.
            if (itemQty == 0)
            {
                itemQty = 1.0m;
            }
            // A missing member is replaced by an empty VipInfo, so vipInfo.CardId can be read
            // below without a null check. Whatever CardId an empty VipInfo holds is what
            // GetSaleFlow receives as card_no.
            if (vipInfo == null)
            {
                vipInfo = new VipInfo();
            }
            if (saleData.ItemInfoList == null)
            {
                saleData.ItemInfoList = new List<ItemInfo>();
            }

            Logger.WriteLogFile("GetItemInfo：-------------begin----------------");
            // This runs before the try block, so a null code throws NullReferenceException out of
            // the method rather than returning a failed FuncResult.
            Logger.WriteLogFile("解析前商品编码： " + code.ToString());
            Logger.WriteLogFile("解析前商品数量： " + itemQty.ToString());
            foreach (var item in saleData.ItemInfoList)
            {
                Logger.WriteDeBugFile("扫描前商品列表：   "
                     + "item.Index:" + "  " + item.Index
                     + "  item.ItemNo:  " + item.ItemNo
                     + "  item.ItemName:  " + item.ItemName
                     + "  item.ItemQty:  " + item.ItemQty
                     + "  item.ItemPrice:  " + item.ItemPrice);
            }
            // Several codes pasted or scanned at once arrive separated by CR/LF and are handled as
            // a batch. Blank lines are dropped. Input made only of line breaks yields an empty
            // array, and the codeArray[0] access in the single-scan branch then throws inside the
            // try.
            var codeArray = code.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            List<t_rm_saleflow> batchSnapshot = null;
            try
            {
                #region 按照换行拆分商品扫描
                // 返回list中的位置
                int iretIndex = -1;
                // In batch mode every code is looked up with the same itemQty and inputPrice.
                if (codeArray.Length > 1)
                {
                    List<t_rm_saleflow> NowSaleFlow = new List<t_rm_saleflow>();
                    // A deep copy of the current lines is taken before any code in the batch is
                    // added. If any code fails, the list is restored and the batch is applied all
                    // or nothing. The reference to the same copy is kept in batchSnapshot for the
                    // catch block.
                    NowSaleFlow = SIString.DeepCopy(RetailGlobal.ListSaleFlow);
                    batchSnapshot = NowSaleFlow;
                    foreach (string _code in codeArray)
                    {
                        // Each code is trimmed before lookup, so surrounding spaces on a line do
                        // not affect the match.
                        var saleflow = GetSaleFlow(posInfo.StoreNo, posInfo.PosId, posInfo.Acc, _code.Trim(), itemQty, vipInfo.CardId, inputPrice);
                        if (saleflow == null)
                        {
                            RetailGlobal.ListSaleFlow = NowSaleFlow;
                            return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "获取商品信息失败！" };
                        }
                        // A result of "N" means the data layer rejected the code. Its message is
                        // returned to the caller as the error text.
                        if (saleflow.result == "N")
                        {
                            RetailGlobal.ListSaleFlow = NowSaleFlow;
                            return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = saleflow.message };
                        }

                        // Each line is stamped with the current ticket number, register and time,
                        // overwriting what the data layer returned.
                        saleflow.flow_no = flowNoInfo.FlowNo;
                        saleflow.posid = posInfo.PosId;
                        saleflow.oper_date = DateTime.Now;
                        saleflow.sale_qnty = saleflow.sale_qnty;
                        saleflow.sale_price = saleflow.sale_price;
                        saleflow.sale_money = saleflow.sale_money;
                        // The salesperson chosen through GetSalesInfo is attached to each line.
                        // Without one, the placeholder "9999" is used, the same value CancelOrder
                        // restores.
                        if (!string.IsNullOrWhiteSpace(RetailGlobal.SalesNo))
                        {
                            saleflow.sale_man = RetailGlobal.SalesNo;
                        }
                        else
                        {
                            saleflow.sale_man = "9999";
                        }

                        Logger.WriteLogFile("解析后商品编码： " + saleflow.item_no.ToString());
                        Logger.WriteLogFile("解析后商品名称： " + saleflow.item_name.ToString());
                        Logger.WriteLogFile("解析后商品数量： " + saleflow.sale_qnty.ToString());
                        Logger.WriteLogFile("解析后商品价格： " + saleflow.sale_price.ToString());
                        // iretIndex is reset for every code, so after the loop it describes only
                        // the last code. That code's merged row, if any, is the one that becomes
                        // selected.
                        iretIndex = -1;
                        if (posInfo.ItemQtySum)
                        {
                            // A scan merges into an existing line only when item_no and sale_price
                            // both match and the existing line's item_no_Fresh is "0". Any other
                            // scan adds a new line. Unlike the single-scan branch, item_no is
                            // compared as returned, without Trim.
                            iretIndex = RetailGlobal.ListSaleFlow.FindIndex(a => a.item_no == saleflow.item_no && a.sale_price == saleflow.sale_price && a.item_no_Fresh == "0");

                            if (iretIndex >= 0)
                            {
                                // Example of a merge: an existing line of qty 2, money 10.00, plus
                                // a scan of qty 1, money 5.00, becomes one line of qty 3, money
                                // 15.00. The price is not recomputed.
                                RetailGlobal.ListSaleFlow[iretIndex].sale_qnty += saleflow.sale_qnty;
                                RetailGlobal.ListSaleFlow[iretIndex].sale_money += saleflow.sale_money;
                            }
                            else
                            {
                                RetailGlobal.ListSaleFlow.Add(saleflow);
                            }
                        }
                        else
                        {
                            RetailGlobal.ListSaleFlow.Add(saleflow);
                        }
                    }
                }
                else
                {
                    #region 单次扫描处理 
                    code = codeArray[0].ToString().Trim();
                    // Unlike the batch branch, no snapshot is taken here. Both early returns leave
                    // ListSaleFlow untouched because they happen before the line is added.
                    var saleflow = GetSaleFlow(posInfo.StoreNo, posInfo.PosId, posInfo.Acc, code, itemQty, vipInfo.CardId, inputPrice);
                    if (saleflow == null)
                    {
                        return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "获取商品信息失败！" };
                    }
                    if (saleflow.result == "N")
                    {
                        return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = saleflow.message };
                    }

                    saleflow.flow_no = flowNoInfo.FlowNo;
                    saleflow.posid = posInfo.PosId;
                    saleflow.oper_date = DateTime.Now;
                    saleflow.sale_qnty = saleflow.sale_qnty;
                    saleflow.sale_price = saleflow.sale_price;
                    saleflow.sale_money = saleflow.sale_money;
                    if (!string.IsNullOrWhiteSpace(RetailGlobal.SalesNo))
                    {
                        saleflow.sale_man = RetailGlobal.SalesNo;
                    }
                    else
                    {
                        saleflow.sale_man = "9999";
                    }

                    Logger.WriteLogFile("解析后商品编码： " + saleflow.item_no.ToString());
                    Logger.WriteLogFile("解析后商品名称： " + saleflow.item_name.ToString());
                    Logger.WriteLogFile("解析后商品数量： " + saleflow.sale_qnty.ToString());
                    Logger.WriteLogFile("解析后商品价格： " + saleflow.sale_price.ToString());


                    //同一个商品计算一个条目，不计多个重复条目
                    iretIndex = -1;
                    if (posInfo.ItemQtySum)
                    {
                        // item_no is trimmed here before comparing against stored lines.
                        iretIndex = RetailGlobal.ListSaleFlow.FindIndex(a => a.item_no == saleflow.item_no.Trim() && a.sale_price == saleflow.sale_price && a.item_no_Fresh == "0");

                        if (iretIndex >= 0)
                        {
                            RetailGlobal.ListSaleFlow[iretIndex].sale_qnty += saleflow.sale_qnty;
                            RetailGlobal.ListSaleFlow[iretIndex].sale_money += saleflow.sale_money;
                        }
                        else
                        {
                            RetailGlobal.ListSaleFlow.Add(saleflow);
                        }
                    }
                    else
                    {
                        RetailGlobal.ListSaleFlow.Add(saleflow);
                    }
                    #endregion
                }

                // The display list and all totals are rebuilt from ListSaleFlow on every scan
                // instead of being updated in place. The totals therefore always match the stored
                // lines.
                var items = new List<ItemInfo>();
                int index = 1;
                saleData.TotalAmt = 0.00M;
                saleData.TotalSum = 0.00m;
                saleData.OrgTotalAmt = 0.00M;
                foreach (var item in RetailGlobal.ListSaleFlow)
                {
                    var _item = new ItemInfo();
                    _item.ItemNo = item.item_no;
                    _item.ItemName = item.item_name;
                    // A spec_flag that is null, blank or "PV" in any case shows no affix. Any
                    // other value marks the line with the "特" affix.
                    if (item.spec_flag == null || string.IsNullOrEmpty(item.spec_flag.Trim()) || item.spec_flag.Trim() == "" || item.spec_flag.ToUpper().Trim() == "PV")
                    {
                        _item.ItemNameAffix = "";
                    }
                    else
                    {
                        _item.ItemNameAffix = "特";
                    }
                    _item.ItemQty = item.sale_qnty;
                    _item.ItemOPrice = item.source_price;
                    _item.ItemPrice = item.sale_price;
                    _item.ItemAmt = item.sale_money;
                    _item.unit_No = item.unit_no;
                    _item.Item_ClsName = item.item_clsName;
                    _item.Item_BrandName = item.item_brandName;
                    _item.item_No_Fresh = item.item_no_Fresh;
                    _item.ItemPicPath = "";
                    // flow_id is renumbered 1..n in list order on every rebuild. DeleteItemInfo
                    // depends on this, because it finds a line by matching flow_id to the 1-based
                    // ItemInfo.Index.
                    item.flow_id = index;
                    _item.Index = item.flow_id;
                    items.Add(_item);
                    index++;
                    saleData.TotalAmt += item.sale_money;
                    saleData.TotalSum += item.sale_qnty;
                    // The original-price total falls back to sale_price when source_price is 0,
                    // and is rounded per line to two places. With source 0, sale 3.50 and qty 3 it
                    // adds 10.50. With source 4.333 and qty 3 it adds 13.00, since 12.999 rounds
                    // up.
                    saleData.OrgTotalAmt += Math.Round((item.source_price == 0 ? item.sale_price : item.source_price) * item.sale_qnty, 2);
                }
                // The old list instance is emptied before being replaced, so a caller still
                // holding that instance sees it empty.
                saleData.ItemInfoList.Clear();
                saleData.ItemInfoList = items;
                // SelectedRowIndex is 0-based while Index is 1-based. A new line selects the last
                // row. A merge selects the row that absorbed the scan.
                if (posInfo.ItemQtySum == false)
                {
                    saleData.SelectedRowIndex = items.Count - 1;
                }
                else
                {
                    #region 重复扫描商品，选择对应的行
                    if (iretIndex >= 0)
                    {
                        saleData.SelectedRowIndex = iretIndex;
                    }
                    else
                    {
                        saleData.SelectedRowIndex = items.Count - 1;
                    }
                    #endregion
                }

                foreach (var item in saleData.ItemInfoList)
                {
                    Logger.WriteDeBugFile("扫描后商品列表：   "
                        + "item.Index:" + "  " + item.Index
                        + "  item.ItemNo:  " + item.ItemNo
                        + "  item.ItemName:  " + item.ItemName
                        + "  item.ItemQty:  " + item.ItemQty
                        + "  item.ItemPrice:  " + item.ItemPrice);
                }

                Logger.WriteDeBugFile("扫描后saleData.SelectedRowIndex:  " + saleData.SelectedRowIndex + "  saleData.TotalAmt:  " + saleData.TotalAmt);

                Logger.WriteDeBugFile("GetItemInfo：-------------end----------------");
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = true };
                #endregion
            }
            catch (Exception)
            {
                // Only the batch branch sets batchSnapshot. An exception during a single scan
                // leaves any change already made to ListSaleFlow in place.
                if (batchSnapshot != null)
                {
                    RetailGlobal.ListSaleFlow = batchSnapshot;
                }
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "扫描商品异常！" };
            }

        }
        /// <summary>
        /// 删除当前商品
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="flowNoInfo"></param>
        /// <param name="saleData"></param>
        /// <param name="vipInfo"></param>
        /// <param name="dItemInfo">当前选中的行的商品</param>
        /// <returns></returns>
        public FuncResult<SaleData, bool> DeleteItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, ItemInfo dItemInfo)
        {
            Logger.WriteDeBugFile("DeleteItemInfo：-------------begin----------------");
            // An empty list fails straight away. This makes the null check a few lines below
            // reachable only if ItemInfoList is modified between the two checks.
            if (saleData.ItemInfoList == null || saleData.ItemInfoList.Count < 1)
            {
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "当前商品集合没有数据！" };
            }

            Logger.WriteDeBugFile("posInfo.StoreNo:" + posInfo.StoreNo + "posInfo.PosId:" + posInfo.PosId + "posInfo.Acc:" + posInfo.Acc);

            Logger.WriteDeBugFile("flowNoInfo.FlowNo:" + flowNoInfo.FlowNo);
            if (vipInfo == null)
            {
                Logger.WriteDeBugFile("vipInfo:  vipInfo =NULL");
            }
            else
            {
                Logger.WriteDeBugFile("vipInfo: " + vipInfo.CardId + "  " + vipInfo.VipName + "  " + vipInfo.VipAcc);
            }
            if (saleData.ItemInfoList == null)
            {
                saleData.ItemInfoList = new List<ItemInfo>();
            }
            Logger.WriteDeBugFile("saleData.SelectedRowIndex:" + saleData.SelectedRowIndex + "saleData.TotalAmt:" + saleData.TotalAmt);
            foreach (var item in saleData.ItemInfoList)
            {
                Logger.WriteDeBugFile("扫描前商品列表：   "
                    + "item.Index:" + "  " + item.Index
                    + "  item.ItemNo:  " + item.ItemNo
                    + "  item.ItemName:  " + item.ItemName
                    + "  item.ItemQty:  " + item.ItemQty
                    + "  item.ItemPrice:  " + item.ItemPrice);
            }
            try
            {
                if (dItemInfo != null)
                {
                    Logger.WriteLogFile("删除第" + dItemInfo.Index + "行商品信息，货号: " + dItemInfo.ItemNo + " 名称: " + dItemInfo.ItemName + " 数量: " + dItemInfo.ItemQty);

                    // The row is located by flow_id, not by position. This works because every
                    // rebuild numbers flow_id from 1 in list order, matching the Index given to
                    // the displayed item.
                    int s = RetailGlobal.ListSaleFlow.FindIndex(a => a.flow_id == dItemInfo.Index);

                    if (s >= 0)
                    {
                        Logger.WriteLogFile("删除第" + RetailGlobal.ListSaleFlow[s].flow_id + "行商品信息，货号: " + RetailGlobal.ListSaleFlow[s].item_no + " 名称: " + RetailGlobal.ListSaleFlow[s].item_name + " 数量: " + RetailGlobal.ListSaleFlow[s].sale_qnty);

                        saleData.TotalAmt = 0.00M;//退货总金额
                        saleData.TotalSum = 0.00m;//退货数量
                        saleData.OrgTotalAmt = 0.00M;
                        // The selection is worked out before removal, against the old count. With
                        // three rows and row 2 selected, the selection moves to 1. Otherwise it
                        // moves to the deleted position s, which after removal holds the next row.
                        // Deleting the only row with selection 0 leaves -1.
                        if (saleData.SelectedRowIndex == RetailGlobal.ListSaleFlow.Count - 1)
                        {
                            saleData.SelectedRowIndex = saleData.SelectedRowIndex - 1;
                        }
                        else
                        {
                            saleData.SelectedRowIndex = s;
                        }

                        // Removing the line from ListSaleFlow is what actually drops it from the
                        // sale. ItemInfoList is then regenerated from the remaining lines.
                        RetailGlobal.ListSaleFlow.RemoveAt(s);

                        saleData.ItemInfoList.Clear();
                        int index = 1;
                        foreach (var item in RetailGlobal.ListSaleFlow)
                        {
                            ItemInfo _item = new ItemInfo();
                            _item.ItemNo = item.item_no;
                            _item.ItemName = item.item_name;
                            // Unlike the other rebuilds, this one copies fewer fields: class name,
                            // brand name and picture path are not set on the new ItemInfo objects.
                            if (string.IsNullOrEmpty(item.spec_flag) || item.spec_flag.Trim() == "" || item.spec_flag.ToUpper().Trim() == "PV")
                            {
                                _item.ItemNameAffix = "";
                            }
                            else
                            {
                                _item.ItemNameAffix = "特";
                            }

                            _item.ItemQty = item.sale_qnty;
                            _item.ItemOPrice = item.source_price;
                            _item.ItemPrice = item.sale_price;
                            _item.ItemAmt = item.sale_money;
                            _item.unit_No = item.unit_no;
                            _item.item_No_Fresh = item.item_no_Fresh;
                            //重新排行号
                            item.flow_id = index;
                            _item.Index = index;
                            saleData.ItemInfoList.Add(_item);
                            index++;

                            saleData.TotalAmt += item.sale_money;
                            saleData.TotalSum += item.sale_qnty;
                            // Here the original-price total uses source_price directly, with no
                            // fallback to sale_price when source_price is 0, so such a line adds
                            // 0.
                            saleData.OrgTotalAmt += Math.Round(item.source_price * item.sale_qnty, 2);
                        }

                        foreach (var item in saleData.ItemInfoList)
                        {
                            Logger.WriteDeBugFile("扫描后商品列表：   "
                                + "item.Index:" + "  " + item.Index
                                + "  item.ItemNo:  " + item.ItemNo
                                + "  item.ItemName:  " + item.ItemName
                                + "  item.ItemQty:  " + item.ItemQty
                                + "  item.ItemPrice:  " + item.ItemPrice);
                        }

                        Logger.WriteDeBugFile("扫描后saleData.SelectedRowIndex:  " + saleData.SelectedRowIndex + "  saleData.TotalAmt:  " + saleData.TotalAmt);
                        Logger.WriteDeBugFile("DeleteItemInfo：-------------end----------------");
                        return new FuncResult<SaleData, bool>() { Data = saleData, Status = true };
                    }
                    else
                    {
                        // A dItemInfo whose Index matches no stored flow_id fails and leaves the
                        // list and selection unchanged.
                        return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "删除商品集合异常！" };
                    }
                }
                else
                {
                    return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "删除商品集合异常！" };
                }
            }
            catch (Exception ex)
            {
                // The error message includes the full exception text, stack trace included, as
                // returned by Exception.ToString().
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "删除商品处理异常！" + ex.ToString() };
            }
        }
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="flowNoInfo"></param>
        /// <returns></returns>
        public FuncResult<string, bool> CancelOrder(PosInfo posInfo, FlowNoInfo flowNoInfo)
        {
            // flowNoInfo is only logged. The reset below runs whether or not it is null.
            if (flowNoInfo == null)
            {
                Logger.WriteLogFile("销售单取消：null");
            }
            else
            {
                Logger.WriteLogFile("销售单取消：" + flowNoInfo.FlowNo);
            }

            // All shared sale state is reset: lines, payments, member state and running sums. The
            // salesperson returns to the "9999" placeholder that new lines fall back to.
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();
            RetailGlobal.VipSaleState = false;
            RetailGlobal.VipInfo = new t_rm_vip_info();
            RetailGlobal.SumTotal = 0;
            RetailGlobal.SumTotaldec = 0;
            RetailGlobal.SumQty = 0;
            RetailGlobal.SumChg = 0;
            RetailGlobal.SalesNo = "9999";
            return new FuncResult<string, bool>() { Status = true };
        }

        private Flowno_info GetFlowNo(string BranchNo, string posid)
        {
            // The date is passed to the data layer as yyyy-MM-dd, which differs from the yyyyMMdd
            // used when building ticket numbers.
            string d=DateTime.Today.Date.ToString("yyyy-MM-dd");
            return new melroliaProDal().GetFlowNo(BranchNo, posid, d);
        }

        /// <summary>
        /// Every line-building path goes through this lookup. It picks one of three sources: the
        /// in-memory catalog for the Evmetor version, the promotion-aware data call when
        /// PromotionData.OpenCommonPro is set, or the plain data call.
        /// </summary>
        private t_rm_saleflow GetSaleFlow(string BranchNo, string PosId, string oper_id, string item_no, decimal itemQty, string card_no, decimal inputPrice)
        {
            if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor)
            {
                return GetSaleFlowForEvmetor(BranchNo, PosId, oper_id, item_no, itemQty, card_no);
            }
            if (PromotionData.OpenCommonPro)
            {
                Logger.WriteLogFile("通用促销计算开始");
                t_rm_saleflow _cls = new melroliaProDal().GetSaleFlow_prom(BranchNo, PosId, oper_id, item_no, itemQty, card_no, inputPrice);

                // A deep copy is taken before any promotion calculation, so a failed calculation
                // can return the line exactly as the data layer produced it.
                t_rm_saleflow _clsCopy = SIString.DeepCopy<t_rm_saleflow>(_cls);
                try
                {

                    // Only a successful ("Y") line with item_no_Fresh "1", IsWgtNumFormat "0" and
                    // a 13-character orgitem_no goes through PromGetPSPrice before SalesCalculate.
                    // If any of these fields is null, Trim throws and the catch returns the copy.
                    if (_cls.result.Trim() == "Y" && _cls.item_no_Fresh.Trim() == "1" && _cls.IsWgtNumFormat.Trim() == "0" && _cls.orgitem_no.Trim().Length == 13)
                    {
                        return CScheme.SalesCalculate(CScheme.PromGetPSPrice(_cls));
                    }


                    return CScheme.SalesCalculate(_cls);
                }
                catch
                {
                    // Any exception from the checks or the CScheme calls is swallowed here, and
                    // the caller receives the uncalculated line with no sign that the calculation
                    // failed.
                    return _clsCopy;
                }
            }
            else
            {
                return new melroliaProDal().GetSaleFlow(BranchNo, PosId, oper_id, item_no, itemQty, card_no, inputPrice);
            }
        }

        /// <summary>
        /// Looks the code up in RetailGlobal.iteminfolist by exact, case-sensitive item_no
        /// equality, with no call to the data layer.
        /// </summary>
        private t_rm_saleflow GetSaleFlowForEvmetor(string BranchNo, string PosId, string oper_id, string item_no, decimal itemQty, string card_no)
        {
            t_rm_saleflow saleflow = new t_rm_saleflow();
            // When no catalog entry matches, the method still returns a fresh t_rm_saleflow, not
            // null. GetItemInfo's null check therefore does not catch an unknown code on this
            // path, and the outcome depends on the result value a new t_rm_saleflow carries.
            var itemIndex = RetailGlobal.iteminfolist.FindIndex(a => a.item_no == item_no);
            if (itemIndex >= 0)
            {
                saleflow.item_no = saleflow.branch_no = RetailGlobal.StoreNo;
                saleflow.item_no = RetailGlobal.iteminfolist[itemIndex].item_no.ToString();
                saleflow.item_name = RetailGlobal.iteminfolist[itemIndex].item_name.ToString();
                saleflow.source_price = RetailGlobal.iteminfolist[itemIndex].sale_price;
                // Any non-empty card number switches the line to vip_price. The first condition is
                // already covered by the IsNullOrEmpty check.
                if (card_no != "" && !string.IsNullOrEmpty(card_no))
                { saleflow.sale_price = RetailGlobal.iteminfolist[itemIndex].vip_price; }
                else { saleflow.sale_price = RetailGlobal.iteminfolist[itemIndex].sale_price; }
                saleflow.sale_qnty = itemQty;
                // sale_money is price times quantity, unrounded. A price of 2.50 and qty 3 give
                // 7.50, and fractional quantities keep all their decimals.
                saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
                saleflow.sell_way = "A";
                saleflow.sale_man = "9999";
                saleflow.counter_no = "9999";
                saleflow.oper_id = oper_id;
                saleflow.in_price = saleflow.sale_price - 1.00M;
                saleflow.spec_flag = "";
                saleflow.spec_sheet_no = "";

                return saleflow;
            }
            return saleflow;

        }

        /// <summary>
        /// On success the salesperson becomes RetailGlobal.SalesNo, which every line added or
        /// refreshed afterward carries as sale_man. Failures return an empty SaleMan and leave the
        /// current salesperson unchanged.
        /// </summary>
        public FuncResult<SaleMan, bool> GetSalesInfo(string salesno)
        {
            SaleMan _return = new SaleMan();
            try
            {
                var data = GetSalesInfos(RetailGlobal.StoreNo, salesno);
                if (data == null)
                    return new FuncResult<SaleMan, bool>() { Data = _return, Status = false, Msg = "没有此营业员！" };
                // Only can_use equal to "0" is rejected. Any other value, including null, is
                // accepted.
                if (data.can_use == "0")//状态无效
                {
                    return new FuncResult<SaleMan, bool>() { Data = _return, Status = false, Msg = "无效营业员！" };
                }
                _return.SaleId = data.sale_id;
                _return.SaleName = data.sale_name;
                _return.SaleStatus = data.can_use;
                RetailGlobal.SalesNo = data.sale_id;
                return new FuncResult<SaleMan, bool>() { Data = _return, Status = true };
            }
            catch (Exception)
            {
                return new FuncResult<SaleMan, bool>() { Data = _return, Status = false, Msg = "获取营业员信息异常！" };
            }
        }

        private t_rm_saleman GetSalesInfos(string branchNo, string saleNo)
        {
            return new melroliaProDal().GetSalesInfo(branchNo, saleNo);
        }

        /// <summary>
        /// Thin wrapper so that the public overload below can pass the register's store, register
        /// and operator fields.
        /// </summary>
        private DataTable GetBagItmeFlow(string BranchNo, string PosId, string oper_id, string item_no)
        {
            return new melroliaProDal().GetBagItmeFlow(BranchNo, PosId, oper_id, item_no);
        }

        public FuncResult<FlowNoInfo, bool> GetBagItmeFlow(PosInfo posInfo, string itemNo)
        {
            try
            {

                FlowNoInfo info = new FlowNoInfo();
                DataTable retDT = GetBagItmeFlow(posInfo.StoreNo, posInfo.PosId, posInfo.Acc, itemNo);
                // FlowNo here carries the scanned bag item number, not a ticket number. The bag
                // data itself travels in OtherData as a DataTable.
                info.FlowNo = itemNo;

                info.OtherData = retDT;
                // A null table is reported as failure with Data set to null, unlike the sale
                // methods, which return the SaleData they were given.
                if (retDT == null)
                {
                    return new FuncResult<FlowNoInfo, bool>() { Data = null, Status = false, Msg = "获取商品信息失败！" };
                }


                return new FuncResult<FlowNoInfo, bool>() { Data = info, Status = true };
            }
            catch (Exception)
            {
                return new FuncResult<FlowNoInfo, bool>() { Data = null, Status = false, Msg = "扫描商品异常！" };
            }
        }
        private void updateBagItmeFlow(string BranchNo, string PosId, string oper_id, string item_no)
        {
            new melroliaProDal().updateBagItmeFlow(BranchNo, PosId, oper_id, item_no);
        }

        /// <summary>
        /// The data layer's update returns nothing checked here. The call counts as successful
        /// whenever it does not throw, and OtherData is set to an empty string.
        /// </summary>
        public FuncResult<FlowNoInfo, bool> updateBagItmeFlow(PosInfo posInfo, string itemNo)
        {
            try
            {
                FlowNoInfo info = new FlowNoInfo();
                updateBagItmeFlow(posInfo.StoreNo, posInfo.PosId, posInfo.Acc, itemNo);
                info.FlowNo = itemNo;

                info.OtherData = "";

                return new FuncResult<FlowNoInfo, bool>() { Data = info, Status = true };
            }
            catch (Exception)
            {
                return new FuncResult<FlowNoInfo, bool>() { Data = null, Status = false, Msg = "更新购物袋信息异常！" };
            }
        }

        /// <summary>
        /// 拆分商品扫描
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="branchNo"></param>
        /// <param name="itemNo"></param>
        /// <param name="saleQty"></param>
        /// <returns></returns>
        public FuncResult<DataTable, bool> GetItemInfo(DataTable dt, string branchNo, string itemNo, decimal saleQty)
        {
            try
            {
                #region 按照换行拆分商品扫描
                if (dt != null)
                    dt = new DataTable();
                // Multi-line input is split in the same way as in the scan method above, but it is
                // not looked up.
                var codeArray = itemNo.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (codeArray.Length > 1)
                {
                    // For more than one code the method reports success without querying anything.
                    // The table it returns has had no item lookup.
                    return new FuncResult<DataTable, bool>() { Data = dt, Status = true };
                }
                else
                {
                    #region 单次扫描处理 
                    // Only a single code reaches the data layer, untrimmed. Input made only of
                    // line breaks gives an empty array, and this index then throws into the catch.
                    dt = new melroliaProDal().GetItemInfo(branchNo, codeArray[0], saleQty);
                    #endregion
                }

                #endregion

            }
            catch (Exception)
            {
                return new FuncResult<DataTable, bool>() { Data = dt, Status = false, Msg = "获取商品信息失败！" };
            }
            return new FuncResult<DataTable, bool>() { Data = dt, Status = true };
        }

        /// <summary>
        /// 刷新购物列表
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="flowNoInfo"></param>
        /// <param name="saleData"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public FuncResult<SaleData, bool> GetSaleflowList(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo)
        {
            try
            {
                // 返回list中的位置
                int iretIndex = -1;


                melroliaProDal dal = new melroliaProDal();
                List<t_rm_saleflow> s = null;
                // The same OpenCommonPro switch as GetSaleFlow chooses between the promotion-aware
                // list and the plain one, so both paths read from the same kind of source.
                if (PromotionData.OpenCommonPro)
                {
                    s = dal.GetSaleFlow_promList();
                }
                else
                {
                    s = dal.GetSaleFlowList();
                }

                // A null list fails before ListSaleFlow is cleared, so the current sale stays
                // intact. Data is null in this case only.
                if (s == null)
                {
                    return new FuncResult<SaleData, bool>() { Data = null, Status = false, Msg = "刷新商品信息失败！" };
                }
                // From here on the sale is rebuilt from scratch. An exception later in the loop
                // leaves ListSaleFlow partly refilled, because no snapshot is taken.
                RetailGlobal.ListSaleFlow.Clear();
                foreach (var sale in s)
                {
                    sale.flow_no = flowNoInfo.FlowNo;
                    sale.posid = posInfo.PosId;
                    sale.oper_date = DateTime.Now;
                    if (!string.IsNullOrWhiteSpace(RetailGlobal.SalesNo))
                    {
                        sale.sale_man = RetailGlobal.SalesNo;
                    }
                    else
                    {
                        sale.sale_man = "9999";
                    }
                    if (posInfo.ItemQtySum)
                    {
                        // iretIndex is overwritten for each line. When the loop ends it reflects
                        // only the last line: the row it merged into, or -1 if it was added as a
                        // new row.
                        iretIndex = RetailGlobal.ListSaleFlow.FindIndex(a => a.item_no == sale.item_no.Trim() && a.sale_price == sale.sale_price && a.item_no_Fresh == "0");

                        if (iretIndex >= 0)
                        {
                            RetailGlobal.ListSaleFlow[iretIndex].sale_qnty += sale.sale_qnty;
                            RetailGlobal.ListSaleFlow[iretIndex].sale_money += sale.sale_money;
                        }
                        else
                        {
                            RetailGlobal.ListSaleFlow.Add(sale);
                        }
                    }
                    else
                    {
                        RetailGlobal.ListSaleFlow.Add(sale);
                    }
                }

                var items = new List<ItemInfo>();
                int index = 1;
                saleData.TotalAmt = 0.00M;
                saleData.TotalSum = 0.00m;
                saleData.OrgTotalAmt = 0.00M;
                foreach (var item in RetailGlobal.ListSaleFlow)
                {
                    var _item = new ItemInfo();
                    _item.ItemNo = item.item_no;
                    _item.ItemName = item.item_name;
                    if (item.spec_flag == null || string.IsNullOrEmpty(item.spec_flag.Trim()) || item.spec_flag.Trim() == "" || item.spec_flag.ToUpper().Trim() == "PV")
                    {
                        _item.ItemNameAffix = "";
                    }
                    else
                    {
                        _item.ItemNameAffix = "特";
                    }
                    _item.ItemQty = item.sale_qnty;
                    _item.ItemOPrice = item.source_price;
                    _item.ItemPrice = item.sale_price;
                    _item.ItemAmt = item.sale_money;
                    _item.unit_No = item.unit_no;
                    _item.Item_ClsName = item.item_clsName;
                    _item.Item_BrandName = item.item_brandName;
                    _item.item_No_Fresh = item.item_no_Fresh;
                    _item.ItemPicPath = "";
                    item.flow_id = index;
                    _item.Index = item.flow_id;
                    items.Add(_item);
                    index++;
                    saleData.TotalAmt += item.sale_money;
                    saleData.TotalSum += item.sale_qnty;
                    // Same per-line rounding and zero-source fallback as in GetItemInfo, so the
                    // two methods give the same OrgTotalAmt for the same lines.
                    saleData.OrgTotalAmt += Math.Round((item.source_price==0 ? item.sale_price : item.source_price) * item.sale_qnty, 2);
                }
                // A null saleData.ItemInfoList throws here and is reported as the refresh error.
                // ListSaleFlow has already been rebuilt by then.
                saleData.ItemInfoList.Clear();
                saleData.ItemInfoList = items;
                if (posInfo.ItemQtySum == false)
                {
                    saleData.SelectedRowIndex = items.Count - 1;
                }
                else
                {
                    #region 重复扫描商品，选择对应的行
                    // When the last refreshed line merged into an earlier row, that row is
                    // selected. Otherwise the selection goes to the last row.
                    if (iretIndex >= 0)
                    {
                        saleData.SelectedRowIndex = iretIndex;
                    }
                    else
                    {
                        saleData.SelectedRowIndex = items.Count - 1;
                    }
                    #endregion
                }
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = true };
            }
            catch (Exception)
            {
                return new FuncResult<SaleData, bool>() { Data = saleData, Status = false, Msg = "刷新商品异常！" };
            }
        }
        #endregion
    }
}
