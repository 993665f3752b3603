/*
 * Supplies a sample implementation of the AutoPosAPI member, payment, sale and setup interfaces
 * that answers from fixed in-memory data, with no outside store. A sale can flow through
 * Sale.GetItemInfo, which appends one fixed item to the caller's list. Pay.GetPayData then sums
 * the item amounts into RemainAmt, and Vip.SAVPay deducts that amount from a stored-value card
 * object. Pay.SubmitOrder or FlowNoPrint then build receipt lines through the shared PrintLines
 * helper. GetFlowNoData turns sale and pay data into flow records that FlowNoPrint can turn back
 * into receipt lines. The only state kept between calls is the static ecardType string in Pay,
 * shared by every Pay instance.
 */
using AutoPosAPI;
using AutoPosAPI.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;


namespace AutoPosAPIImpl
{
    /// <summary>
    /// Wraps a single string so GetSAVInfo can attach it as the card's OtherData; it is marked
    /// Serializable so serializers that check for that attribute accept it.
    /// </summary>
    [Serializable()]
    class TextHolder
    {      
        string text;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
    /// <summary>
    /// Answers member and stored-value card queries with one fixed member and one fixed card,
    /// whatever search text or card id is given. The list and callback methods reuse the
    /// single-item methods, so changing GetVipInfo or GetSAVInfo changes them all.
    /// </summary>
    public class Vip : AutoPosAPI.IVip
    {
        
        /// <summary>
        /// posInfo and searchText are not read; each call returns a new VipInfo with the same fixed
        /// card id and name, and Status true.
        /// </summary>
        public FuncResult<VipInfo, bool> GetVipInfo(PosInfo posInfo, string searchText)
        {
            return new FuncResult<VipInfo, bool>()
            {
                Data = new VipInfo()
                {
                    CardId = "1234",
                    VipName = "李四",
                    OtherData = "其他数据",
                },
                Status = true,
            };
        }

        /// <summary>
        /// cardId is not read. A new card with a balance of 1000.00 and IsCheckPwd true is built on
        /// every call, so a balance lowered by SAVPay on an earlier object is not seen by the next
        /// call here.
        /// </summary>
        public FuncResult<SAVInfo, bool> GetSAVInfo(PosInfo posInfo, string cardId)
        {            
            SAVInfo savInfo = new SAVInfo() { CardId = "13800000000", BalanceAmt = 1000.00m, VipName = "李四", IsCheckPwd = true };
            // OtherData receives a TextHolder object rather than a plain string, so callers
            // reading OtherData get that object back.
            TextHolder tt = new TextHolder();
            tt.Text = "dde";
            savInfo.OtherData = tt;
            return new FuncResult<SAVInfo, bool>()
            {                
                Data = savInfo,
                Status = true
            };
        }

        /// <summary>
        /// Any password is accepted: Status is true and Data is left unset.
        /// </summary>
        public FuncResult<string, bool> CheckSAVPwd(PosInfo posInfo, SAVInfo savInfo, string pwd)
        {
            return new FuncResult<string, bool>()
            {
                
                Status = true
            };
        }

        /// <summary>
        /// Wraps the single fixed member from GetVipInfo in a one-element list; amount is not read,
        /// so the list is never filtered.
        /// </summary>
        public FuncResult<List<VipInfo>, bool> GetVipInfoList(PosInfo posInfo, string searchText, decimal amount)
        {
            return new FuncResult<List<VipInfo>, bool>()
            {
                Data = new List<VipInfo>() { GetVipInfo(posInfo, searchText).Data },
                Status = true,
            };
        }

        /// <summary>
        /// Wraps the single fixed card from GetSAVInfo in a one-element list; amount is not read.
        /// </summary>
        public FuncResult<List<SAVInfo>, bool> GetSAVInfoList(PosInfo posInfo, string cardId, decimal amount)
        {
            return new FuncResult<List<SAVInfo>, bool>()
            {
                Data = new List<SAVInfo>() { GetSAVInfo(posInfo, cardId).Data },
                Status = true,
            };
        }

