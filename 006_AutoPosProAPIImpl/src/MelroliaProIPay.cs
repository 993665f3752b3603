/*
 * Runs the checkout side of the point-of-sale flow: it prices a sale after promotions, builds the
 * payment rows, writes sale and payment data to the database through melroliaProDal, and returns
 * receipt text for printing. The sale lines, payment rows, totals and member data live in the
 * static RetailGlobal, and the promotion switches live in PromotionData. Every public method reads
 * or rewrites that shared state instead of holding its own. GetPayData sets
 * RetailGlobal.ListSaleFlow and SumTotal. GetPayListData, GetFlowNoData and SubmitOrder then build
 * payment rows from those values, so GetPayData is expected to run first for a sale. clearStatus
 * resets the shared state once a sale is finished or cancelled.
 */
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.Dal;
using AutoPosProAPIImpl.Models;
using PubConsole;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using t_rm_saleflow = AutoPosProAPIImpl.Models.t_rm_saleflow;
using t_rm_vip_info = AutoPosProAPIImpl.Models.t_rm_vip_info;

namespace AutoPosProAPIImpl
{
    /// <summary>
    /// Implements IPay with no per-sale fields of its own, so separate instances still work on the
    /// one sale held in RetailGlobal.
    /// </summary>
    public class MelroliaProIPay : IPay
    {
        /// <summary>
        /// Every database read and write in the class goes through this one data-access object,
        /// including the temp-table writes, the promotion procedure, settlement, item lookups and
        /// ecard settings.
        /// </summary>
        private melroliaProDal _Dal = new melroliaProDal();
        /// <summary>
        /// 根据优惠前的数据获取优惠后的结算数据
        /// </summary>
        /// <param name="posInfo"></param>
        /// <param name="flowNoInfo"></param>
        /// <param name="saleData"></param>
        /// <param name="vipInfo"></param>
        /// <returns>返回优惠后的结算数据：结算金额，实际优惠金额，更新后的整单销售信息</returns>
        public FuncResult<PayData, bool> GetPayData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo)
        {
            Logger.WriteLogFile("GetPayData: -------------begin----------------");
            PayData payData = new PayData();
            // The three running totals are zeroed first so that a second call for the same sale
            // does not add the discount onto the result of an earlier call.
            RetailGlobal.SumQty = 0;
            RetailGlobal.SumTotal = 0;
            RetailGlobal.SumTotaldec = 0;
            foreach (var item in saleData.ItemInfoList)
            {
                // Each line's discount is quantity times the drop from the original price, rounded
                // to 2 places before it is added. Example: qty 3, ItemOPrice 5.00, ItemPrice 4.50
                // gives 3 × 0.50 = 1.50.
                RetailGlobal.SumTotaldec += Math.Round((item.ItemQty * (item.ItemOPrice - item.ItemPrice)),2);
            }
            // Here SumQty takes the caller's TotalSum. Both promotion branches later set TotalSum
            // and SumQty to the number of sale lines, not to summed quantities.
            RetailGlobal.SumQty = saleData.TotalSum;
            RetailGlobal.SumTotal = saleData.TotalAmt;
            // The amount due is the sale total after the store's rounding rule. With PosAmtHandle
            // "1", 12.37 becomes 12.30 (see CalcBalancePayAmt).
            payData.RemainAmt = CalcBalancePayAmt(RetailGlobal.SumTotal); //根据系统参数判定是否对金额进行抹分
            // DctAmt is taken from the incoming item prices, and neither promotion branch below
            // recomputes it.
            payData.DctAmt = RetailGlobal.SumTotaldec;
            // payData shares the caller's list object. The Clear calls further down therefore also
            // empty this list until payData.ItemInfoList is reassigned.
            payData.ItemInfoList = saleData.ItemInfoList;
            foreach (var item in payData.ItemInfoList)
            {
                Logger.WriteDeBugFile("商品列表： item.Index:  " + item.Index + "  item.ItemNo: " + item.ItemNo +"  item.ItemName: " + item.ItemName+  "  item.ItemQty:  " + item.ItemQty + "  item.ItemPrice:  " + item.ItemPrice);
            }
            // For the ProductEvmetor version no promotion or temp-table step runs. The
            // pre-promotion amounts are returned as they are.
            if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor)
            {
                return new FuncResult<PayData, bool>()
                {
                    Data = payData,
                    Status = true
                };
            }

