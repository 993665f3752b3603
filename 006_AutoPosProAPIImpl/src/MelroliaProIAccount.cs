/*
 * Implements cashier reconciliation for one branch, POS and cashier. GetAccountData reads a start
 * time and per-payment-way rows through melroliaProDal, adds grand totals to each row and also
 * stores the rows in RetailGlobal.ListAccount. SubmitOrder saves the reconciliation and returns
 * print lines from PosPrint.PrintAccount. Both methods report results as FuncResult with Status
 * and a message rather than throwing.
 */
using AutoPosAPI;
using AutoPosAPI.Model;
using System;
using System.Collections.Generic;
using AutoPosProAPIImpl.Dal;
using AutoPosProAPIImpl.Models;
using AutoPosProAPIImpl.Common;
namespace AutoPosProAPIImpl
{
    public class MelroliaProIAccount : IAccount
    {
        /// <summary>
        /// Returns Status true only when a start time exists and at least one row is found. Every
        /// failure returns Status false with the ledger built so far, which is still empty on the
        /// early checks.
        /// </summary>
        public FuncResult<List<AccountData>, bool> GetAccountData(string brachno,string posid, string cashierid)
        {
            List<AccountData> ledger = new List<AccountData>();

            try
            {
                Lasttime times = GetLastTime(brachno,posid, cashierid);

                // A missing record fails, and so does a null last_time with a non-blank timetype;
                // a null last_time with a blank timetype is passed on to GetData.
                if (times == null || (times.last_time==null && !String.IsNullOrWhiteSpace(times.timetype)))
                {
                    return new FuncResult<List<AccountData>, bool>
                    {
                        Data = ledger,
                        Status = false,
                        Msg = "对账起始时间错误！"
                    };
                }
                List<AccountData> data = GetData(brachno,posid, cashierid, times);

                if (data == null || data.Count==0)
                {
                    return new FuncResult<List<AccountData>, bool>
                    {
                        Data = ledger,
                        Status = false,
                        Msg = "今天无收付款记录！"
                    };
                }
                // Grand totals over all payment ways are written into every row: amounts 30 and 70
                // with counts 2 and 3 give pay_amt 100 and pay_num 5 on both rows.
                decimal pay_amt = 0;
                int pay_num = 0;

                for (int i = 0; i < data.Count; i++)
                {
                    pay_amt = pay_amt + data[i].pay_way_amt;
                    pay_num = pay_num + data[i].pay_way_num;
                }

                for (int i = 0; i < data.Count; i++)
                {
                    AccountData a = new AccountData();
                    a.first_ordertime = data[i].first_ordertime ;
                    a.last_ordertime = data[i].last_ordertime;
                    a.pay_amt = pay_amt;
                    a.pay_num = pay_num;
                    a.pay_way_amt = data[i].pay_way_amt;
                    a.pay_way_num = data[i].pay_way_num;
                    a.pay_way = data[i].pay_way.ToString();
                    ledger.Add(a);
                }
                // The global list is replaced only after the checks above pass, so an early
                // failure leaves its previous contents in place. The order times are stored as
                // strings.
                RetailGlobal.ListAccount = new List<Models.accountdata>();
                foreach (AccountData c in ledger)
                {
                    var MdefInvSfinf = new Models.accountdata
                    {
                        first_ordertime= c.first_ordertime.ToString(),
                        last_ordertime= c.last_ordertime.ToString(), 
                        pay_amt = c.pay_amt,
                        pay_num = c.pay_num,
                        pay_way_amt = c.pay_way_amt ,
                        pay_way_num = c.pay_way_num,
                        pay_way = c.pay_way,
                    };
                    RetailGlobal.ListAccount.Add(MdefInvSfinf);
                }

                return new FuncResult<List<AccountData>, bool>
                {
                    Data = ledger,
                    Status = true
                };
            }
            catch (Exception)
            {
                // The error path returns Status false, with the partial ledger and an error
                // message.
                return new FuncResult<List<AccountData>, bool>
                {
                    Data = ledger,
                    Status = false,
                    Msg = "获取数据错误！"
                };
            }

        }
        /// <summary>
        /// Saves the reconciliation through SaveAccount and, on success, returns the printable
        /// lines. A failure gives Status false, no Data, and either the message the data layer set
        /// in errMsg or a default message.
        /// </summary>
        public FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, AccountData data)
        {
            bool Status = true;
            string Msg = "";
            string errMsg = string.Empty;
            try
            {
                //账号表  赋值
                if (SaveAccount(posInfo.StoreNo, posInfo.PosId, posInfo.Acc, data, ref errMsg))
                {
                    List<string> PrintStr = new List<string>();
                    PosPrint PosPrint = new PosPrint();
                    List<PrintString> PrintList = PosPrint.PrintAccount();
                    Logger.WriteLogFile("打印行数：" + PrintList.Count.ToString());
                    foreach (PrintString item in PrintList)
                    {
                        PrintStr.Add(item.PrtSrt);
                    }
                    return new FuncResult<List<string>, bool>
                    {
                        Data = PrintStr,
                        Status = Status,
                        Msg = Msg
                    };
                }
                else
                {
                    return new FuncResult<List<string>, bool>
                    {
                        Status = false,
                        Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                    };
                }

            }
            catch (Exception)
            {
                // errMsg is passed by reference, so a message the data layer set before an
                // exception is still reported here.
                return new FuncResult<List<string>, bool>
                {
                    Status = false,
                    Msg = string.IsNullOrEmpty(errMsg) ? "结算异常,保存数据时发生异常，请检查网络是否连接！" : errMsg
                };
            }

        }

        /// <summary>
        /// Each of these three helpers creates a new melroliaProDal per call and only forwards its
        /// arguments to it.
        /// </summary>
        public Lasttime GetLastTime(string BranchNo,string PosNo, string CashierId)
        {
            melroliaProDal melroliaProDal = new melroliaProDal();
            return melroliaProDal.GetLastTime(BranchNo,PosNo, CashierId);
        }

        public List<AccountData> GetData(string BranchNo,string PosNo, string CashierId, Lasttime times)
        {
            melroliaProDal melroliaProDal = new melroliaProDal();
            return melroliaProDal.GetData(BranchNo,PosNo, CashierId, times);
        }

        public bool SaveAccount(string BranchNo,string PosNo, string CashierId, AccountData data, ref string errMsg)
        {
            melroliaProDal melroliaProDal = new melroliaProDal();
            return melroliaProDal.SaveAccount(BranchNo,PosNo, CashierId, data, ref errMsg);
        }
    }
}