        /// <summary>
        /// Takes the amount still due from the card's balance; a balance below it is refused and
        /// left as it was.
        /// </summary>
        public FuncResult<SAVInfo, bool> SAVPay(PosInfo posInfo, SAVInfo savInfo, FlowNoInfo flowNoInfo, PayData payData)
        {
            // A null card or pay data also takes this refusal path. Only a strictly smaller
            // balance is refused: a balance of 1000.00 against RemainAmt 1000.00 passes, while
            // RemainAmt 1000.01 is refused.
            if (savInfo == null || payData == null || savInfo.BalanceAmt < payData.RemainAmt)
            {
                return new FuncResult<SAVInfo, bool>()
                {
                    Data = savInfo,
                    Status = false,
                    Msg = "储值卡余额不足",
                };
            }
            // The card object passed in is changed in place and returned as Data, so the caller's
            // reference sees the new balance: 1000.00 with RemainAmt 15.00 becomes 985.00. Nothing
            // is written anywhere else.
            savInfo.BalanceAmt -= payData.RemainAmt;
            return new FuncResult<SAVInfo, bool>()
            {
                Data = savInfo,
                Status = true,
            };
        }

        /// <summary>
        /// Invokes CallBack synchronously before returning, with the card from GetSAVInfo mapped
        /// onto VipInfo_Ex. The card id is copied into vip_tel as well, and type is not read.
        /// posInfo is passed as null, which GetSAVInfo does not read.
        /// </summary>
        public void GetVipInfo_Ex(string cardId, int type, Action<FuncResult<VipInfo_Ex, bool>> CallBack)
        {
            SAVInfo savInfo = GetSAVInfo(null, cardId).Data;
            CallBack(new FuncResult<VipInfo_Ex, bool>()
            {
                Data = new VipInfo_Ex() { CardId = savInfo.CardId, VipName = savInfo.VipName, Residual_amt = savInfo.BalanceAmt, vip_tel = savInfo.CardId },
                Status = true,
            });
        }

        /// <summary>
        /// Chains onto GetVipInfo_Ex and wraps its single result in a one-element list before
        /// invoking CallBack, so both callbacks run on the caller's thread before this method
        /// returns.
        /// </summary>
        public void GetVipInfoList_Ex(string cardId, int type, Action<FuncResult<List<VipInfo_Ex>, bool>> CallBack)
        {
            GetVipInfo_Ex(cardId, type, r => CallBack(new FuncResult<List<VipInfo_Ex>, bool>()
            {
                Data = new List<VipInfo_Ex>() { r.Data },
                Status = true,
            }));
        }
    }
    /// <summary>
    /// Builds pay data, receipt lines and flow records from the sale objects handed in; nothing is
    /// persisted, and the only field is the static ecardType.
    /// </summary>
    public class Pay : AutoPosAPI.IPay
    {        
        /// <summary>
        /// Each item's ItemAmt is added to the new PayData's RemainAmt, so items of 5.00 and 10.00
        /// make 15.00 due. saleData and its ItemInfoList must be non-null for the loop to run.
        /// vipInfo is not read, so no member pricing applies.
        /// </summary>
        public FuncResult<PayData, bool> GetPayData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo)
        {
            PayData payData = new PayData();

            List<ItemInfo> itemInfoList = saleData.ItemInfoList;

            foreach (ItemInfo itemInfo in itemInfoList)
            {
                payData.RemainAmt += itemInfo.ItemAmt;
            }

            // The same list object is shared, not copied, so later edits to the sale's items show
            // in PayData too.
            payData.ItemInfoList = itemInfoList;

            return new FuncResult<PayData, bool>()
            {
                Data = payData,
                Status = true,
            };
        }

        /// <summary>
        /// Nothing is reversed: the sale data comes back as given, with Status true.
        /// </summary>
        public FuncResult<SaleData, bool> CancelPay(PosInfo PosInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, SaleData saleData, PayData payData)
        {
            return new FuncResult<SaleData, bool>()
            {                
                Data = saleData,
                Status = true,
            };
        }

        /// <summary>
        /// The receipt lines are the order's result. payData must be non-null because its
        /// ItemInfoList is read directly; savInfo and flag are not read.
        /// </summary>
        public FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, PayData payData, List<PayInfo> listpayInfo, SAVInfo savInfo, bool flag)
        {
            return new FuncResult<List<string>, bool>()
            {
                Data = PrintLines(flowNoInfo, payData.ItemInfoList, listpayInfo),
                Status = true
            };
        }