            // The common-promotion engine (CScheme) reprices the lines in memory. The else branch
            // instead relies on a stored procedure working over the temp tables.
            if (PromotionData.OpenCommonPro)
            {

                // A deep copy of the current sale lines is kept so that the catch block can put
                // them back if the promotion calculation throws.
                List<t_rm_saleflow> temp = SIString.DeepCopy(RetailGlobal.ListSaleFlow);
                try
                {
                    // SalesAccount returns the repriced lines. The new sale total is the sum of
                    // their sale_money, not the caller's TotalAmt.
                    List<t_rm_saleflow> retValue = CScheme.SalesAccount(RetailGlobal.ListSaleFlow);
                    decimal TotSaleMoney = retValue.Sum(t => t.sale_money);
                    // The repriced lines must reach the temp sale table before they are accepted.
                    // If that write fails, the caller gets a failure and none of saleData, payData
                    // or the shared totals are updated.
                    if (SalePayFlowTempData_Ex(posInfo.StoreNo, flowNoInfo.FlowNo, retValue))
                    {
                        List<ItemInfo> ListItem = new List<ItemInfo>();
                        // The rebuilt item list is numbered from 1 in the order SalesAccount
                        // returned the lines.
                        int I = 1;
                        foreach (var item in retValue)
                        {
                            ItemInfo itemInfo = new ItemInfo();
                            itemInfo.Index = I++;
                            itemInfo.ItemNo = item.item_no;
                            itemInfo.ItemQty = item.sale_qnty;
                            itemInfo.ItemOPrice = item.source_price;
                            itemInfo.ItemPrice = item.sale_price;
                            itemInfo.ItemAmt = item.sale_money;
                            itemInfo.ItemName = item.item_name;
                            itemInfo.unit_No = item.unit_no;
                            ListItem.Add(itemInfo);
                        }
                        // Clear empties the list object the caller passed in, and the new list
                        // then replaces it, so any other holder of the old list sees it empty.
                        saleData.ItemInfoList.Clear();
                        saleData.ItemInfoList = ListItem;
                        // Replacing the shared sale lines makes GetPayListData, GetFlowNoData and
                        // SubmitOrder work with the promoted prices.
                        RetailGlobal.ListSaleFlow = retValue;
                        saleData.TotalSum = retValue.Count;
                        payData.ItemInfoList = saleData.ItemInfoList;
                        saleData.TotalAmt = TotSaleMoney;
                        RetailGlobal.SumTotal = saleData.TotalAmt;
                        // RemainAmt is rounded again from the promoted total. Example: a promoted
                        // total of 45.66 with PosAmtHandle "3" gives 45.70.
                        payData.RemainAmt = CalcBalancePayAmt(TotSaleMoney);
                        // The updated saleData is also published through
                        // PromotionData.CurrentSaleData_Ex for other code that reads the current
                        // sale.
                        PromotionData.CurrentSaleData_Ex = saleData;
                        RetailGlobal.SumQty = saleData.TotalSum;
                    }
                    else
                    {
                        return new FuncResult<PayData, bool>()
                        {
                            Data = null,
                            Msg = "临时数据处理异常，请检查网络是否连接！",
                            Status = false
                        };
                    }
                }
                catch (Exception ex)
                {
                    // The backup taken before SalesAccount is restored, so the sale lines go back
                    // to their pre-promotion state after an exception.
                    RetailGlobal.ListSaleFlow = temp;
                    Logger.WriteLogFile("通用促销计算异常：" + ex.ToString());
                    return new FuncResult<PayData, bool>()
                    {
                        Data = null,
                        Msg = "临时数据处理异常，请检查网络是否连接！",
                        Status = false
                    };
                }
            }
            else
            {
                // The current lines go to the temp sale table first, because the promoted lines
                // and totals below are read back from t_auto_controller_temp_saleflow for this
                // flow number.
                if (SalePayFlowTempData_Ex(posInfo.StoreNo, flowNoInfo.FlowNo, RetailGlobal.ListSaleFlow))
                {
                    // With promotions disabled the branch does nothing more, and the method
                    // returns the payData computed from the caller's amounts.
                    if (PromotionData.IsPromotionEnabled)
                    {
                        // With no member card the procedure receives an empty string as the member
                        // id.
                        string vipId = string.Empty;
                        if (vipInfo != null && !string.IsNullOrEmpty(vipInfo.CardId))
                        {
                            vipId = vipInfo.CardId;
                        }
                        // The promotion procedure runs for this store and flow number. If it
                        // returns false, the method fails with that procedure's name in the
                        // message.
                        if (_Dal.ExePromotionProc(posInfo.StoreNo, flowNoInfo.FlowNo, vipId))
                        {
                            StringBuilder SqlSaleMonShow = new StringBuilder();
                            string strSql1 = string.Empty;
                            string strSql2 = string.Empty;
                            SqlSaleMonShow.Append("select a.branch_no,a.counter_no,a.flow_id,a.flow_no,a.source_price,b.price as in_price,a.sale_price,isnull(a.spec_flag,'') spec_flag,a.sale_man,");
                            SqlSaleMonShow.Append("a.sale_money,a.sale_qnty,a.item_no,a.oper_date,a.oper_id,a.posid,b.item_name,b.unit_no,b.sale_tax,a.sell_way as sell_way,'Y' as result,");
                            // The column set depends on the product version. These three versions
                            // take measure_type from item field num3 and also return other1 as
                            // memo. Others take measure_type from measure_flag and return no memo
                            // column.
                            if (AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaPro || AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaV95 || AppContext.CurrentProductVer == enumProductVersion.ProductOkjdv17)
                            {
                                SqlSaleMonShow.Append("isnull(a.spec_sheet_no,'') spec_sheet_no,convert(char(1),convert(int,b.num3)) AS measure_type,b.other1 as memo");
                                SqlSaleMonShow.Append(" from t_auto_controller_temp_saleflow a left join t_bd_item_info b on a.item_no = b.item_no ");
                            }
                            else
                            {
                                SqlSaleMonShow.Append("isnull(a.spec_sheet_no,'') spec_sheet_no,convert(char(1),convert(int,b.measure_flag)) AS measure_type");
                                SqlSaleMonShow.Append(" from t_auto_controller_temp_saleflow a left join t_bd_item_info b on a.item_no = b.item_no ");
                            }
                            // The placeholders @0 and @1 stand for the branch number and the flow
                            // number in the where clause.
                            SqlSaleMonShow.Append("where a.branch_no = @0 and a.flow_no = @1");


                            // Both totals filter on flow_no alone. Any single quote in the flow
                            // number is doubled so the value stays inside the SQL string literal,
                            // and a null flow number becomes an empty string.
                            strSql1 = strSql1 + "select isnull(SUM(sale_money),0) AS TotalSaleMoney from t_auto_controller_temp_saleflow where flow_no = '" + (flowNoInfo.FlowNo ?? string.Empty).Replace("'", "''") + "'";
                            strSql2 = strSql2 + "select isnull(SUM(pay_amount),0) AS TotalPayAmount from t_auto_controller_temp_payflow where flow_no = '" + (flowNoInfo.FlowNo ?? string.Empty).Replace("'", "''") + "'";

                            List<t_rm_saleflow> rsDate = new List<t_rm_saleflow>();
                            // If this query fails, the method returns a failure.
                            if (_Dal.GetTempSaleList(posInfo, flowNoInfo, SqlSaleMonShow.ToString(), ref rsDate)) //获取打折满减优惠后的商品销售明细
                            {
                                List<ItemInfo> ListItem = new List<ItemInfo>();
                                int I = 1;
                                // The item list is rebuilt from the database rows and numbered
                                // from 1, the same mapping the common-promotion branch uses.
                                foreach (var item in rsDate)
                                {
                                    ItemInfo itemInfo = new ItemInfo();
                                    itemInfo.Index = I++;
                                    itemInfo.ItemNo = item.item_no;
                                    itemInfo.ItemQty = item.sale_qnty;
                                    itemInfo.ItemOPrice = item.source_price;
                                    itemInfo.ItemPrice = item.sale_price;
                                    itemInfo.ItemAmt = item.sale_money;
                                    itemInfo.ItemName = item.item_name;
                                    itemInfo.unit_No = item.unit_no;
                                    ListItem.Add(itemInfo);
                                }
                                decimal TotSaleMoney = 0; //销售总金额
                                decimal TotPayAmount = 0; //实收金额
                                // CalcTotSaleMoney fills both totals by reference. A false return
                                // aborts the method before saleData or the shared state is
                                // changed.
                                if (_Dal.CalcTotSaleMoney(strSql1, strSql2, ref TotSaleMoney, ref TotPayAmount))
                                {
                                    //计算此次门店促销后 销售金额
                                    decimal currentSaleAmount = TotSaleMoney - TotPayAmount;
                                    // The amount still due is total sales minus what is already in
                                    // the temp pay table. Example: sales 100.00 and paid 30.00
                                    // gives 70.00, which passes. Paid 100.00 gives 0.00, which is
                                    // refused.
                                    if (currentSaleAmount >= 0.01M)
                                    {
                                        saleData.ItemInfoList.Clear();
                                        saleData.ItemInfoList = ListItem;
                                        RetailGlobal.ListSaleFlow = rsDate;
                                        saleData.TotalSum = rsDate.Count;
                                        payData.ItemInfoList = saleData.ItemInfoList;
                                        saleData.TotalAmt = currentSaleAmount;
                                        RetailGlobal.SumTotal = saleData.TotalAmt;
                                        payData.RemainAmt = CalcBalancePayAmt(currentSaleAmount);
                                        PromotionData.CurrentSaleData_Ex = saleData;
                                        RetailGlobal.SumQty = saleData.TotalSum;
                                    }
                                    else
                                    {
                                        // The rejected case logs all three figures before it
                                        // returns the failure.
                                        Logger.WriteLogFile(string.Format("促销后待付金额异常：销售合计金额：{0}，已经付金额：{1},待付金额为：{2}", TotSaleMoney, TotPayAmount, currentSaleAmount));
                                        return new FuncResult<PayData, bool>()
                                        {
                                            Data = null,
                                            Msg = "应付金额小于0.01,不能结算",
                                            Status = false
                                        };
                                    }
                                }
                                else
                                {
                                    Logger.WriteLogFile("获取促销合计金额出错");
                                    return new FuncResult<PayData, bool>()
                                    {
                                        Data = null,
                                        Msg = "获取促销合计金额出错",
                                        Status = false
                                    };
                                }

                            }
                            else
                            {
                                Logger.WriteLogFile("获取促销后商品明细出错");
                                return new FuncResult<PayData, bool>()
                                {
                                    Data = null,
                                    Msg = "获取促销后商品明细出错",
                                    Status = false
                                };
                            }

                        }
                        else
                        {
                            // The procedure failed, so no promotion pricing is applied and the
                            // sale cannot proceed.
                            return new FuncResult<PayData, bool>()
                            {
                                Data = null,
                                Msg = "执行促销存储过程:pr_controller_get_synthesize_spec失败！",
                                Status = false
                            };
                        }
                    }

                }
                else
                {
                    // The temp-table write failed before any promotion ran.
                    return new FuncResult<PayData, bool>()
                    {
                        Data = null,
                        Msg = "临时数据处理异常，请检查网络是否连接！",
                        Status = false
                    };
                }

            }

