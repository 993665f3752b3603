/*
 * Fills a member message template: each #token still present in str is replaced with data looked
 * up for the given card, document number (flowNo) and flow_id, and the finished text is returned.
 * SetParamtes runs a fixed sequence of independent blocks. Each block acts only if its token is
 * still in the text. It builds SQL, in some cases chosen per product through GlobalVar.AppCode or
 * GlobalVar.AppName, reads the first table returned by DBHelper.GetData and rewrites str. Tokens
 * such as #branch_name, #address and #phoneNum are shared by several blocks, so the first block
 * that finds data fills them and the later blocks only act as fallbacks. The stored-value balance
 * may come from the cloud through SIGfunc.CloudMain or from encrypted database amounts via
 * EncryptAndDecrypt, and any exception that reaches the outer catch is logged and turns the whole
 * result into an empty string.
 */
using System;
using System.Linq;
using System.Data;
using WxMessageSend;
using Model;
using DAL;

namespace BLL
{
    public partial class DataOfSqlServer
    {
        /// <summary>Set消息参数</summary>
        /// <param name="str">原始消息内容</param>
        /// <param name="phoneNum">手机号码</param>
        /// <param name="flowNo">单号</param>
        /// <param name="card_id">会员卡号</param>
        /// <param name="giv_acc_num">赠送积分</param>
        /// <param name="flow_id">储值卡操作流水ID</param>
        public string SetParamtes(string str, string phoneNum, string flowNo, string card_id, decimal giv_acc_num, string flow_id = "", string sale_flow_no = "")
        {
            // All lookups share this one try. A failure at any step, including a null flowNo
            // reaching one of the Trim calls, discards the partly filled text and returns
            // string.Empty from the catch at the end of the method.
            try
            {
                // dt and strSQL are shared scratch variables. Every block assigns a new query and
                // a new table before reading, so no result carries over from one block to the
                // next.
                DataTable dt = new DataTable();
                string strSQL = "";

                // #cust is replaced only when a member row exists for card_id; with no row the
                // token stays in the text. isnull in the query turns a NULL name into '', so a
                // found member with no name removes the token.
                if (str.Contains("#cust")) //会员姓名
                {
                    strSQL = "select isnull(vip_name,'') from t_rm_vip_info where card_id = '" + EscapeSql(card_id) + "'";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][0] != DBNull.Value)
                        {
                            str = str.Replace("#cust", dt.Rows[0][0].ToString());
                        }
                    }
                }