        /// <summary>
        /// The sample receipt: flow number, one line per item, the total and one line per payment.
        /// </summary>
        private static List<string> PrintLines(FlowNoInfo flowNoInfo, List<ItemInfo> items, List<PayInfo> pays)
        {
            List<string> lines = new List<string>();
            // A null flow info prints an empty number rather than failing.
            lines.Add("测试接口 小票号:" + (flowNoInfo == null ? string.Empty : flowNoInfo.FlowNo));
            // Null item or payment lists are treated as empty, so the receipt still has its header
            // and a total line of 0.00.
            foreach (ItemInfo item in items ?? new List<ItemInfo>())
            {
                // Quantity uses 0.##, so 2 prints as 2 and 1.5 as 1.5, while money always shows
                // two decimals: 2 items at 5 print as 2 x 5.00 = 10.00.
                lines.Add(item.ItemName + " " + item.ItemQty.ToString("0.##") + " x " + item.ItemPrice.ToString("0.00") + " = " + item.ItemAmt.ToString("0.00"));
            }
            // The total is summed again from ItemAmt rather than taken from RemainAmt or TotalAmt,
            // so it always agrees with the item lines above.
            lines.Add("合计:" + (items ?? new List<ItemInfo>()).Sum(a => a.ItemAmt).ToString("0.00"));
            foreach (PayInfo pay in pays ?? new List<PayInfo>())
            {
                // The label falls back from PayName to PayWay to PayCode. Records rebuilt by
                // FlowNoPrint set no code, so they still get a label whenever either text is set.
                lines.Add((pay.PayName ?? pay.PayWay ?? pay.PayCode.ToString()) + ":" + pay.RealPayAmt.ToString("0.00"));
            }
            return lines;
        }