            // Only the success paths reach this point. Every failure path above has already
            // returned without these log lines.
            Logger.WriteLogFile("paydata.RemainAmt: " + payData.RemainAmt.ToString() + " paydata.DctAmt:  " + payData.DctAmt.ToString());
            Logger.WriteLogFile("GetPayData: -------------end----------------");
            return new FuncResult<PayData, bool>()
            {
                Data = payData,
                Status = true
            };
        }
        /// <summary>
        /// 结账-功能
        /// </summary>
        /// <param name="flowNoInfo"></param>
        /// <param name="payData"></param>
        /// <param name="vipInfo"></param>
        /// <returns>返回结账数据来保存到零售销售表和支付表：销售流水List和支付流水List</returns>
        public FuncResult<SaleAndPayData, bool> GetFlowNoData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, PayData payData, VipInfo vipInfo, SAVInfo savInfo, List<PayInfo> listPayInfo)
        {
            // Builds the payment rows, then copies the shared sale and pay lists into the API
            // types for the caller to save locally.
            List<AutoPosAPI.SaleFlow> saleFlows = new List<AutoPosAPI.SaleFlow>();
            List<AutoPosAPI.PayFlow> payFlows = new List<AutoPosAPI.PayFlow>();
            FuncResult<SaleAndPayData, bool> funcResult = new FuncResult<SaleAndPayData, bool>();
            funcResult.Data = new SaleAndPayData();
            // Both lists are made non-null, so even the failure result carries empty lists rather
            // than nulls.
            if (funcResult.Data.payFlows == null)
            {
                funcResult.Data.payFlows = new List<AutoPosAPI.PayFlow>();
            }
            if (funcResult.Data.saleFlows == null)
            {
                funcResult.Data.saleFlows = new List<AutoPosAPI.SaleFlow>();
            }

            // GetPayListData rebuilds RetailGlobal.ListPayFlow and stamps the sale lines. There is
            // no try block here, so its exception on a check-data failure propagates to the
            // caller.
            GetPayListData(posInfo, flowNoInfo, vipInfo, payData, listPayInfo,savInfo);
            // With no sale lines the result has Status false and empty lists. Payment rows alone
            // are not returned.
            if (RetailGlobal.ListSaleFlow.Count > 0)
            {
                foreach (var saleflow in RetailGlobal.ListSaleFlow)
                {
                    AutoPosAPI.SaleFlow _saleflow = new AutoPosAPI.SaleFlow();
                    // Gfunc.MapperSalePayData fills the new API object from the internal row
                    // passed by ref.
                    Gfunc.MapperSalePayData<AutoPosAPI.SaleFlow, t_rm_saleflow>(saleflow, ref _saleflow);
                    saleFlows.Add(_saleflow);
                }

                if (RetailGlobal.ListPayFlow.Count > 0)
                {
                    foreach (var payflow in RetailGlobal.ListPayFlow)
                    {
                        AutoPosAPI.PayFlow _payflow = new AutoPosAPI.PayFlow();
                        Gfunc.MapperSalePayData<AutoPosAPI.PayFlow, t_rm_payflow>(payflow, ref _payflow);
                        payFlows.Add(_payflow);
                    }
                }


                Logger.WriteLogFile("获取销售数据 付款数据到本地 单号：" + flowNoInfo.FlowNo);
                // The freshly mapped lists replace the empty ones created above.
                funcResult.Data.saleFlows = saleFlows;
                funcResult.Data.payFlows = payFlows;
                foreach (var item in funcResult.Data.saleFlows)
                {
                    Logger.WriteLogFile("商品列表：  SaleFlow.item_no: " + item.item_no + "  SaleFlow.item_no: " + item.item_name + "  SaleFlow.sale_qnty:  " + item.sale_qnty.ToString() + "  SaleFlow.sale_price:  " + item.sale_price.ToString() + "  SaleFlow.sale_money:  " + item.sale_money.ToString());
                }

                foreach (var item in funcResult.Data.payFlows)
                {
                    Logger.WriteLogFile("付款列表：  PayFlow.pay_way: " + item.pay_way + "  PayFlow.pay_amount: " + item.pay_amount.ToString());
                }
                return new FuncResult<SaleAndPayData, bool>
                {
                    Data = funcResult.Data,
                    Status = true
                };
            }
            // Reached only when RetailGlobal.ListSaleFlow is empty.
            return new FuncResult<SaleAndPayData, bool>
            {
                Data = funcResult.Data,
                Status = false
            };
        }

        /// <summary>
        /// 取消小票-功能
        /// </summary>
        /// <param name="flowNoInfo"></param>
        /// <param name="vipInfo"></param>
        /// <param name="saleData"></param>
        /// <param name="payData"></param>
        /// <returns>saleData 销售销售信息，因为取消小票有可能撤销促销价格数据到原价</returns>
        public FuncResult<SaleData, bool> CancelPay(PosInfo PosInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, SaleData saleData, PayData payData)
        {
            // Cancelling clears the shared sale, payment and member state. The saleData passed in
            // is handed back unchanged with Status true.
            clearStatus();
            //打印取消付款的信息.
            Logger.WriteLogFile("取消结算：" + flowNoInfo.FlowNo);
            return new FuncResult<SaleData, bool>
            {
                Data = saleData,
                Status = true
            };
        }

        /// <summary>
        /// 结账-提交订单汇总数据，插入到销售单和支付单
        /// </summary>
        /// <param name="flowNoInfo"></param>
        /// <param name="payData"></param>
        /// <param name="vipInfo"></param>
        /// <returns>返回打印数据</returns>
        public FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, PayData payData, List<PayInfo> listPayInfo, SAVInfo savInfo,bool flag)
        {
            // Any exception, including the one GetPayListData throws when check data cannot be
            // obtained, ends in the catch block as a failure that carries the exception text.
            try
            {
                Logger.WriteLogFile("SubmitOrder: -------------begin----------------");
                // The payment rows are rebuilt from listPayInfo right before settlement, so the
                // rows saved reflect this call's payments and the current RetailGlobal.SumTotal.
                GetPayListData(posInfo, flowNoInfo, vipInfo, payData, listPayInfo, savInfo);
                bool ret = true;
                string msg = "";
                string errMsg = string.Empty;
                // The ProductEvmetor version writes nothing to the database here. It only produces
                // receipt text and resets the sale.
                if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor)
                {
                    var ret1 = new List<string>();
                    PosPrint posPrint = new PosPrint();
                    var printInfo = posPrint.GetPrintText();
                    Logger.WriteLogFile("打印行数：" + printInfo.Count);
                    foreach (var info in printInfo)
                    {
                        ret1.Add(info.PrtSrt);
                    }
                    Logger.WriteLogFile("销售单号：" + flowNoInfo.FlowNo + "-----------------------------------结束----------------------------------");
                    Logger.WriteLogFile("SubmitOrder: -------------end----------------");
                    // This inline reset matches clearStatus except that it leaves CardBalance,
                    // CardAcc, CardPoints and SalesNo untouched.
                    RetailGlobal.ListSaleFlow.Clear();
                    RetailGlobal.ListPayFlow.Clear();
                    RetailGlobal.VipSaleState = false;
                    RetailGlobal.VipInfo = new t_rm_vip_info();
                    RetailGlobal.FlowRandomNo = "";
                    RetailGlobal.FlowNo = "";
                    RetailGlobal.SumTotal = 0;
                    RetailGlobal.SumTotaldec = 0;
                    RetailGlobal.SumQty = 0;
                    RetailGlobal.SumChg = 0;
                    return new FuncResult<List<string>, bool>
                    {
                        Data = ret1,
                        Status = ret,
                        Msg = msg
                    };
                }
                else if (PromotionData.IsPromotionEnabled)
                {
                    // The payment rows are written to the temp pay table first. The server-side
                    // submit that follows works on the flow number, and its result decides
                    // success.
                    if (SalePayFlowTempData_Settle(posInfo.StoreNo, flowNoInfo.FlowNo, RetailGlobal.ListPayFlow, ref errMsg))
                    {
                        // SettleAccountSubmit finalises the flow for this store. Its error text,
                        // if any, comes back through errMsg.
                        if (SettleAccountSubmit(flowNoInfo.FlowNo, posInfo.StoreNo, ref errMsg))
                        {
                            var ret1 = new List<string>();
                            PosPrint posPrint = new PosPrint();
                            // The receipt lines are collected while the shared sale and pay lists
                            // still hold this sale. clearStatus runs only afterwards.
                            var printInfo = posPrint.GetPrintText();
                            Logger.WriteLogFile("打印行数：" + printInfo.Count);
                            foreach (var info in printInfo)
                            {
                                ret1.Add(info.PrtSrt);
                            }
                            Logger.WriteLogFile("销售单号：" + flowNoInfo.FlowNo + "-----------------------------------结束----------------------------------");
                            Logger.WriteLogFile("SubmitOrder: -------------end----------------");
                            clearStatus();
                            return new FuncResult<List<string>, bool>
                            {
                                Data = ret1,
                                Status = ret,
                                Msg = msg
                            };
                        }
                        // When the DAL left errMsg empty, a generic save-failure message is used
                        // instead.
                        return new FuncResult<List<string>, bool>
                        {
                            Status = false,
                            Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                        };
                    }
                    return new FuncResult<List<string>, bool>
                    {
                        Status = false,
                        Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                    };
                }
                else
                {
                    // With promotions off, the same sequence runs: temp pay write, submit, print,
                    // then reset.
                    if (SalePayFlowTempData_Settle(posInfo.StoreNo, flowNoInfo.FlowNo, RetailGlobal.ListPayFlow, ref errMsg))
                    {
                        if (SettleAccountSubmit(flowNoInfo.FlowNo, posInfo.StoreNo, ref errMsg))
                        {
                            var ret1 = new List<string>();
                            PosPrint posPrint = new PosPrint();
                            var printInfo = posPrint.GetPrintText();
                            Logger.WriteLogFile("打印行数：" + printInfo.Count);
                            foreach (var info in printInfo)
                            {
                                ret1.Add(info.PrtSrt);
                            }
                            Logger.WriteLogFile("销售单号：" + flowNoInfo.FlowNo + "-----------------------------------结束----------------------------------");
                            Logger.WriteLogFile("SubmitOrder: -------------end----------------");
                            clearStatus();
                            return new FuncResult<List<string>, bool>
                            {
                                Data = ret1,
                                Status = ret,
                                Msg = msg
                            };
                        }
                        return new FuncResult<List<string>, bool>
                        {
                            Status = false,
                            Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                        };
                    }
                    return new FuncResult<List<string>, bool>
                    {
                        Status = false,
                        Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                    };
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged and returned as Msg. The shared state is not
                // cleared here, so the sale stays in RetailGlobal after a failure.
                Logger.WriteDeBugFile("结算异常，请检查网络是否连通！" + ex.ToString());
                return new FuncResult<List<string>, bool>()
                {
                    Status = false,
                    Msg = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Writes both sale and pay rows to the temp tables in one DAL call. The manual write-off
        /// path uses it.
        /// </summary>
        private bool SalePayFlowTempData(string BranchNo, string Flow_no, List<t_rm_saleflow> saleflow, List<t_rm_payflow> payflow)
        {
            return _Dal.SaleFlowTempData(BranchNo, Flow_no, saleflow, payflow);
        }
        /// <summary>
        /// Writes only the sale rows to the temp sale table. GetPayData uses it before any
        /// promotion step.
        /// </summary>
        private bool SalePayFlowTempData_Ex(string BranchNo, string Flow_no, List<t_rm_saleflow> saleflow)
        {
            return _Dal.SaleFlowTempData_Ex(BranchNo, Flow_no, saleflow);
        }
        /// <summary>
        /// Writes only the payment rows to the temp pay table at settlement. DAL errors come back
        /// through errMsg.
        /// </summary>
        private bool SalePayFlowTempData_Settle(string BranchNo, string Flow_no, List<t_rm_payflow> payflow, ref string errMsg)
        {
            return _Dal.SaleFlowTempData_Settle(BranchNo, Flow_no, payflow, ref errMsg);
        }
        /// <summary>
        /// Asks the DAL to finalise the sale for the given flow and branch.
        /// </summary>
        private bool SettleAccountSubmit(string Flow_no, string BranchNo, ref string errMsg)
        {
            return _Dal.SettleAccountSubmit(Flow_no, BranchNo, ref errMsg);
        }
        /// <summary>
        /// The wrapper takes the flow number first, but the DAL method takes the branch first, and
        /// the arguments are swapped to match.
        /// </summary>
        private bool SettleAccountCheckFlowNo(string Flow_no, string BranchNo)
        {
            return _Dal.CheckFlowNo(BranchNo, Flow_no);
        }


        /// <summary>
        /// 根据系统参数判定是否对金额进行抹分
        /// </summary>
        /// <param name="_totalAmt">总金额</param>
        /// <returns>抹零后的金额</returns>
        public decimal CalcBalancePayAmt(decimal _totalAmt)
        {
            // Applies the POS rounding mode from RetailGlobal.PosAmtHandle. The mode-1 result is
            // finally rounded to 2 decimal places.
            decimal dBalancePay = default(decimal);
            // A null or empty mode is written back to the shared setting as "0", which selects the
            // no-rounding branch.
            if (string.IsNullOrEmpty(RetailGlobal.PosAmtHandle))
            {
                RetailGlobal.PosAmtHandle = "0";
            }
            // Mode "1" drops the last cent digit: 12.37 × 100 = 1237, minus 1237 % 10 = 7, gives
            // 1230 / 100 = 12.30. Because decimal % keeps the sign, -12.37 gives -12.30. Mode "2"
            // rounds to whole units with midpoints away from zero (12.50 → 13). Mode "3" rounds to
            // one decimal the same way (12.35 → 12.4).
            if (RetailGlobal.PosAmtHandle.Equals("1"))
            {
                //取整十
                dBalancePay = (_totalAmt * 100 - (_totalAmt * 100 % 10)) / 100;
            }
            else if (RetailGlobal.PosAmtHandle.Equals("2"))
            {
                //取整
                dBalancePay = Math.Round(_totalAmt, 0, MidpointRounding.AwayFromZero);
            }
            else if (RetailGlobal.PosAmtHandle.Equals("3"))
            {
                //取整角
                dBalancePay = Math.Round(_totalAmt, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Any other mode value leaves the amount unrounded apart from the final 2-place
                // step.
                dBalancePay = _totalAmt;
            }
            // Example for the fallback path: 12.345 becomes 12.35 here because midpoints round
            // away from zero.
            dBalancePay = Math.Round(dBalancePay, 2, MidpointRounding.AwayFromZero);
            return dBalancePay;
        }

        public void GetPayListData(PosInfo posInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, PayData payData, List<PayInfo> listPayInfo,SAVInfo savInfo)
        {
            // The format-and-parse round trip drops the fractional seconds. Every sale and pay row
            // of this call then carries the same time, accurate to the second, and the check data
            // uses that time too.
            DateTime DateTimeNow = DateTime.Now;
            DateTimeNow = DateTime.Parse(DateTimeNow.ToString("yyyy-MM-dd HH:mm:ss"));
            int i = 1;
            // Sale lines get flow_id 1, 2, 3… in list order, along with this call's time and flow
            // number.
            foreach (var item in RetailGlobal.ListSaleFlow)
            {
                item.flow_id = i;
                item.oper_date = DateTimeNow;
                item.flow_no = flowNoInfo.FlowNo;
                i++;
            }
            // Existing payment rows are always discarded, so repeated calls do not duplicate them.
            // With no payments the method returns with an empty pay list and no rounding row.
            RetailGlobal.ListPayFlow.Clear();
            if (listPayInfo == null || listPayInfo.Count < 1) return;
            //支付流水账列表
            int j = 0;
            foreach (PayInfo item in listPayInfo)
            {
                // The pay flow_id counter starts at 1 for the first payment. The rounding row,
                // when one is added, takes the next number.
                var payFlow = new t_rm_payflow();
                payFlow.branch_no = RetailGlobal.StoreNo;
                j++;
                payFlow.flow_id = j;
                payFlow.flow_no = flowNoInfo.FlowNo;

                // The pay code sets the pay_way code and display name. Some codes also set card_no
                // or memo.
                switch (item.PayCode)
                {
                    // card_no first comes from savInfo. When PromotionData.IsSavOnline is set, the
                    // card number on the payment item replaces it.
                    case PayCode.SAV:
                        payFlow.pay_way = "SAV";
                        if (savInfo != null)
                        {
                            payFlow.card_no = savInfo.CardId;
                        }
                        if (PromotionData.IsSavOnline)
                        {
                            payFlow.card_no = item.CardNo;
                        }
                        payFlow.pay_name = "储值卡支付";
                        break;
                    case PayCode.SWX:
                        payFlow.pay_way = "SWX";
                        payFlow.pay_name = "思迅Pay-微信";
                        break;
                    case PayCode.SZF:
                        payFlow.pay_way = "SZF";
                        payFlow.pay_name = "思迅Pay-支付宝";
                        break;
                    case PayCode.SUP:
                        payFlow.pay_way = "SUP";
                        payFlow.pay_name = "思迅Pay-云闪付";
                        break;
                    case PayCode.WXZ:
                        payFlow.pay_way = "WXZ";
                        payFlow.pay_name = "微信支付";
                        break;
                    case PayCode.ZFB:
                        payFlow.pay_way = "ZFB";
                        payFlow.pay_name = "支付宝支付";
                        break;
                    case PayCode.DTP:
                        payFlow.pay_way = "DTP";
                        payFlow.pay_name = "稻田生活";
                        break;
                    // COD takes the way, name and card number entirely from the caller's PayInfo.
                    case PayCode.COD:
                        payFlow.pay_way = item.PayWay;
                        payFlow.pay_name = item.PayName;
                        payFlow.card_no = item.CardNo;
                        break;
                    case PayCode.SHP:
                        payFlow.pay_way = "SHP";
                        payFlow.pay_name = "线上电子券";
                        payFlow.card_no = item.CardNo;
                        payFlow.memo = "线上优惠券";
                        break;
                    case PayCode.OCT:
                        payFlow.pay_way = "OCT";
                        payFlow.pay_name = "一卡通支付";
                        break;
                    // FENSANEX uses the caller's way and name when given, and otherwise falls back
                    // to its own defaults.
                    case PayCode.FENSANEX:
                        payFlow.pay_way = string.IsNullOrEmpty(item.PayWay) ? "FENSANEX" : item.PayWay;
                        payFlow.pay_name = string.IsNullOrEmpty(item.PayName) ? "智能卡支付" : item.PayName;
                        break;
                    case PayCode.HYY:
                        payFlow.pay_way = item.PayWay;
                        payFlow.pay_name = item.PayName;
                        break;
                    // Any pay code not listed is recorded as a stored-value card payment.
                    default:
                        payFlow.pay_way = "SAV";
                        payFlow.pay_name = "储值卡支付";
                        break;
                }

                // When the caller gives a PayWay, it replaces the pay_way the switch set. From the
                // switch, pay_name, card_no and memo are kept. Even the memo can still be replaced
                // further down.
                payFlow.pay_way = string.IsNullOrEmpty(item.PayWay) ? payFlow.pay_way : item.PayWay;
                // With the print extension on, the payment name is replaced by the one configured
                // for this branch, POS and pay_way. Without such a name, the switch's value stays.
                if (RetailGlobal.IsUsePrintExt)
                {
                    t_rm_paymentinfo payinfo = _Dal.GetPaymentinfo(RetailGlobal.BranchNo, posInfo.PosId, payFlow.pay_way);
                    if (payinfo != null && !String.IsNullOrEmpty(payinfo.Pay_name))
                    {
                        payFlow.pay_name = payinfo.Pay_name;
                    }
                }

                // The member card goes on the row when the sale is a member sale. The loop after
                // the rounding row may overwrite it again.
                if (RetailGlobal.VipSaleState)
                {
                    payFlow.vip_no = RetailGlobal.VipInfo.card_id;
                }



                // These fixed values are written to every payment row. sale_amount repeats the
                // whole sale total on each row, and pay_amount holds only this payment's share.
                payFlow.sell_way = "A";
                payFlow.sale_amount = RetailGlobal.SumTotal;
                payFlow.pay_amount = item.RealPayAmt;
                payFlow.coin_no = "RMB";
                payFlow.counter_no = "9999";
                payFlow.sale_man = "9999";
                payFlow.coin_rate = 1;
                payFlow.branch_no = RetailGlobal.StoreNo;
                payFlow.oper_id = RetailGlobal.CashierNo;
                payFlow.flowno_rand = RetailGlobal.FlowRandomNo;
                payFlow.posid = posInfo.PosId;
                try
                {
                    // Each payment row needs check data built from its flow number, timestamp and
                    // amount. A false status is turned into an exception so it reaches the same
                    // logging path as a thrown error.
                    PelneRixRefData<string> retData = RetailGlobal.PelneRixFunc(AutoPosPelneRixType.GetCheckData, new CheckDataModel()
                    {
                        FlowNo = payFlow.flow_no,
                        OperDate = DateTimeNow.ToString("yyyyMMddHHmmss"),
                        PayAmount = payFlow.pay_amount
                    });
                    if (retData.status)
                    {
                        payFlow.checkdata = retData.Data;
                    }
                    else
                    {
                        throw new Exception(retData.Msg);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLogFile("RetailGlobal.PelneRixFunc异常，" + ex.Message);
                    // The error is logged and rethrown with the same prefix. Payment rows added
                    // earlier in this call stay in RetailGlobal.ListPayFlow.
                    throw new Exception("RetailGlobal.PelneRixFunc异常，" + ex.Message);
                }
                // Without a trade number the memo becomes the stored-value label, or the one-card
                // label when Oct_enabled is set. With a trade number the memo is that number.
                // Either way this replaces the memo the SHP case set.
                if (item != null)
                {
                    if (string.IsNullOrEmpty(item.TradeNo) || item.TradeNo == "")
                    {
                        payFlow.memo = "储值卡付款";
                        if (RetailGlobal.Oct_enabled)
                        {
                            payFlow.memo = "一卡通支付";
                        }
                    }
                    else
                    {
                        payFlow.memo = item.TradeNo;
                    }
                }

                Logger.WriteLogFile("payflow.pay_name：" + payFlow.pay_name.ToString());
                RetailGlobal.ListPayFlow.Add(payFlow);
            }

            // A rounding row is added only when rounding changed the total. Example: SumTotal
            // 12.37 in mode "1" gives 12.37 − 12.30 = 0.07. In mode "2", 12.50 gives 12.50 − 13 =
            // -0.50, a negative amount.
            if (RetailGlobal.SumTotal - CalcBalancePayAmt(RetailGlobal.SumTotal) != 0) //根据系统参数判定是否对金额进行抹分
            {
                var payFlowchg = new t_rm_payflow();
                payFlowchg.branch_no = RetailGlobal.StoreNo;
                j++;
                payFlowchg.flow_id = j;
                payFlowchg.flow_no = flowNoInfo.FlowNo;
                payFlowchg.pay_way = "CHG";
                payFlowchg.pay_name = "抹零";
                if (RetailGlobal.VipSaleState)
                {
                    payFlowchg.vip_no = RetailGlobal.VipInfo.card_id;
                }
                // The rounding row carries the stored-value card number whenever savInfo was
                // supplied, whatever the payment methods were.
                if (savInfo != null)
                {
                    payFlowchg.card_no = savInfo.CardId;
                }
                payFlowchg.sell_way = "A";
                payFlowchg.sale_amount = RetailGlobal.SumTotal;
                // CalcBalancePayAmt is called again here. It returns the same value as in the test
                // above because neither SumTotal nor the mode changes in between.
                payFlowchg.pay_amount = RetailGlobal.SumTotal - CalcBalancePayAmt(RetailGlobal.SumTotal);
                payFlowchg.coin_no = "RMB";
                payFlowchg.counter_no = "9999";
                payFlowchg.sale_man = "9999";
                payFlowchg.coin_rate = 1;
                payFlowchg.branch_no = RetailGlobal.StoreNo;
                payFlowchg.oper_id = RetailGlobal.CashierNo;
                payFlowchg.flowno_rand = RetailGlobal.FlowRandomNo;
                payFlowchg.posid = posInfo.PosId;
                // The memo is set empty explicitly, and the rounding row gets its own check data
                // like any payment row.
                payFlowchg.memo = "";
                try
                {
                    PelneRixRefData<string> retData = RetailGlobal.PelneRixFunc(AutoPosPelneRixType.GetCheckData, new CheckDataModel()
                    {
                        FlowNo = payFlowchg.flow_no,
                        OperDate = DateTimeNow.ToString("yyyyMMddHHmmss"),
                        PayAmount = payFlowchg.pay_amount
                    });
                    if (retData.status)
                    {
                        payFlowchg.checkdata = retData.Data;
                    }
                    else
                    {
                        throw new Exception(retData.Msg);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLogFile("RetailGlobal.PelneRixFunc异常，" + ex.Message);
                    throw new Exception("RetailGlobal.PelneRixFunc异常，" + ex.Message);
                }
                RetailGlobal.ListPayFlow.Add(payFlowchg);
            }



            // Every pay row, including the rounding row, is stamped again with the call's time and
            // flow number.
            foreach (var item in RetailGlobal.ListPayFlow)
            {
                item.oper_date = DateTimeNow;
                // After clearStatus, VipInfo is a new empty object rather than null. This
                // assignment then runs even for non-member sales and copies whatever card_id that
                // object holds.
                if (RetailGlobal.VipInfo != null)
                {
                    item.vip_no = RetailGlobal.VipInfo.card_id;
                }
                item.flow_no = flowNoInfo.FlowNo;
                Logger.WriteDeBugFile("付款列表：item.flow_no:  " + item.flow_no + "  item.pay_way:  " + item.pay_way + "  item.pay_amount:  " + item.pay_amount.ToString() + "  item.sale_amount:  " + item.sale_amount.ToString());
            }

            // The sale lines are stamped again and logged so their timestamp matches the pay rows.
            foreach (var item in RetailGlobal.ListSaleFlow)
            {
                item.oper_date = DateTimeNow;
                item.flow_no = flowNoInfo.FlowNo;
                Logger.WriteDeBugFile("销售列表：item.item_no:  " + item.item_no + "  item.item_name:  " + item.item_name + "  item.sale_price:  " + item.sale_price.ToString() + "  item.ItemQty:  " + item.sale_qnty.ToString() + "  item.sale_money:  " + item.sale_money.ToString());
            }
        }

        /// <summary>
        /// 手工核销销售单
        /// </summary>
        /// <param name="saleAndpayData"></param>
        /// <returns>返回打印数据，等待程序打印</returns>
        public FuncResult<List<string>, bool> SubmitOrderHX(SaleAndPayData saleAndpayData)
        {
            // Re-submits a sale supplied by the caller. The flow and branch numbers are read from
            // the first sale line, so an empty saleFlows list throws at the index before any check
            // runs.
            List<AutoPosAPI.SaleFlow> saleFlows = saleAndpayData.saleFlows;
            List<AutoPosAPI.PayFlow> payFlows = saleAndpayData.payFlows;
            string flow_no = saleFlows[0].flow_no.ToString();
            string BranchNo = saleFlows[0].branch_no.ToString();
            Logger.WriteLogFile("手工核销单号：" + flow_no);
            // The shared lists are replaced by the supplied rows, because printing and the
            // temp-table write both read RetailGlobal.
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();

            var errMsg = string.Empty;
            if (saleFlows.Count > 0)
            {
                foreach (var saleFlow in saleFlows)
                {
                    t_rm_saleflow _saleflow = new t_rm_saleflow();
                    Gfunc.MapperSalePayData<t_rm_saleflow, AutoPosAPI.SaleFlow>(saleFlow, ref _saleflow);
                    // With the print extension on, each line's unit and tax are refreshed from the
                    // item table before the line is kept.
                    GetRePrnItemInfo(_saleflow);
                    RetailGlobal.ListSaleFlow.Add(_saleflow);
                }
            }
            if (payFlows.Count > 0)
            {
                foreach (var payflow in payFlows)
                {
                    t_rm_payflow _payflow = new t_rm_payflow();
                    Gfunc.MapperSalePayData<t_rm_payflow, AutoPosAPI.PayFlow>(payflow, ref _payflow);
                    RetailGlobal.ListPayFlow.Add(_payflow);
                }
            }

            bool ret = true;
            string msg = "";

            // If the server already has this flow number, nothing is written. Receipt lines are
            // still returned, with Status false and a message saying no write-off is needed.
            if (SettleAccountCheckFlowNo(flow_no, BranchNo))
            {
                var ret1 = PrintData();
                return new FuncResult<List<string>, bool>
                {
                    Data = ret1,
                    Status = false,
                    Msg = "当前小票已经存在服务器上，不需要核销！"
                };
            }
            // Sale and pay rows go to the temp tables together, then the submit finalises them.
            if (SalePayFlowTempData(BranchNo, flow_no, RetailGlobal.ListSaleFlow, RetailGlobal.ListPayFlow))
            {
                if (SettleAccountSubmit(flow_no, BranchNo, ref errMsg))
                {
                    var ret1 = PrintData();
                    Logger.WriteLogFile("手工核销销售单号：" + flow_no);
                    Logger.WriteLogFile("SubmitOrderHX: -------------end----------------");
                    clearStatus();
                    return new FuncResult<List<string>, bool>
                    {
                        Data = ret1,
                        Status = ret,
                        Msg = msg
                    }; ;
                }
                else
                {
                    // A failed submit still returns receipt lines, but with Status false.
                    // clearStatus is not called, so the supplied rows stay in the shared lists.
                    var ret1 = PrintData();
                    return new FuncResult<List<string>, bool>
                    {
                        Data = ret1,
                        Status = false,
                        Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,临时数据处理异常，请检查网络是否连接！" : errMsg
                    };
                }
            }
            else
            {
                return new FuncResult<List<string>, bool>
                {
                    Status = false,
                    Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,临时数据处理异常，请检查网络是否连接！" : errMsg
                };
            }
        }

        /// <summary>
        /// Resets every piece of per-sale shared state. The member is replaced by an empty object
        /// instead of null, and SalesNo goes back to "9999", the same value written to counter_no
        /// and sale_man on pay rows.
        /// </summary>
        public void clearStatus()
        {
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();
            RetailGlobal.VipSaleState = false;
            RetailGlobal.VipInfo = new t_rm_vip_info();
            RetailGlobal.FlowRandomNo = "";
            RetailGlobal.FlowNo = "";
            RetailGlobal.SumTotal = 0;
            RetailGlobal.SumTotaldec = 0;
            RetailGlobal.SumQty = 0;
            RetailGlobal.SumChg = 0;
            RetailGlobal.CardBalance = "";
            RetailGlobal.CardAcc = "";
            RetailGlobal.CardPoints = "";
            RetailGlobal.SalesNo = "9999";
        }

        /// <summary>
        /// PosPrint builds the receipt from its own data, and only each line's PrtSrt text is
        /// returned.
        /// </summary>
        public List<string> PrintData()
        {
            List<string> ret = new List<string>();
            PosPrint posPrint = new PosPrint();
            var printInfo = posPrint.GetPrintText();
            Logger.WriteLogFile("打印行数：" + printInfo.Count);
            foreach (var info in printInfo)
            {
                ret.Add(info.PrtSrt);
            }
            return ret;
        }

        /// <summary>
        /// Reprints a receipt from supplied rows. Like SubmitOrderHX it reads the flow and branch
        /// numbers from the first sale line, so an empty saleFlows list throws there.
        /// </summary>
        public FuncResult<List<string>, bool> FlowNoPrint(SaleAndPayData saleAndpayData)
        {
            List<AutoPosAPI.SaleFlow> saleFlows = saleAndpayData.saleFlows;
            List<AutoPosAPI.PayFlow> payFlows = saleAndpayData.payFlows;
            string flow_no = saleFlows[0].flow_no.ToString();
            string BranchNo = saleFlows[0].branch_no.ToString();
            Logger.WriteLogFile("重打印小票号：" + flow_no);
            RetailGlobal.ListSaleFlow.Clear();
            RetailGlobal.ListPayFlow.Clear();
            if (saleFlows.Count > 0)
            {
                foreach (var saleFlow in saleFlows)
                {
                    t_rm_saleflow _saleflow = new t_rm_saleflow();
                    Gfunc.MapperSalePayData<t_rm_saleflow, AutoPosAPI.SaleFlow>(saleFlow, ref _saleflow);
                    GetRePrnItemInfo(_saleflow);
                    RetailGlobal.ListSaleFlow.Add(_saleflow);
                }
            }
            if (payFlows.Count > 0)
            {
                foreach (var payflow in payFlows)
                {
                    t_rm_payflow _payflow = new t_rm_payflow();
                    Gfunc.MapperSalePayData<t_rm_payflow, AutoPosAPI.PayFlow>(payflow, ref _payflow);
                    RetailGlobal.ListPayFlow.Add(_payflow);
                }
            }

            // Printing needs at least one sale row and one pay row. Otherwise an empty list comes
            // back with Status false and the supplied rows stay in the shared lists.
            if (RetailGlobal.ListSaleFlow.Count > 0 && RetailGlobal.ListPayFlow.Count > 0)
            {
                var ret1 = PrintData();
                clearStatus();
                return new FuncResult<List<string>, bool>
                {
                    Data = ret1,
                    Status = true
                };
            }
            return new FuncResult<List<string>, bool>
            {
                Data = new List<string>(),
                Status = false,
                Msg = "获取打印数据失败！"
            };
        }

        /// <summary>
        /// Does nothing unless the print extension is on. When it is on, unit and tax come from the
        /// first row the item lookup returns, and an empty lookup result throws at the index.
        /// </summary>
        private void GetRePrnItemInfo(t_rm_saleflow saleflow)
        {
            if (RetailGlobal.IsUsePrintExt)
            {
                var oItem = _Dal.GetItemInfoByItemNo(saleflow.item_no);
                saleflow.unit_no = SIString.TryStr(oItem[0].unit_No);
                saleflow.sale_tax = oItem[0].Sale_Tax;
            }
        }

        /// <summary>
        /// 判断存储过程是否可用
        /// </summary>
        /// <param name="ProcName"></param>
        /// <returns></returns>
        public int IsProcEnabled(string ProcName)
        {
            // Passes the procedure name to the DAL and returns its integer result unchanged.
            return _Dal.IsProcEnabled(ProcName);
        }

        /// <summary>
        /// 判断是否启动通用促销
        /// </summary>
        /// <returns></returns>
        public bool IsCommonProEnabled(PosInfo posInfo)
        {
            // Any exception is swallowed. If the DAL lookup throws, the flag keeps its previous
            // value. If InitParamSalesScheme throws, the flag stays true.
            try
            {
                // The common promotion counts as on only when the DAL setting is exactly "1".
                PromotionData.OpenCommonPro = _Dal.IsCommonProEnabled() == "1";
                if (PromotionData.OpenCommonPro)
                {
                    // The promotion scheme parameters must be loaded for this POS before
                    // CScheme.SalesAccount runs in GetPayData.
                    CScheme.InitParamSalesScheme(posInfo);
                }
            }
            catch
            {
            }
            return PromotionData.OpenCommonPro;


        }

        /// <summary>
        /// 保存存储ecard类型
        /// </summary>
        /// <param name="ecardType"></param>
        public void SaveEcardType(string ecardType)
        {
            // Stores the ecard type through the DAL. GetEcardType reads it back the same way.
            _Dal.SaveEcardType(ecardType);
        }

        public string GetEcardType()
        {
            return _Dal.GetEcardType();
        }

        #region 促销相关接口
        public void ListSaleFlow_bak()
        {
            // Takes a deep copy, so later edits to the sale lines do not reach the backup.
            RetailGlobal.OldListSaleFlow = SIString.DeepCopy(RetailGlobal.ListSaleFlow);
        }
        public void ListSaleFlow_recover()
        {
            // Restores by handing over the backup object itself, not a copy. Changes to the sale
            // lines after a restore also change OldListSaleFlow, and a second restore brings those
            // changes back.
            RetailGlobal.ListSaleFlow = RetailGlobal.OldListSaleFlow;
        }
        public void CheckSHPInfo(string BranchNo, string flowNo, string itemtypes, string itemsingletypes, decimal fullmoney, ref string msg)
        {

            // Passes the check to the DAL, and any message comes back through msg.
            _Dal.CheckSHPInfo(BranchNo, flowNo, itemtypes, itemsingletypes, fullmoney, ref msg);
        }

        public bool UpdateGarnoNixCallBackData(string flowNo, string kzNo, string memo, string flag)
        {
            // Forwards the flow number, kzNo, memo and flag to the DAL and returns its success
            // result.
            return _Dal.UpdateGarnoNixCallBackData(flowNo, kzNo, memo, flag);
        }

        #endregion
    }
}