                // #card_id needs no query; the card_id argument is inserted exactly as passed.
                if (str.Contains("#card_id")) //卡号
                {
                    str = str.Replace("#card_id", card_id);
                }
                // #sex becomes a form of address. Only the exact stored text 男 gives 先生, and any
                // other value, including empty or NULL, gives 女士. When no member row matches, the
                // combined 女士/先生 is used.
                if (str.Contains("#sex")) //性别
                {
                    strSQL = "select vip_sex from t_rm_vip_info where card_id = '" + EscapeSql(card_id) + "'";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][0].ToString().Equals("男"))  //男
                        {
                            str = str.Replace("#sex", "先生");
                        }
                        else
                        {
                            str = str.Replace("#sex", "女士");
                        }
                    }
                    else //老板要求，默认 女士/先生
                    {
                        str = str.Replace("#sex", "女士/先生");
                    }
                }

                // #save_this is the amount spent from the card on this flowNo. It is the sum of
                // db_flag × consum_amt over operation type 5 rows, plus type 4 rows whose
                // description is the stored-value refund text, limited to rows with com_flag '0'.
                // For example, two rows with db_flag 1 and consum_amt 30 and 20 give 50, printed
                // as 50.00. The same query also returns the branch name, address and phone, so
                // those tokens are filled here first when a row exists.
                if (str.Contains("#save_this") || str.Contains("#branch_name") || str.Contains("#address") || str.Contains("#phoneNum"))//储值卡消费金额
                {
                    //20.18.11.20 增加充值赠送返还的消费金额
                    strSQL = @"
select sum(isnull(a.db_flag * a.consum_amt,0)),isnull(c.branch_name,''),c.[address],isnull(c.branch_tel,'') 
from t_rm_vip_savelist a
inner join t_rm_vip_info b on a.card_id = b.card_id 
inner join t_bd_branch_info c on left(a.branch_no,4)=c.branch_no 
where 1=1 and a.com_flag = '0'  
      ";
                    // card_id and the trimmed flowNo narrow the sum to this card and this
                    // document; the trimming means padded document numbers still match.
                    strSQL += string.Format(" and b.card_id ='{0}' ", EscapeSql(card_id));
                    strSQL += string.Format(" and a.flow_no = '{0}' ", EscapeSql(flowNo.Trim()));
                    //储值卡消费
                    strSQL += " and (a.oper_type ='5' or (a.oper_type = '4' and a.oper_des = '储值卡金额返还') ) ";
                    strSQL += @"
 group by isnull(c.branch_name,''),c.[address],isnull(c.branch_tel,'') 
";

                    // The result is grouped by branch fields, so savelist rows from several
                    // branches produce several rows and only the first row returned is used.
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // N2 prints two decimals with group separators in the current culture, for
                        // example 1234.5 as 1,234.50.
                        str = str.Replace("#save_this", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                        // A NULL branch name leaves #branch_name for the later lookups, while
                        // address and phone are replaced even when they come back empty.
                        if (dt.Rows[0][1] != DBNull.Value)
                        {
                            str = str.Replace("#branch_name", dt.Rows[0][1].ToString());
                        }
                        str = str.Replace("#address", dt.Rows[0][2].ToString());
                        str = str.Replace("#phoneNum", dt.Rows[0][3].ToString());
                    }
                    else
                    {
                        // With no matching row only #save_this is set to 0.00; the branch tokens
                        // stay in the text for the blocks that follow.
                        str = str.Replace("#save_this", "0.00");
                    }
                }
                // #save_amt is the amount of the top-up (operation type 4) on this flowNo, leaving
                // out the rebate-bonus row. This block also runs when only a branch token or
                // #save_type is left, and then fills those tokens from the same savelist row.
                if (str.Contains("#save_amt") || str.Contains("#branch_name") || str.Contains("#address") || str.Contains("#phoneNum") || str.Contains("#save_type"))
                {
                    // For ehopYYT6 the row is narrowed by flow_id, with an empty flow_id sent as
                    // 0, and a fifth column specsav_flag is read so #save_type can be filled.
                    if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name)  //如果是英佑通订单需要取专项类型
                    {
                        strSQL = "select isnull(t_rm_vip_savelist.consum_amt,0),dbo.fn_get_branch_name(t_rm_vip_savelist.branch_no) as branch_name,t_bd_branch_info.[address],t_bd_branch_info.branch_tel,t_rm_vip_savelist.specsav_flag " +
                          "from t_rm_vip_savelist , t_rm_vip_info,t_bd_branch_info " +
                          "where t_rm_vip_savelist.card_id = t_rm_vip_info.card_id " +
                          "and left(t_rm_vip_savelist.branch_no,4)=t_bd_branch_info.branch_no " +
                          "and t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "' and t_rm_vip_savelist.com_flag = '0' and t_rm_vip_savelist.flow_no = '" + EscapeSql(flowNo.Trim()) + "' and t_rm_vip_savelist.oper_type ='4' and t_rm_vip_savelist.oper_des <>'充值赠送金额返利'" +
                          " and t_rm_vip_savelist.flow_id=" + (string.IsNullOrEmpty(flow_id) ? "0" : flow_id);
                    }
                    else
                    {
                        strSQL = "select isnull(t_rm_vip_savelist.consum_amt,0),dbo.fn_get_branch_name(t_rm_vip_savelist.branch_no) as branch_name,t_bd_branch_info.[address],t_bd_branch_info.branch_tel " +
                           "from t_rm_vip_savelist , t_rm_vip_info,t_bd_branch_info " +
                           "where t_rm_vip_savelist.card_id = t_rm_vip_info.card_id " +
                           "and left(t_rm_vip_savelist.branch_no,4)=t_bd_branch_info.branch_no " +
                           "and t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "' and t_rm_vip_savelist.com_flag = '0' and t_rm_vip_savelist.flow_no = '" + EscapeSql(flowNo.Trim()) + "' and t_rm_vip_savelist.oper_type ='4' and t_rm_vip_savelist.oper_des <>'充值赠送金额返利' ";
                    }

                    // More than one matching row is possible; only the first row is used for every
                    // token in this block.
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Branch name, address and phone are replaced unconditionally here, so an
                        // empty value from this row removes those tokens before the sale-flow and
                        // member-branch fallbacks further down.
                        str = str.Replace("#save_amt", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                        str = str.Replace("#branch_name", dt.Rows[0][1].ToString());
                        str = str.Replace("#address", dt.Rows[0][2].ToString());
                        str = str.Replace("#phoneNum", dt.Rows[0][3].ToString());
                        // #save_type is resolved here only for ehopYYT6, by passing the
                        // specsav_flag text to GetSaveTypeDes; for other products it is left for
                        // the #save block.
                        if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name) //英佑通要加上储值类型
                        {
                            string saveType = dt.Rows[0][4].ToString();
                            str = str.Replace("#save_type", GetSaveTypeDes(saveType));
                        }
                    }
                    else
                    {
                        // No top-up row for this card and document: only #save_amt becomes 0.00,
                        // and the other tokens tested above stay unchanged.
                        str = str.Replace("#save_amt", "0.00");
                    }
                }
                // #save is replaced with the card's stored-value balance. This block has to run
                // after #save_this and #save_amt are gone, because Replace("#save", …) also
                // matches the start of those longer tokens. It also runs when only #save_type is
                // present.
                if (str.Contains("#save") || str.Contains("#save_type"))
                {
                    String strTemp;
                    // eShopXN6 reads the balance from the cloud platform instead of the local
                    // tables.
                    if (GlobalVar.AppCode == ProductInfo.eShopXN6_DB_Name) //新零售小票内容储值金额重新定义
                    {
                        // Without a document number the balance is the rechargeBalance text from
                        // the cloud member record for card_id, inserted as returned without
                        // reformatting.
                        if (string.IsNullOrEmpty(flowNo.Trim()))
                        {
                            try
                            {
                                var result = SIGfunc.CloudMain.GetScoreSavInfoByCardNoNew(card_id);
                                str = str.Replace("#save", result.rechargeBalance);
                            }
                            catch (Exception ex)
                            {
                                // The #3 tag tells this log entry apart from the #1 and #2 entries
                                // written by the document-number path below.
                                strTemp = this.GetType().FullName + " #3 原始消息内容：" + str + ",单号：" + flowNo + ",错误消息：" + ex.ToString();
                                ErrorLog.WriteErrorLog(strTemp);
                            }
                        }
                        else
                        {
                            try
                            {
                                // With a document number, the SAV payment row of that flow
                                // supplies the cloud order number; nolock reads the row without
                                // waiting on locks held by other writers.
                                strSQL = string.Format(@"select isnull(oper_orderno,'') as oper_orderno from t_rm_payflow with(nolock) where flow_no = '{0}' and pay_way = 'SAV'", EscapeSql(flowNo.Trim()));
                                dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                                {
                                    string orderno = SIGfunc.TryStr(dt.Rows[0][0]);
                                    if (!string.IsNullOrEmpty(orderno))
                                    {
                                        string errmsg = string.Empty;
                                        //调用云平台接口，费用一体化
                                        var queryFinanceOrderApiResult = SIGfunc.CloudMain.QueryFinanceOrder(orderno, ref errmsg);
                                        // Only a non-null result with returnCode 1000 is used; its
                                        // balance is passed through Amount2Decimal and printed
                                        // with N2. Any other result, an empty order number or a
                                        // missing SAV row falls back to the member-level
                                        // rechargeBalance for the card.
                                        if (queryFinanceOrderApiResult != null && queryFinanceOrderApiResult.returnCode == 1000)
                                        {
                                            str = str.Replace("#save", (JalviNo.eShop.CloudVIpService.Tools.Amount2Decimal(queryFinanceOrderApiResult.dataInfo.balance)).ToString("N2"));
                                        }
                                        else
                                        {
                                            var result = SIGfunc.CloudMain.GetScoreSavInfoByCardNoNew(card_id);
                                            str = str.Replace("#save", result.rechargeBalance);
                                        }
                                    }
                                    else
                                    {
                                        var result = SIGfunc.CloudMain.GetScoreSavInfoByCardNoNew(card_id);
                                        str = str.Replace("#save", result.rechargeBalance);
                                    }
                                }
                                else
                                {
                                    var result = SIGfunc.CloudMain.GetScoreSavInfoByCardNoNew(card_id);
                                    str = str.Replace("#save", result.rechargeBalance);
                                }
                            }
                            catch (Exception ex)
                            {
                                // If the order path throws, the error is logged as #1 and the
                                // card-level lookup is tried once more. If that also throws it is
                                // logged as #2 and #save stays in the text, so the method still
                                // returns normally.
                                strTemp = this.GetType().FullName + " #1 原始消息内容：" + str + ",单号：" + flowNo + ",错误消息：" + ex.ToString();
                                ErrorLog.WriteErrorLog(strTemp);
                                try
                                {
                                    var result = SIGfunc.CloudMain.GetScoreSavInfoByCardNoNew(card_id);
                                    str = str.Replace("#save", result.rechargeBalance);
                                }
                                catch (Exception exp)
                                {
                                    strTemp = this.GetType().FullName + " #2 原始消息内容：" + str + ",单号：" + flowNo + ",错误消息：" + exp.ToString();
                                    ErrorLog.WriteErrorLog(strTemp);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Local database products: without a document number the balance is read
                        // from residual_amt on the member record, which is stored encrypted.
                        if (string.IsNullOrEmpty(flowNo.Trim()))
                        {
                            strSQL = "select isnull(residual_amt,0) as residual_amt from  t_rm_vip_info where  t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "'";
                            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name) //英佑通要加上储值类型
                            {
                                // Without a flow row there is no specsav_flag to read, so ehopYYT6
                                // prints the fixed general stored-value card text for #save_type.
                                str = str.Replace("#save_type", "通用储值卡");
                            }
                        }
                        else
                        {
                            //MI20-9-1 优化jsy-2383 解决会员在使用储值卡付款之后打印出来的储值卡余额却是累计消费的余额
                            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name || GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name)
                            {
                                // With a document number, ehopYYT6, ehopESHOP5 and ehopEWEIGHT5
                                // read the newest savelist row by ope_date for this card, document
                                // and flow_id (0 when empty) with com_flag '0'. They also read
                                // specsav_flag as the third column; other products match only card
                                // and document.
                                strSQL = "select top 1 isnull(remain_amt,0) as remain_amt,flow_id,specsav_flag from t_rm_vip_savelist where card_id='" + EscapeSql(card_id) + "' and flow_no='" + EscapeSql(flowNo.Trim()) +
                                    "' and com_flag='0' and flow_id = " + (string.IsNullOrEmpty(flow_id) ? "0" : flow_id) + " order by ope_date desc  ";
                            }
                            else
                            {
                                strSQL = "select top 1 isnull(remain_amt,0) as remain_amt,flow_id from t_rm_vip_savelist where card_id='" + EscapeSql(card_id) + "' and flow_no='" + EscapeSql(flowNo.Trim()) + "' order by ope_date desc  ";
                            }
                        }
                        // Depending on which query ran, column 0 is either the encrypted
                        // residual_amt from t_rm_vip_info or remain_amt from t_rm_vip_savelist,
                        // and the branches below decode each case differently.
                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                        {
                            // repAllAmt starts at -1 as the marker for "no special-purpose
                            // balance". Once a t_rm_vip_specsav total is found it becomes 0 or
                            // more, and the printed balance then adds it and shows it in brackets.
                            // isBill "1" switches the base amount from the flow row to the
                            // member's residual_amt.
                            double repAllAmt = -1;
                            double repBillAmt = 0;
                            string isBill = "0";
                            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name || GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name)
                            {
                                // The special-purpose balance is the sum of acc_num − dec_num over
                                // the card's rows that still have a remainder and whose end_date
                                // lies after now. A NULL end_date is replaced by tomorrow, so such
                                // rows count as not expired.
                                strTemp = string.Format(@"select SUM(isnull(sa.acc_num,0)-isnull(sa.dec_num,0)) from t_rm_vip_specsav sa
                                      where sa.card_id='{0}'  and isnull(sa.end_date,DATEADD(d,1, GETDATE()))>GETDATE() and ISNULL(sa.acc_num,0)>ISNULL(sa.dec_num,0)  
                                      group by sa.card_id", EscapeSql(card_id));

                                DataTable dtTemp = DBHelper.GetData(strTemp, "dt").Tables[0];
                                // Because of the group by, no qualifying record means no row at
                                // all, which keeps repAllAmt at -1; a row whose sum is NULL sets
                                // it to 0.
                                if (dtTemp.Rows.Count > 0)
                                {
                                    repAllAmt = 0;
                                    if (dtTemp.Rows[0][0] != DBNull.Value)
                                    {
                                        repAllAmt = Convert.ToDouble(dtTemp.Rows[0][0]);
                                    }
                                }
                            }
                            //原添加针对账单的储值余额
                            if (GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name)
                            {
                                if (!string.IsNullOrEmpty(flowNo.Trim()))
                                {
                                    // The specsav_flag of the savelist row decides which base
                                    // amount is printed for ehopESHOP5 and ehopEWEIGHT5.
                                    string specsavtype = dt.Columns.Count >= 2 ? dt.Rows[0][2].ToString() : "0";

                                    // Flags 1 or 2 mark a special-purpose top-up; for those the
                                    // account-level residual_amt from t_rm_vip_info is printed
                                    // instead of the flow's remain_amt.
                                    if (specsavtype == "1" ||
                                        specsavtype == "2")
                                    {
                                        isBill = "1";
                                        string repTemp = "select isnull(residual_amt,0) as residual_amt from  t_rm_vip_info where  t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "'";
                                        DataTable dtTemp = DBHelper.GetData(repTemp, "dt").Tables[0];
                                        if (dtTemp.Rows.Count > 0 && dtTemp.Rows[0][0] != DBNull.Value)
                                        {
                                            // The stored amount is decrypted and then divided by
                                            // 10000; for example, a decrypted text of 1234500
                                            // gives 123.45.
                                            string temp = EncryptAndDecrypt.Decrypt(dtTemp.Rows[0][0].ToString()).ToString();
                                            repBillAmt = Convert.ToDouble(temp) / 10000;
                                        }
                                    }
                                }
                            }

                            // flowNo empty: dt holds residual_amt from t_rm_vip_info, which is
                            // always decrypted and scaled here.
                            if (string.IsNullOrEmpty(flowNo.Trim()))
                            {
                                string tempValue = EncryptAndDecrypt.Decrypt(dt.Rows[0][0].ToString()).ToString();
                                double savUamt = Convert.ToDouble(tempValue) / 10000;
                                // isBill can only become "1" when flowNo is non-empty, so on this
                                // path the base amount is always the decrypted residual.
                                repBillAmt = isBill == "1" ? repBillAmt : savUamt;
                                if (repAllAmt > -1)
                                {
                                    // Example: a base of 100 and a special-purpose total of 20
                                    // print as 120.00(其中专项20.00).
                                    str = str.Replace("#save", (repBillAmt + repAllAmt).ToString("N2") + "(其中专项" + repAllAmt.ToString("N2") + ")");
                                }
                                else
                                {
                                    str = str.Replace("#save", repBillAmt.ToString("N2"));
                                }
                            }
                            else//现操作金额 专卖店要取专卖店当期储值余额
                            {
                                // ehopYYT6 takes #save_type from the specsav_flag column of the
                                // flow row through GetSaveTypeDes.
                                if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name) //英佑通要加上储值类型
                                {
                                    string saveType = dt.Rows[0][2].ToString();
                                    str = str.Replace("#save_type", GetSaveTypeDes(saveType));
                                }
                                if (GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name)
                                {
                                    double tempAmt = 0;
                                    double savUamt = 0;
                                    // remain_amt is handled both ways: text that parses as a
                                    // number is used as is, and any other text is decrypted and
                                    // divided by 10000.
                                    if (double.TryParse(dt.Rows[0][0].ToString(), out tempAmt))
                                    {
                                        savUamt = Convert.ToDouble(dt.Rows[0][0].ToString());
                                    }
                                    else
                                    {
                                        string temp = EncryptAndDecrypt.Decrypt(dt.Rows[0][0].ToString()).ToString();
                                        savUamt = Convert.ToDouble(temp) / 10000;
                                    }
                                    // For flags 1 or 2 the residual read earlier replaces the flow
                                    // amount; the special-purpose total is then added in the same
                                    // way as in the no-document branch.
                                    repBillAmt = isBill == "1" ? repBillAmt : savUamt;
                                    if (repAllAmt > -1)
                                    {
                                        str = str.Replace("#save", (repBillAmt + repAllAmt).ToString("N2") + "(其中专项" + repAllAmt.ToString("N2") + ")");
                                    }
                                    else
                                    {
                                        str = str.Replace("#save", repBillAmt.ToString("N2"));
                                    }
                                }
                                else
                                {
                                    // All other products store remain_amt as a plain number and
                                    // print it with N2, without any special-purpose part.
                                    str = str.Replace("#save", Convert.ToDouble(dt.Rows[0][0].ToString()).ToString("N2"));
                                }
                            }
                        }
                        else
                        {
                            // No flow row, or a NULL amount in it: the balance falls back to the
                            // member's encrypted residual_amt, and the three product codes again
                            // add the special-purpose total.
                            strSQL = "select isnull(residual_amt,0) as residual_amt from  t_rm_vip_info where  t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "'";
                            dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                            double repAllAmt = -1;
                            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name || GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name)
                            {
                                string repTemp = string.Format(@"select SUM(isnull(sa.acc_num,0)-isnull(dec_num,0)) from t_rm_vip_specsav sa
                                      where sa.card_id='{0}' and isnull(sa.end_date,DATEADD(d,1, GETDATE()))>GETDATE() and ISNULL(sa.acc_num,0)>ISNULL(sa.dec_num,0)   
                                      group by sa.card_id", EscapeSql(card_id));
                                DataTable dtTemp = DBHelper.GetData(repTemp, "dt").Tables[0];
                                if (dtTemp.Rows.Count > 0)
                                {
                                    repAllAmt = 0;
                                    if (dtTemp.Rows[0][0] != DBNull.Value)
                                    {
                                        repAllAmt = Convert.ToDouble(dtTemp.Rows[0][0]);
                                    }
                                }
                            }
                            // When the member's residual is present it is decrypted and scaled by
                            // 10000, then combined with the special total in the same way as
                            // above.
                            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                            {
                                string temp = EncryptAndDecrypt.Decrypt(dt.Rows[0][0].ToString()).ToString();
                                double savUamt = Convert.ToDouble(temp) / 10000;
                                if (repAllAmt > -1)
                                {
                                    str = str.Replace("#save", (savUamt + repAllAmt).ToString("N2") + "(其中专项" + repAllAmt.ToString("N2") + ")");
                                }
                                else
                                {
                                    str = str.Replace("#save", savUamt.ToString("N2"));
                                }
                            }
                            else
                            {
                                // Without a residual but with a special-purpose total, the whole
                                // balance is the special part, for example 20 prints as
                                // 20.00(其中专项20.00); with neither value #save becomes 0.00.
                                if (repAllAmt > -1)
                                {
                                    str = str.Replace("#save", repAllAmt.ToString("N2") + "(其中专项" + repAllAmt.ToString("N2") + ")");
                                }
                                else
                                {
                                    str = str.Replace("#save", "0.00");
                                }
                            }

                        }
                    }
                }

                // #point_this is the points earned on this document, read from acclist with
                // oper_type '2', or '0' when GlobalVar.AppName equals the literal compared here. A
                // found value prints with N2, and a missing row prints 0 without decimals.
                if (str.Contains("#point_this")) //当前积分
                {
                    if (GlobalVar.AppName == "思迅eShop服装管理系统4")
                    {
                        strSQL = "select isnull(acc_num,0) from t_rm_vip_acclist " +
                                    "  where t_rm_vip_acclist.flow_no = '" + EscapeSql(flowNo) + "' and t_rm_vip_acclist.oper_type ='0'";
                    }
                    else
                    {
                        strSQL = "select isnull(acc_num,0) from t_rm_vip_acclist " +
                                    "  where t_rm_vip_acclist.flow_no = '" + EscapeSql(flowNo) + "' and t_rm_vip_acclist.oper_type ='2'";
                    }
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#point_this", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                    }
                    else
                    {
                        str = str.Replace("#point_this", "0");
                    }
                }
                // #point_use prints giv_acc_num from the arguments, with no query: whole values
                // without decimals and other values with two. For example, 15 formats as 15.00,
                // the part from '.' on is .00, so #0 gives 15, while 15.5 gives 15.50.
                if (str.Contains("#point_use")) //消费积分
                {
                    bool isZero = false;
                    try
                    {
                        string temp1 = giv_acc_num.ToString("#0.00");
                        // If the formatted text contains no '.', the value is also printed with
                        // the whole-number format.
                        if (temp1.IndexOf('.') >= 0)
                        {
                            if (temp1.Substring(temp1.IndexOf('.')) == ".00")
                            {
                                isZero = true;
                            }
                        }
                        else
                        {
                            isZero = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (isZero)
                    {
                        str = str.Replace("#point_use", giv_acc_num.ToString("#0"));
                    }
                    else
                    {
                        str = str.Replace("#point_use", giv_acc_num.ToString("#0.00"));
                    }
                }

                // #cumulative_acc is the member's acc_num inserted with its default ToString,
                // without N2 formatting; a missing member or a NULL value gives 0.
                if (str.Contains("#cumulative_acc")) //累计积分
                {
                    //累计积分
                    strSQL = "select isnull(acc_num,0) from t_rm_vip_info where card_id = '" + EscapeSql(card_id) + "'";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#cumulative_acc", dt.Rows[0][0].ToString());
                    }
                    else
                    {
                        str = str.Replace("#cumulative_acc", "0");
                    }
                }

                // #point_now defaults to acc_num − dec_num on the member record. With a document
                // number, the remain_acc recorded for that document is used instead, with the same
                // oper_type rule as #point_this.
                if (str.Contains("#point_now")) //可用积分
                {
                    strSQL = "select isnull(acc_num - dec_num,0) from  t_rm_vip_info where  t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "'";
                    // flowNo is compared with "" without trimming, so a document number made only
                    // of spaces still takes the acclist query.
                    if (flowNo != "")
                    {
                        if (GlobalVar.AppName == "思迅eShop服装管理系统4")
                        {
                            strSQL = "select isnull(remain_acc,0) from t_rm_vip_acclist " +
                                        "where card_id ='" + EscapeSql(card_id) + "' and flow_no = '" + EscapeSql(flowNo) + "' and oper_type ='0'";
                        }
                        else
                        {
                            strSQL = "select isnull(remain_acc,0) from t_rm_vip_acclist " +
                                        "where card_id ='" + EscapeSql(card_id) + "' and flow_no = '" + EscapeSql(flowNo) + "' and oper_type ='2'";
                        }
                        // For eweight5, compared case-insensitively, the member-level acc_num −
                        // dec_num is used even when a document number is given.
                        if (GlobalVar.AppCode.ToLower() == "eweight5")
                        {
                            strSQL = "select (acc_num-dec_num) from t_rm_vip_info where card_id='" + EscapeSql(card_id) + "'";
                        }
                    }

                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#point_now", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                    }
                    else
                    {
                        str = str.Replace("#point_now", "0");
                    }
                }

                // #pay_amt sums pay_amount over all payment rows of the document. SUM returns NULL
                // when no rows match, which is why the DBNull check leads to 0.
                if (str.Contains("#pay_amt")) //实收金额 
                {
                    strSQL = " SELECT sum(isnull(pay_amount,0)) FROM dbo.t_rm_payflow where flow_no = '" + EscapeSql(flowNo) + "' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#pay_amt", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                    }
                    else
                    {
                        str = str.Replace("#pay_amt", "0");
                    }
                }

                // #sale_date is the oper_date of the first sale-flow row, formatted by DataRow
                // ToString in the current culture; with no row it becomes a single space.
                if (str.Contains("#sale_date")) //销售时间
                {
                    strSQL = " SELECT top 1 oper_date FROM dbo.t_rm_saleflow where flow_no = '" + EscapeSql(flowNo) + "' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {                        
                        str = str.Replace("#sale_date", dt.Rows[0][0].ToString());
                    }
                    else
                    {
                        str = str.Replace("#sale_date", " ");
                    }
                }

                // #send_amt is the bonus part of a top-up, consum_amt − real_amt on the type 4
                // savelist row; for example, consum_amt 120 and real_amt 100 give 20.00.
                if (str.Contains("#send_amt")) //赠送积分 
                {
                    string sendType = "0";
                    bool sendAmtDone = false;
                    // ehopYYT6 narrows the row by flow_id, with 0 used when flow_id is empty.
                    if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name)
                    {
                        strSQL = "select isnull(consum_amt,0)-isnull(real_amt,0) from t_rm_vip_savelist " +
                          "where card_id ='" + EscapeSql(card_id) + "' and com_flag = '0' and flow_no = '" + EscapeSql(flowNo.Trim()) +
                          "' and oper_type ='4' and flow_id = " + (string.IsNullOrEmpty(flow_id) ? "0" : flow_id);
                    }
                    else if (GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name
                        || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name
                        || GlobalVar.AppCode == ProductInfo.eShopXN6_DB_Name)
                    {
                        // ehopESHOP5, ehopEWEIGHT5 and eShopXN6 also read specsav_flag and sort by
                        // it descending, so rows with higher flags come first.
                        strSQL = "select  isnull(consum_amt,0)-isnull(real_amt,0),isnull(specsav_flag,'0') from t_rm_vip_savelist " +
                       "where card_id ='" + EscapeSql(card_id) + "' and com_flag = '0' and flow_no = '" + EscapeSql(flowNo.Trim()) + "' and oper_type ='4' order by specsav_flag desc ";
                    }
                    else
                    {
                        strSQL = "select isnull(t_rm_vip_savelist.consum_amt-t_rm_vip_savelist.real_amt,0) from t_rm_vip_savelist , t_rm_vip_info where t_rm_vip_savelist.card_id = t_rm_vip_info.card_id " +
                       "and t_rm_vip_info.card_id ='" + EscapeSql(card_id) + "' and t_rm_vip_savelist.com_flag = '0' and t_rm_vip_savelist.flow_no = '" + EscapeSql(flowNo.Trim()) + "' and t_rm_vip_savelist.oper_type ='4'";
                    }
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];

                    if (GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name
                        || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name
                        || GlobalVar.AppCode == ProductInfo.eShopXN6_DB_Name)
                    {
                        // This path runs only when there is more than one row. A non-null amount
                        // on a row with flag 2 is used, and once the token is replaced the later
                        // Replace calls change nothing. Without such a row, the first and
                        // highest-flag row is used.
                        if (dt.Rows.Count > 1 && dt.Rows[0][1] != DBNull.Value)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dt.Rows[i][1].ToString() == "2" && dt.Rows[i][0] != DBNull.Value)
                                {
                                    sendType = "2";
                                    str = str.Replace("#send_amt", Convert.ToDouble(dt.Rows[i][0]).ToString("N2"));
                                }
                            }
                            if (sendType != "2" && dt.Rows[0][0] != DBNull.Value)
                            {
                                str = str.Replace("#send_amt", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                            }
                            else
                            {
                                str = str.Replace("#send_amt", "0.00");
                            }
                            sendAmtDone = true;
                        }
                    }

                    // A single row, no row, or other products reach here: the first row's amount
                    // is used, or 0.00 when nothing is found.
                    if (!sendAmtDone)
                    {
                        if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                        {
                            str = str.Replace("#send_amt", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                        }
                        else
                        {
                            str = str.Replace("#send_amt", "0.00");
                        }
                    }
                }

                // Branch tokens still open are filled from the branch of the sale flow, using
                // sale_flow_no when given and otherwise the trimmed flowNo; the sale row must
                // carry this card_id. left(branch_no,4) joins to the branch record keyed by the
                // first four characters.
                if (str.Contains("#phoneNum") || str.Contains("#address") || str.Contains("#branch_name"))
                {
                    //取销售机构信息
                    strSQL = "select b.branch_name,b.[address],b.branch_tel from t_rm_saleflow a,t_bd_branch_info b where " +
                        " left(a.branch_no,4)=b.branch_no and a.card_id is not null and a.card_id='" + EscapeSql(card_id) + "' and  a.flow_no='" + EscapeSql(string.IsNullOrEmpty(sale_flow_no) ? flowNo.Trim() : sale_flow_no.Trim()) + "'";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        str = str.Replace("#branch_name", dt.Rows[0][0].ToString());
                        str = str.Replace("#address", dt.Rows[0][1].ToString());
                        str = str.Replace("#phoneNum", dt.Rows[0][2].ToString());
                    }
                }
                //若没有销售机构信息则取会员机构信息
                if (str.Contains("#phoneNum") || str.Contains("#address") || str.Contains("#branch_name"))
                {
                    //取会员机构信息
                    strSQL = "select b.branch_name,b.[address],b.branch_tel from t_rm_vip_info a,t_bd_branch_info b where left(a.branch_no,4)=b.branch_no and a.card_id is not null and a.card_id='" + EscapeSql(card_id) + "' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (str.Contains("#branch_name"))
                        {
                            str = str.Replace("#branch_name", dt.Rows[0][0].ToString());
                        }

                        if (str.Contains("#address"))
                        {
                            str = str.Replace("#address", dt.Rows[0][1].ToString());
                        }

                        if (str.Contains("#phoneNum"))
                        {
                            str = str.Replace("#phoneNum", dt.Rows[0][2].ToString());
                        }
                    }
                }

                // #date is today's date from the local clock in yyyy-MM-dd, not the date of the
                // sale or document.
                if (str.Contains("#date"))
                {
                    str = str.Replace("#date", DateTime.Now.ToString("yyyy-MM-dd"));
                }

                #region 计次卡产品变更或者添加计次卡需要在此添加代码

                // #jici_use is the count used on this sheet, taken from the row with the latest
                // approve_date and printed with N2, so 1 becomes 1.00.
                if (str.Contains("#jici_use"))//计次卡本次消费次数
                {
                    strSQL = @"SELECT TOP 1 consume_count FROM
                            t_rm_vip_stored_saleflow  a
                            WHERE a.sheet_no=  '" + EscapeSql(flowNo) + @"'   ORDER BY approve_date DESC ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#jici_use", Convert.ToDouble(dt.Rows[0][0]).ToString("N2"));
                    }
                    else
                    {
                        str = str.Replace("#jici_use", "0");
                    }
                }
                // #jici_name comes from the service info joined by server_no; with no row or a
                // NULL name the token is simply removed.
                if (str.Contains("#jici_name"))//计次卡名称
                {
                    strSQL = @"SELECT  TOP 1 server_name FROM
                        t_rm_vip_stored  a
                        LEFT JOIN t_rm_vip_storedinfo b ON a.server_no=b.server_no
                        WHERE a.sheet_no= '" + EscapeSql(flowNo) + @"' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        str = str.Replace("#jici_name", dt.Rows[0][0].ToString());

                    }
                    else
                    {
                        str = str.Replace("#jici_name", "");

                    }
                }
                // #jici_remain: when tot_num is not 0, ret_num is printed. When tot_num is 0 and
                // consum_count is 0, 无限 is printed, and any other consum_count, including the -1
                // used when no storedinfo row matches, prints 0. No sheet row removes the token.
                if (str.Contains("#jici_remain"))//计次卡剩余次数
                {
                    strSQL = @"SELECT  isnull(ret_num,0) as ret_num,isnull(tot_num,0) as tot_num   ,isnull(s.consum_count,-1) as consum_count FROM t_rm_vip_stored a left join t_rm_vip_storedinfo s on  a.server_no=s.server_no 
                            WHERE a.sheet_no=  '" + EscapeSql(flowNo) + @"' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // isnull in the query keeps tot_num from being NULL, so it is compared as
                        // text against "0".
                        if (dt.Rows[0]["tot_num"].ToString() != "0")
                        {
                            if (dt.Rows[0]["ret_num"] != DBNull.Value)
                            {
                                str = str.Replace("#jici_remain", Convert.ToDouble(dt.Rows[0]["ret_num"]).ToString("N2"));
                            }
                            else
                                str = str.Replace("#jici_remain", "");
                        }
                        else if (dt.Rows[0]["consum_count"].ToString() == "0")
                        {
                            str = str.Replace("#jici_remain", "无限");
                        }
                        else
                        {
                            str = str.Replace("#jici_remain", "0");
                        }
                    }
                    else
                    {
                        str = str.Replace("#jici_remain", "");
                    }
                }
                // #jici_cz uses the same tot_num and consum_count rules as #jici_remain, but
                // prints the total count tot_num instead of the remaining count.
                if (str.Contains("#jici_cz"))//充值总次数
                {
                    strSQL = @"SELECT isnull(ret_num,0) as ret_num,isnull(tot_num,0) as tot_num,isnull(s.consum_count,-1) as consum_count FROM t_rm_vip_stored a left join t_rm_vip_storedinfo s on  a.server_no=s.server_no 
                            WHERE a.sheet_no=  '" + EscapeSql(flowNo) + @"' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["tot_num"].ToString() != "0")//次数计次
                        {
                            if (dt.Rows[0]["tot_num"] != DBNull.Value)
                            {
                                str = str.Replace("#jici_cz", Convert.ToDouble(dt.Rows[0]["tot_num"]).ToString("N2"));
                            }
                            else
                                str = str.Replace("#jici_cz", "");
                        }
                        else if (dt.Rows[0]["consum_count"].ToString() == "0")
                        {
                            str = str.Replace("#jici_cz", "无限");
                        }
                        else
                        {
                            str = str.Replace("#jici_cz", "0");
                        }
                    }
                    else
                    {
                        str = str.Replace("#jici_cz", "");
                    }
                }

                // #jici_amt prints real_money from the sheet with N2; a missing sheet row or a
                // NULL value removes the token.
                if (str.Contains("#jici_amt"))//充值金额
                {
                    strSQL = @"SELECT isnull(ret_num,0)as ret_num,isnull(tot_num,0) as tot_num,isnull(real_money,0) as real_money  FROM t_rm_vip_stored a
                            WHERE a.sheet_no=  '" + EscapeSql(flowNo) + @"' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0)
                    {

                        if (dt.Rows[0]["real_money"] != DBNull.Value)
                        {
                            str = str.Replace("#jici_amt", Convert.ToDouble(dt.Rows[0]["real_money"]).ToString("N2"));
                        }
                        else
                            str = str.Replace("#jici_amt", "");

                    }
                    else
                    {
                        str = str.Replace("#jici_amt", "");
                    }
                }
                #endregion

                #region 返礼劵

                // #fanli_sum is the largest send_cnt among the type A rebate rows of this voucher,
                // printed with default formatting, so 3 stays 3. MAX returns NULL with no rows,
                // and the token is then removed.
                if (str.Contains("#fanli_sum"))//返礼劵总张数
                {
                    strSQL = @"SELECT max(send_cnt) send_cnt FROM t_rm_vip_rebate a
                            WHERE a.voucher_no=  '" + EscapeSql(flowNo) + @"' and oper_type='A' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["send_cnt"] != DBNull.Value)
                    {
                        str = str.Replace("#fanli_sum", Convert.ToDouble(dt.Rows[0]["send_cnt"]).ToString());
                    }
                    else
                    {
                        str = str.Replace("#fanli_sum", "");
                    }
                }
                if (str.Contains("#fanli_cishu"))//返礼劵当前次数
                {
                    strSQL = @"SELECT b.mess FROM t_rm_vip_rebate a
            LEFT JOIN mess_t_vip_message b 
            ON a.voucher_no=b.flow_no AND a.card_id=b.card_id
            WHERE b.send_flag<>'1' AND mess_type='L'
                            and a.voucher_no=  '" + EscapeSql(flowNo) + @"' and a.oper_type='A' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["mess"] != DBNull.Value)
                    {
                        str = str.Replace("#fanli_cishu", Convert.ToDouble(dt.Rows[0]["mess"]).ToString());
                    }
                    else
                    {
                        str = str.Replace("#fanli_cishu", "");
                    }
                }
                // #fanli_amt is send_amt from the type A rebate row for this voucher and this
                // card, printed with N2.
                if (str.Contains("#fanli_amt"))//返礼劵金额
                {
                    strSQL = @"SELECT send_amt FROM t_rm_vip_rebate a
                            WHERE a.voucher_no=  '" + EscapeSql(flowNo) + @"' and card_id=  '" + EscapeSql(card_id) + @"' and oper_type='A' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["send_amt"] != DBNull.Value)
                    {
                        str = str.Replace("#fanli_amt", Convert.ToDouble(dt.Rows[0]["send_amt"]).ToString("N2"));
                    }
                    else
                    {
                        str = str.Replace("#fanli_amt", "");
                    }
                }
                #endregion
                //返引流品消息替换
                string effectiveCode = string.Empty;//有效编码 如果是英佑通就会有一个 物理编码
                // For ehopYYT6 the card_id is mapped to the member's card_no. That code is passed
                // to GetJcqhReplaceStr and kept in effectiveCode, so the luggage queries below
                // match rows stored under either code; for other products effectiveCode stays
                // empty.
                if (str.Contains("#jc_detail") || str.Contains("#qh_detail"))
                {
                    string newcard_id = card_id;
                    if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name)
                    {
                        strSQL = "select isnull(card_no,'') from t_rm_vip_info where card_id = '" + EscapeSql(card_id) + "'";
                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                        {
                            newcard_id = dt.Rows[0][0].ToString();
                        }
                        effectiveCode = newcard_id;
                    }
                    str = GetJcqhReplaceStr(str, flowNo, card_id, newcard_id);
                }

                // #jc_num is the total limit_qty of sell_way 'A' rows for this document and card,
                // leaving out rows whose memo is the stored-count top-up text. SUM over no rows
                // gives NULL, which reads as empty text and removes the token.
                if (str.Contains("#jc_num"))//返引流总计次数
                {
                    strSQL = @"SELECT sum(limit_qty) as sum_qty FROM t_rm_tend_luggage_info a
                            WHERE a.sell_way='A'  and  a.flow_no=  '" + EscapeSql(flowNo) + @"'  and (a.card_no= '" + EscapeSql(card_id) + @"' or a.card_no= '" + EscapeSql(effectiveCode) + @"')  AND a.memo != '计次充值寄存' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["sum_qty"].ToString()))
                    {
                        str = str.Replace("#jc_num", Convert.ToDouble(dt.Rows[0]["sum_qty"]).ToString());
                    }
                    else
                    {
                        str = str.Replace("#jc_num", "");
                    }
                }
                // #qh_num uses the same sum over sell_way 'B' rows, but prints 0 when nothing is
                // found.
                if (str.Contains("#qh_num"))//返引流寄存起货总次数
                {
                    strSQL = @"SELECT sum(limit_qty) as sum_qty  FROM t_rm_tend_luggage_info a 
                            WHERE  a.sell_way='B' and  a.flow_no=  '" + EscapeSql(flowNo) + @"'  and (a.card_no= '" + EscapeSql(card_id) + @"' or a.card_no= '" + EscapeSql(effectiveCode) + @"') AND a.memo != '计次充值寄存' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["sum_qty"].ToString()))
                    {
                        str = str.Replace("#qh_num", Convert.ToDouble(dt.Rows[0]["sum_qty"]).ToString());
                    }
                    else
                    {
                        str = str.Replace("#qh_num", "0");
                    }
                }
                // #sy_num is the remaining quantity, total limit_qty − real_qty. It first checks
                // for payment rows whose rdm_no equals an other2 value of this document's luggage
                // rows, which is the return case.
                if (str.Contains("#sy_num"))//寄存起货剩余次数
                {
                    //适应退货场景
                    strSQL = @"SELECT flow_no FROM t_rm_payflow WHERE rdm_no IN (select other2 from  t_rm_tend_luggage_info where flow_no='" + EscapeSql(flowNo) + "'  and  (card_no ='" + EscapeSql(card_id) + "' or card_no='" + EscapeSql(effectiveCode) + @"')  group by other2) ";
                    DataTable dtback = DBHelper.GetData(strSQL, "newdt").Tables[0];
                    if (dtback != null && dtback.Rows.Count > 0)
                    {
                        // The IN list is built by quoting each flow_no followed by a comma and
                        // cutting the last comma, for example IN ('A1','B2').
                        strSQL = "select (SUM(a.limit_qty)-ISNULL(SUM(a.real_qty),0)) as sy_qty  from t_rm_tend_luggage_info as a WHERE a.flow_no IN (";
                        foreach (DataRow row in dtback.Rows)
                        {
                            strSQL += string.Format("'{0}',", EscapeSql(row["flow_no"].ToString().Trim()));
                        }
                        strSQL = strSQL.Substring(0, strSQL.Length - 1) + ")";
                    }
                    else
                    {
                        // Without such payment rows, this document's luggage rows are linked
                        // through other2 to the flows they came from, and the remainder is grouped
                        // per flow; only the first group is printed.
                        strSQL = @"select (SUM(a.limit_qty)-ISNULL(SUM(a.real_qty),0)) as sy_qty  from t_rm_tend_luggage_info as a
                        inner join (select other2 from  t_rm_tend_luggage_info where flow_no='" + EscapeSql(flowNo) + "'  and  (card_no ='" + EscapeSql(card_id) + "' or card_no='" + EscapeSql(effectiveCode) + @"')  group by other2) b  on a.flow_no=b.other2 WHERE a.memo != '计次充值寄存' group by a.flow_no ";
                    }
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["sy_qty"].ToString()))
                    {
                        str = str.Replace("#sy_num", Convert.ToDouble(dt.Rows[0]["sy_qty"]).ToString());
                    }
                    else
                    {
                        // When neither query yields a value, the total limit_qty of this
                        // document's own rows is printed, and 0 when that is empty too.
                        strSQL = @"SELECT sum(limit_qty) as sy_num  FROM t_rm_tend_luggage_info a 
                            WHERE    a.flow_no=  '" + EscapeSql(flowNo) + "'  and (a.card_no= '" + EscapeSql(card_id) + "' or card_no='" + EscapeSql(effectiveCode) + @"') AND a.memo != '计次充值寄存'";
                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["sy_num"].ToString()))
                        {
                            str = str.Replace("#sy_num", Convert.ToDouble(dt.Rows[0]["sy_num"]).ToString());
                        }
                        else
                        {
                            str = str.Replace("#sy_num", "0");
                        }
                    }
                }
                // #vip_grade is the type name matched through card_type; a missing type or an
                // empty name removes the token.
                if (str.Contains("#vip_grade"))//会员等级
                {
                    strSQL = @"select isnull(b.[type_name],'') as vip_grade  from t_rm_vip_info a left join t_rm_vip_type b on a.card_type=b.[type_id] 
                        where  a.card_id='" + EscapeSql(card_id) + "' ";
                    dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                    if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["vip_grade"].ToString()))
                    {
                        str = str.Replace("#vip_grade", dt.Rows[0]["vip_grade"].ToString());
                    }
                    else
                    {
                        str = str.Replace("#vip_grade", "");
                    }
                }

                // 兼容英佑通
                if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name
                    || GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name
                    || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name
                    || GlobalVar.AppCode == ProductInfo.ehopEBEAUTY5_DB_Name
                    || GlobalVar.AppCode == ProductInfo.ehopFS5_DB_Name
                    || GlobalVar.AppCode.ToLower() == ProductInfo.eShopXN6_DB_Name.ToLower())
                {
                    #region 加盟/套餐办理会员增加替换变量
                    // These tokens are handled only for the product codes listed above, with
                    // eShopXN6 compared case-insensitively; for other products they stay in the
                    // text. #plus_name and #plus_oper_date come from the plus flow row with this
                    // flow_id.
                    if (str.Contains("#plus_name") || str.Contains("#plus_oper_date"))
                    {
                        // flow_id is inserted as given, with no 0 default. It has to be numeric
                        // for the query to run, and a failing query ends in the outer catch.
                        strSQL = string.Format(@"SELECT DISTINCT (SELECT TOP 1 plus_name FROM t_rm_vip_plus WHERE plus_no=d.plus_no) AS plus_name,d.oper_date FROM t_rm_vip_plusflow d WHERE d.flow_id={0}", flow_id);
                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        // With no plus flow row both tokens stay in the text; when a row exists,
                        // empty values remove them.
                        if (dt.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[0]["plus_name"].ToString()))
                            {
                                str = str.Replace("#plus_name", dt.Rows[0]["plus_name"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#plus_name", string.Empty);
                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["oper_date"].ToString()))
                            {
                                str = str.Replace("#plus_oper_date", dt.Rows[0]["oper_date"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#plus_oper_date", string.Empty);

                            }
                        }
                    }
                    if (str.Contains("#plus_end_date"))
                    {
                        // #plus_end_date is the end_date of the first plus record for the card
                        // whose stop_flag is '0' or NULL.
                        strSQL = string.Format(@"SELECT end_date FROM t_rm_vip_plusinfo WHERE card_id='{0}' AND ISNULL(stop_flag,'0')='0'", EscapeSql(card_id));

                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[0]["end_date"].ToString()))
                            {
                                str = str.Replace("#plus_end_date", dt.Rows[0]["end_date"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#plus_end_date", string.Empty);

                            }
                        }
                    }
                    if (str.Contains("#package_oper_date") || str.Contains("#package_type") || str.Contains("#package_name"))
                    {
                        // Package tokens read the package stored on this sheet; pack_way '1'
                        // prints 预售套餐, and any other value prints 计次套餐.
                        strSQL = string.Format(@"select p.package_name, case p.pack_way when '1' then '预售套餐' else '计次套餐' end as pack_way, sp.approve_date from t_rm_vip_stored_package sp inner join t_rm_vip_packageinfo p on sp.package_no=p.package_no where sheet_no='{0}'", EscapeSql(flowNo));

                        dt = DBHelper.GetData(strSQL, "dt").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[0]["approve_date"].ToString()))
                            {
                                str = str.Replace("#package_oper_date", dt.Rows[0]["approve_date"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#package_oper_date", string.Empty);

                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["package_name"].ToString()))
                            {
                                str = str.Replace("#package_name", dt.Rows[0]["package_name"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#package_name", string.Empty);

                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["pack_way"].ToString()))
                            {
                                str = str.Replace("#package_type", dt.Rows[0]["pack_way"].ToString());
                            }
                            else
                            {
                                str = str.Replace("#package_type", string.Empty);

                            }

                        }
                    }
                    #endregion
                }

                // Tokens that no block matched, or that a lookup left untouched, are returned
                // literally inside the text.
                return str;
            }
            catch (Exception ex)
            {
                // The log entry records the template as it stood when the failure happened, plus
                // flowNo and the full exception text, and callers receive an empty string rather
                // than a partly filled message.
                string error = this.GetType().FullName + " 原始消息内容：" + str + ",单号：" + flowNo + ",错误消息：" + ex.ToString();
                ErrorLog.WriteErrorLog(error);
                return string.Empty;
            }
        }
    }
}