        /// <summary>
        /// Turns the sale's items and payments into records that share one flow number; flow_id
        /// counts from 1 in list order, so the second item gets 2. posInfo and saleData must be
        /// non-null, while null item or payment lists yield empty record lists. Each record reads
        /// DateTime.Now on its own, so times within one order can differ slightly.
        /// </summary>
        public FuncResult<SaleAndPayData, bool> GetFlowNoData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, PayData payData, VipInfo vipInfo, SAVInfo savInfo, List<PayInfo> listPayInfo)
        {
            string flowNo = flowNoInfo == null ? string.Empty : flowNoInfo.FlowNo;
            SaleAndPayData data = new SaleAndPayData();
            data.saleFlows = (saleData.ItemInfoList ?? new List<ItemInfo>()).Select((a, i) => new SaleFlow()
            {
                flow_no = flowNo, flow_id = i + 1, branch_no = posInfo.BranchNo, posid = posInfo.PosId, oper_id = posInfo.Acc, item_no = a.ItemNo, item_name = a.ItemName,
                source_price = a.ItemOPrice, sale_price = a.ItemPrice, sale_qnty = a.ItemQty, sale_money = a.ItemAmt, sell_way = "A", oper_date = DateTime.Now,
            }).ToList();
            // Every pay record carries the sale's whole TotalAmt as sale_amount, not its own
            // share; pay_amount holds the share.
            data.payFlows = (listPayInfo ?? new List<PayInfo>()).Select((a, i) => new PayFlow()
            {
                flow_no = flowNo, flow_id = i + 1, branch_no = posInfo.BranchNo, posid = posInfo.PosId, oper_id = posInfo.Acc, pay_way = a.PayWay, pay_name = a.PayName,
                pay_amount = a.RealPayAmt, sale_amount = saleData.TotalAmt, card_no = a.CardNo, memo = a.TradeNo, sell_way = "A", coin_no = "RMB", coin_rate = 1, oper_date = DateTime.Now,
            }).ToList();
            // Status is true only when at least one sale record was made, so a payment-only order
            // reports false.
            return new FuncResult<SaleAndPayData, bool>()
            {
                Data = data,
                Status = data.saleFlows.Count > 0,
            };
        }

        /// <summary>
        /// Submitting from flow records only prints them; nothing else is recorded.
        /// </summary>
        public FuncResult<List<string>, bool> SubmitOrderHX(SaleAndPayData saleAndpayData)
        {
            return FlowNoPrint(saleAndpayData);
        }

        public FuncResult<List<string>, bool> FlowNoPrint(SaleAndPayData saleAndpayData)
        {
            // Null record lists are read as empty, so a bare SaleAndPayData still prints a header
            // and a total.
            List<SaleFlow> sales = saleAndpayData.saleFlows ?? new List<SaleFlow>();
            List<PayFlow> pays = saleAndpayData.payFlows ?? new List<PayFlow>();
            // The flow number comes from the first sale record, or null when there is none.
            // Records are mapped back onto ItemInfo and PayInfo so that PrintLines formats them
            // exactly as SubmitOrder does. Status is false when there are no sale records, though
            // lines are still returned.
            return new FuncResult<List<string>, bool>()
            {
                Data = PrintLines(new FlowNoInfo() { FlowNo = sales.Select(a => a.flow_no).FirstOrDefault() },
                    sales.Select(a => new ItemInfo() { ItemNo = a.item_no, ItemName = a.item_name, ItemPrice = a.sale_price, ItemQty = a.sale_qnty, ItemAmt = a.sale_money }).ToList(),
                    pays.Select(a => new PayInfo() { PayWay = a.pay_way, PayName = a.pay_name, RealPayAmt = a.pay_amount }).ToList()),
                Status = sales.Count > 0,
            };
        }

        /// <summary>
        /// Every procedure name reports 0.
        /// </summary>
        public int IsProcEnabled(string ProcName)
        {
            return 0;
        }

        /// <summary>
        /// Common processing always reports false.
        /// </summary>
        public bool IsCommonProEnabled(PosInfo posInfo)
        {
            return false;
        }

        /// <summary>
        /// Static, so one value is shared by all Pay instances for the life of the process; it
        /// starts empty, and SaveEcardType replaces it with whatever is passed, null included.
        /// </summary>
        private static string ecardType = string.Empty;

        public void SaveEcardType(string ecardType)
        {
            Pay.ecardType = ecardType;
        }

        public string GetEcardType()
        {
            return ecardType;
        }

        /// <summary>
        /// The backup and recover hooks do nothing.
        /// </summary>
        public void ListSaleFlow_bak()
        {
        }

        public void ListSaleFlow_recover()
        {
        }

        /// <summary>
        /// Does nothing, so msg keeps whatever the caller set.
        /// </summary>
        public void CheckSHPInfo(string branchNo, string flowNo, string itemTypes, string itemSingleTypes, decimal fullMoney, ref string msg)
        {
        }

        /// <summary>
        /// Reports every callback update as accepted without storing anything.
        /// </summary>
        public bool UpdateGarnoNixCallBackData(string flowNo, string kzNo, string memo, string flag)
        {
            return true;
        }
    }

    
    
    /// <summary>
    /// Builds and edits the caller's SaleData in place; item lookups do not read the code and add
    /// the same sample item every time.
    /// </summary>
    public class Sale : AutoPosAPI.ISale
    {
        /// <summary>
        /// The FlowNo argument is not read. A new Random picks from 1 to 9998, since the upper
        /// bound of Next is exclusive, so numbers can repeat across calls.
        /// </summary>
        public FuncResult<FlowNoInfo, bool> GetFlowNo(PosInfo posInfo, string FlowNo)
        {
            Random random = new Random();
            int num = random.Next(1, 9999);
            return new FuncResult<FlowNoInfo, bool>()
            {
                Data = new FlowNoInfo() { FlowNo = num.ToString() },
                Status = true
            };
        }

        public FuncResult<SaleData, bool> GetItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, string code, decimal itemQty, decimal inputPrice)
        {
            // The list is changed in place and must be non-null. code and inputPrice are not read,
            // and ItemAmt is itemQty times 5.00, so a quantity of 3 adds 15.00.
            List<ItemInfo> itemInfoList = saleData.ItemInfoList;
            itemInfoList.Add(new ItemInfo()
            {
                ItemNo = "6920523300552",
                ItemName = "日记本",
                ItemOPrice = 12.20m,
                ItemPrice = 5.00m,
                ItemQty = itemQty,
                ItemAmt = itemQty * 5.00m,
            });

            itemQty = itemQty > 0 ? itemQty : 1;

            return new FuncResult<SaleData, bool>()
            {
                Data = saleData,
                Status = true
            };            
        }

        /// <summary>
        /// dItemInfo is not read: the last item in the list is removed, whichever one was chosen.
        /// </summary>
        public FuncResult<SaleData, bool> DeleteItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, ItemInfo dItemInfo)
        {
            List<ItemInfo> itemInfoList = saleData.ItemInfoList;

            if (itemInfoList != null && itemInfoList.Count > 0)
            {
                itemInfoList.Remove(itemInfoList[itemInfoList.Count - 1]);
                saleData.ItemInfoList = itemInfoList;
            }
            else
            {
                // A null or empty list leaves the sale with a new empty list, so later calls such
                // as GetPayData can iterate it.
                saleData.ItemInfoList = new List<ItemInfo>();
            }

            return new FuncResult<SaleData, bool>()
            {
                Data = saleData,
                Status = true,
            };
            
        }

        /// <summary>
        /// Nothing is cancelled; the result is Status true with no data.
        /// </summary>
        public FuncResult<string, bool> CancelOrder(PosInfo posInfo, FlowNoInfo flowNoInfo)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }        

        /// <summary>
        /// The requested number comes back as SaleId, with a fixed name and status "1".
        /// </summary>
        public FuncResult<SaleMan, bool> GetSalesInfo(string salesno)
        {
            return new FuncResult<SaleMan, bool>()
            {
                Data = new SaleMan() { SaleId = salesno, SaleName = "张三", SaleStatus = "1" },
                Status = true
            };
        }

        /// <summary>
        /// The item number is echoed back as the flow number; updateBagItmeFlow returns the same
        /// result.
        /// </summary>
        public FuncResult<FlowNoInfo, bool> GetBagItmeFlow(PosInfo posInfo, string itemNo)
        {
            return new FuncResult<FlowNoInfo, bool>()
            {
                Data = new FlowNoInfo() { FlowNo = itemNo },
                Status = true
            };
        }

        public FuncResult<FlowNoInfo, bool> updateBagItmeFlow(PosInfo posInfo, string itemNo)
        {
            return GetBagItmeFlow(posInfo, itemNo);
        }

        /// <summary>
        /// Whatever code is asked for, the table gets one row of the sample item.
        /// </summary>
        public FuncResult<DataTable, bool> GetItemInfo(DataTable dt, string branchNo, string itemNo, decimal saleQty)
        {
            // A new table is built on each call, and dt, branchNo and itemNo are not read. The
            // price and quantity columns are typed decimal, so they hold numbers rather than text.
            DataTable table = new DataTable();
            table.Columns.Add("item_no");
            table.Columns.Add("item_name");
            table.Columns.Add("sale_price", typeof(decimal));
            table.Columns.Add("sale_qnty", typeof(decimal));
            // Values go in column order, and saleQty goes into sale_qnty unchanged.
            table.Rows.Add("6920523300552", "日记本", 5.00m, saleQty);
            return new FuncResult<DataTable, bool>()
            {
                Data = table,
                Status = true
            };
        }

        /// <summary>
        /// Returns the sale data unchanged.
        /// </summary>
        public FuncResult<SaleData, bool> GetSaleflowList(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo)
        {
            return new FuncResult<SaleData, bool>()
            {
                Data = saleData,
                Status = true
            };
        }
    }
    /// <summary>
    /// Describes the sample interface to the host and answers setup, login and settings calls with
    /// fixed or empty values.
    /// </summary>
    public class APIInit : AutoPosAPI.IAPIInit
    {
        /// <summary>
        /// One entry maps the key AutoPosAPIImpl to a single display name.
        /// </summary>
        public Dictionary<string, string[]> GetAPIName()
        {
            return new Dictionary<string, string[]>() { { "AutoPosAPIImpl", new string[] { "测试接口" } } };
        }

        /// <summary>
        /// Builds the default install fields; apiId and regeditPath are not read. A null Validate
        /// means no pattern applies, while the acc field's pattern ^\d$ matches only a single
        /// digit.
        /// </summary>
        public List<InstallParam> GetAPIInstallParams(string apiId, string regeditPath)
        {
            List<InstallParam> InstallParamList = new List<InstallParam>();
            InstallParamList.Add(new InstallParam() { Id = "serviceAddr", Title = "数据库地址:", Value = "127.0.0.1", Validate = null});
            InstallParamList.Add(new InstallParam() { Id = "servicePort", Title = "数据库端口:", Value = "1433", Validate = null });
            InstallParamList.Add(new InstallParam() { Id = "DbName", Title = "数据库名称:", Value = "test", Validate = null });
            InstallParamList.Add(new InstallParam() { Id = "acc", Title = "账号:", Value = "sa", IsPassword = true, Validate = @"^\d$", FailedMsg = "账号错误" });
            InstallParamList.Add(new InstallParam() { Id = "pwd", Title = "密码:", Value = "1234" , Validate = null});

            return InstallParamList;
        }

        /// <summary>
        /// Reports SUCCESS without loading anything.
        /// </summary>
        public FuncResult<string, InitResult> InitBaseData(AutoPosInitParam param)
        {
            return new FuncResult<string, InitResult>()
            {
                Status = InitResult.SUCCESS
            };            
        }

        /// <summary>
        /// Any PosInfo logs in and is returned as given; CheckLoginInfo reuses this method.
        /// </summary>
        public FuncResult<PosInfo, bool> Login(PosInfo posInfo)
        {
            return new FuncResult<PosInfo, bool>()
            {
                Data = posInfo,
                Status = true
            };            
        }

        public FuncResult<PosInfo, bool> CheckLoginInfo(PosInfo posInfo)
        {
            return Login(posInfo);
        }

        /// <summary>
        /// The sample holds no licence, so the licence checks refuse.
        /// </summary>
        public FuncResult<PosInfo, bool> eShopCheckSoftKey(PosInfo posInfo)
        {
            return new FuncResult<PosInfo, bool>()
            {
                Data = posInfo,
                Status = false,
                Msg = "未检测到软件授权"
            };
        }

        /// <summary>
        /// Status checks give the same refusal as the licence check.
        /// </summary>
        public FuncResult<PosInfo, bool> eShopCheckStatus(PosInfo posInfo)
        {
            return eShopCheckSoftKey(posInfo);
        }

        /// <summary>
        /// This check likewise refuses.
        /// </summary>
        public bool eShopCheckGarnoNixFunc(string DbBranch, string loginid)
        {
            return false;
        }

        /// <summary>
        /// Offers a single POS number.
        /// </summary>
        public FuncResult<List<string>, bool> GetPosNo(PosInfo posInfo)
        {
            return new FuncResult<List<string>, bool>()
            {
                Data = new List<string>() { "001" },
                Status = true
            };
        }

        /// <summary>
        /// Every operator passes.
        /// </summary>
        public FuncResult<string, bool> CheckOperator(PosInfo posInfo)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }

        /// <summary>
        /// Reports no problems, as an empty message list.
        /// </summary>
        public FuncResult<List<string>, bool> CkeckAPIInstallParams(PosInfo posInfo, List<InstallParam> paramList)
        {
            return new FuncResult<List<string>, bool>()
            {
                Data = new List<string>(),
                Status = true
            };            
        }

        /// <summary>
        /// Nothing is saved; Status is true.
        /// </summary>
        public FuncResult<string, bool> SaveAPIInstallParams(string regeditPath, List<InstallParam> paramList)
        {
            return new FuncResult<string, bool>()
            {
               Status = true
            };            
        }

        /// <summary>
        /// Each payment-settings loader returns a freshly constructed parameter object with its
        /// default values and Status true; none reads posInfo.
        /// </summary>
        public FuncResult<ZFBPayParam, bool> LoadZFBPaySettrings(PosInfo posInfo)
        {
            return new FuncResult<ZFBPayParam, bool>()
            {               
                Status = true,
                Data = new ZFBPayParam() 
            };            
            
        }

       

        public FuncResult<WXPayParam, bool> LoadWXPaySettrings(PosInfo posInfo)
        {           
            return new FuncResult<WXPayParam, bool>()
            {                                
                Status = true,
                Data = new WXPayParam()
            };            
        }

        public FuncResult<SZFPayParam, bool> LoadSZFPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SZFPayParam, bool>()
            {
                Status = true,
                Data = new SZFPayParam()
            };
            
        }

       

        public FuncResult<SWXPayParam, bool> LoadSWXPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SWXPayParam, bool>()
            {
                Status = true,
                Data = new SWXPayParam()
            };
        }

        public FuncResult<SAVPayParam, bool> LoadSAVPayStrings(PosInfo posInfo)
        {
            return new FuncResult<SAVPayParam, bool>()
            {
                Status = true,
                Data = new SAVPayParam()
            };
            
        }
        public FuncResult<SUPPayParam, bool> LoadSUPPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SUPPayParam, bool>() { Status = true, Data = new SUPPayParam() };
        }

        public FuncResult<DTPPayParam, bool> LoadDTPPaySettings(PosInfo posInfo)
        {
            return new FuncResult<DTPPayParam, bool>() { Status = true, Data = new DTPPayParam() };
        }

        public FuncResult<FENSANEXPayParam, bool> LoadFENSANEXPaySettings(PosInfo posInfo)
        {
            return new FuncResult<FENSANEXPayParam, bool>() { Status = true, Data = new FENSANEXPayParam() };
        }

        public FuncResult<UnionPayParam, bool> LoadUnionPayStrings(PosInfo posInfo)
        {
            return new FuncResult<UnionPayParam, bool>() { Status = true, Data = new UnionPayParam() };
        }

        /// <summary>
        /// Returns a one-element list holding a default parameter object.
        /// </summary>
        public FuncResult<List<GarnoNixPayParam>, bool> LoadGarnoNixPaySettings(PosInfo posInfo)
        {
            return new FuncResult<List<GarnoNixPayParam>, bool>() { Status = true, Data = new List<GarnoNixPayParam>() { new GarnoNixPayParam() } };
        }

        public FuncResult<EcardInfo, bool> LoadEcardStrings()
        {
            return new FuncResult<EcardInfo, bool>() { Status = true, Data = new EcardInfo() };
        }

        public FuncResult<SHPPayParam, bool> LoadSHPPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SHPPayParam, bool>() { Status = true, Data = new SHPPayParam() };
        }

        public FuncResult<string, bool> AppExitOperation(PosInfo posInfo)
        {
            return new FuncResult<string, bool>() { Status = true };
        }

        /// <summary>
        /// keys are not read, and an empty dictionary means no branch setting is found.
        /// </summary>
        public FuncResult<Dictionary<string, string>, bool> LoadBranchSettings(PosInfo posInfo, List<string> keys)
        {
            return new FuncResult<Dictionary<string, string>, bool>() { Status = true, Data = new Dictionary<string, string>() };
        }

        /// <summary>
        /// Returns a single top-level category with an empty child list, so a walk of the tree
        /// stops at one level.
        /// </summary>
        public FuncResult<List<ClsNode>, bool> LoadClsData(PosInfo posInfo)
        {
            return new FuncResult<List<ClsNode>, bool>()
            {
                Status = true,
                Data = new List<ClsNode>() { new ClsNode() { ClsId = "01", ClsName = "文具", ChildNodes = new List<ClsNode>() } }
            };
        }

        /// <summary>
        /// clsData is not read; the same item that Sale.GetItemInfo adds is offered here, with its
        /// price as text.
        /// </summary>
        public FuncResult<List<ItemData>, bool> LoadItemByClsNo(PosInfo posInfo, ClsData clsData)
        {
            return new FuncResult<List<ItemData>, bool>()
            {
                Status = true,
                Data = new List<ItemData>() { new ItemData() { item_no = "6920523300552", item_name = "日记本", unit = "本", price = "5.00" } }
            };
        }

        /// <summary>
        /// Every key yields an empty string.
        /// </summary>
        public string GetSysValue(string sysValue)
        {
            return string.Empty;
        }

        /// <summary>
        /// The callback is not kept, so nothing here ever calls it.
        /// </summary>
        public void SetPelneRixFunc(Func<AutoPosPelneRixType, object, PelneRixRefData<string>> func)
        {
        }
    }
}
