/*
 * Writes rows to the member message table mess_t_vip_message and sets processed flags on several
 * business tables. It also reads the data used to grant baby-birthday gift certificates. Almost
 * every write builds one parameterized statement, queues it with ModSqlExecute.Add and returns the
 * bool from SubmitChanges. Each baby-plan read returns a DataTable, or null when an exception is
 * caught. Most parameter values pass through ToSqlTextValue first. Multi-value filters come from
 * BuildOrEqualsWhere, which writes numbered placeholders into the SQL text and adds the matching
 * parameters to a list that must travel with that same text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Text;
using DAL;
using System.Collections.Generic;

namespace BLL
{
  

    /// <summary>
    /// 操作数据表
    /// </summary>
    public partial class DataOfSqlServer
    {
        #region 增加信息

        /// <summary>
        /// Sets com_flag to '1' on t_rm_tend_luggage_info rows whose card_no and flow_no both
        /// match. The bool argument takes no part in the statement. Both keys go through
        /// ToSqlTextValue, so a null key is compared as an empty string.
        /// </summary>
        public bool Eshop5UpdateStatus11(string cardNo, string flowNo,bool isSendSmsAndWx)
        {
            ModSqlExecute msql = new ModSqlExecute();
          
            msql.Add(new SqlTranParm
            {
                strSql = "update t_rm_tend_luggage_info set com_flag = '1' where card_no = @card_no and flow_no=@flow_no",
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_no", ToSqlTextValue(cardNo))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                }
            });
        
                
            
            bool result = false;
            // The method returns whatever SubmitChanges reports for the single queued statement.
            // It adds no check of its own, such as counting the affected rows.
            result = msql.SubmitChanges();
            return result;

        }
        /// <summary>
        /// Same pattern as Eshop5UpdateStatus11, but it flags t_rm_vip_savelist and matches on
        /// card_id instead of card_no.
        /// </summary>
        public bool Eshop5UpdateStatus2(string cardId, string flowNo)
        {
            ModSqlExecute msql = new ModSqlExecute();


            msql.Add(new SqlTranParm
            {
                strSql = "update t_rm_vip_savelist set com_flag = '1' where card_id = @card_id and flow_no=@flow_no",
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                }
            });



            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        /// <summary>
        /// Flags t_rm_vip_acclist rows by card_id and flow_id. This table is keyed by flow_id, not
        /// flow_no. The bool argument is not used in the statement.
        /// </summary>
        public bool Eshop5UpdateStatus3(string cardId, string flowId, bool isSendSmsAndWx)
        {
            ModSqlExecute msql = new ModSqlExecute();

            msql.Add(new SqlTranParm
            {
                strSql = "update t_rm_vip_acclist set com_flag = '1' where card_id = @card_id and flow_id=@flow_id",
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_id", ToSqlTextValue(flowId))
                }
            });


            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        /// <summary>
        /// 供应商礼券送券至会员
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewGiftGrantNew( string oper_type,  string send_flag,
            string cardId, string mainflowId, string maxflowId , string send_flage_wx, string content)
        {
            // The @oper_type value fills both mess_type and oper_type, so the two columns always
            // hold the same value. The names cross over: @maxflowId goes into flow_no and
            // @mainflowId goes into item_no. branch_no is fixed to '0000' and oper_date comes from
            // the server clock.
            string sql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,branch_no,card_id,oper_type,flow_no,item_no,send_flag_wx,mess)values(@oper_type,@send_flag,GETDATE(),'0000',@card_id,@oper_type,@maxflowId,@mainflowId,@send_flage_wx,@content)";
            // Unlike most methods here, these values are handed to SqlParameter as they are,
            // without ToSqlTextValue. A null argument therefore stays null and is not turned into
            // an empty string.
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@oper_type",oper_type)
                    ,new SqlParameter("@send_flag",send_flag)
                    ,new SqlParameter("@card_id",cardId)
                    ,new SqlParameter("@maxflowId",maxflowId)
                     ,new SqlParameter("@mainflowId",mainflowId)
                    , new SqlParameter("@send_flage_wx",send_flage_wx)
                    ,new SqlParameter("@content",content)
                };
            ModSqlExecute msql = new ModSqlExecute();
            msql.Add(new SqlTranParm
            {
                strSql = sql,
                Parm = parameters
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 门店礼券送券至会员
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewGiftGrant(string cardId, string flowNo, string flow_amt, string send_flage_wx, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Writes a message row with mess_type and oper_type both fixed to 'G', send_flag fixed
            // to '1', branch '0000' and the server time. flow_amt is sent as text, so the database
            // must convert it to the column's type.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,flow_amt,send_flag_wx,mess)values('G','1',GETDATE(),'0000',@card_id,"
                + "'G',@flow_no,@flow_amt,@send_flag_wx,@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@flow_amt", ToSqlTextValue(flow_amt))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(send_flage_wx))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }

        /// <summary>
        /// 会员业务送券
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool Eshop5InserNewPlus(string cardId, string sendDate, string operType, string Send_flag_wx, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // This insert sets no oper_date column. Instead it stores the caller's sendDate text
            // in send_date. mess_type is fixed to '1' and send_flag to '1'.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,"
                + "branch_no ,card_id,send_date,send_flag_wx,mess) values('1',@oper_type,'1','0000',@card_id,@send_date,@send_flag_wx,@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_type", ToSqlTextValue(operType))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@send_date", ToSqlTextValue(sendDate))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(Send_flag_wx))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }

        /// <summary>
        /// 会员业务锁定文件
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowid"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewMarking(string cardId, string flowid, string flow_amt, string Send_flag, string Send_flag_wx, string conte)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // @flow_amt is bound once but appears twice in the VALUES list, so flow_amt and
            // savelist_amt always get the same amount. Type 'W' is fixed for both mess_type and
            // oper_type.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,branch_no,card_id,oper_type,flow_no,flow_amt,send_flag_wx,mess,savelist_amt)values('W',@send_flag,GETDATE(),'0000',@card_id,'W',@flow_no,@flow_amt,@send_flag_wx,@mess,@flow_amt)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@send_flag", ToSqlTextValue(Send_flag))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowid))
                    ,new SqlParameter("@flow_amt", ToSqlTextValue(flow_amt))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(Send_flag_wx))
                    ,new SqlParameter("@mess", ToSqlTextValue(conte))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }

        /// <summary>
        /// 增加会员及时送课快递 信息
        /// 1:短信 2：微信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewjiciGrant(string cardId, string flowNo, DateTime operdate, string conte, string send_flag   , string branchno , string plan_no)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // The argument named send_flag goes into the send_flag_wx column, while the send_flag
            // column is fixed to '1'. oper_date comes from the caller's DateTime, which
            // ToSqlTextValue turns into text using the current culture.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,send_flag_wx,mess,plan_no)values('C','1',@oper_date,@branch_no,@card_id,"
                + "'C',@flow_no,@send_flag_wx,@mess,@plan_no)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchno))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(send_flag))
                    ,new SqlParameter("@mess", ToSqlTextValue(conte))
                    ,new SqlParameter("@plan_no", ToSqlTextValue(plan_no))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        public bool Eshop5InsertNewJiciPackageGrant(string cardId, string flowNo, DateTime operdate)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // A shorter form of the 'C' insert: type 'A', branch '0000', send_flag_wx fixed to
            // '2', and no message text or plan number.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,send_flag_wx)values('A','1',@oper_date,'0000',@card_id,"
                + "'A',@flow_no,'2')",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        /// <summary>
        /// 新增送券消息，jcFlag 为真时消息类型为 H，为假时为 Q
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <param name="operdate"></param>
        /// <param name="jcFlag"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewjcqhGrant(string cardId, string flowNo, DateTime operdate, string branch_no, bool jcFlag, string send_flag, string send_flag_wx, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // The same @mess_type parameter fills both mess_type and oper_type. Unlike the
            // fixed-flag variants, both send flags come from the caller.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no, send_flag_wx,mess)values(@mess_type,@send_flag,@oper_date,@branch_no,"
                + "@card_id,@mess_type,@flow_no,@send_flag_wx,@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@mess_type", (jcFlag ? "H" : "Q"))
                    ,new SqlParameter("@send_flag", ToSqlTextValue(send_flag))
                    ,new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branch_no))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(send_flag_wx))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }
        /// <summary>
        /// 新增微信送券消息，jcFlag 为真时消息类型为 H，为假时为 Q
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <param name="operdate"></param>
        /// <param name="jcFlag"></param>
        /// <returns></returns>
        public bool Eshop5InsertWXNewjcqhGrant(string cardId, string flowNo, DateTime operdate, string branch_no, bool jcFlag, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Same statement as Eshop5InsertNewjcqhGrant, but send_flag is fixed to '2' and
            // send_flag_wx to '0' instead of coming from the caller.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no, send_flag_wx,mess)values(@mess_type,'2',@oper_date,@branch_no,"
                + "@card_id,@mess_type,@flow_no,'0',@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@mess_type", (jcFlag ? "H" : "Q"))
                    ,new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branch_no))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 升级通知
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="branch_no"></param>
        /// <param name="operdate"></param>
        /// <param name="send_flage_wx"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool InsertNewVipUpgrade(string cardId, string branch_no, DateTime operdate, string send_flage_wx, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // mess_type and oper_type differ here: mess_type is 'VU' and oper_type is 'V'.
            // GetVipUpgradeGrantFromMess searches on mess_type 'VU', so a row written here can be
            // found by it.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type, send_flag_wx,mess)values('VU','1',@oper_date,@branch_no,@card_id,'V',@send_flag_wx,@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branch_no))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(send_flage_wx))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// Returns true when no matching upgrade row exists, and false when at least one exists. A
        /// row matches when it has the same card, the same oper_date to the second, mess_type 'VU',
        /// send_flag '1' and send_flag_wx '1' or '2'. For example, a row just written by
        /// InsertNewVipUpgrade with send_flag_wx '2' for that card and time makes the method return
        /// false.
        /// </summary>
        public bool GetVipUpgradeGrantFromMess(string cardId,DateTime operdate)
        {
            string sql = @"select count(1) from mess_t_vip_message where  card_id=@card_id  and CONVERT(varchar(100), oper_date, 120)=@oper_date  
                                        and  ((send_flag='1'  and send_flag_wx='2' ) or (send_flag='1'  and send_flag_wx='1' )) and  mess_type='VU'  ";
            // The date is formatted as yyyy-MM-dd HH:mm:ss, which is the same text that CONVERT
            // style 120 produces on the server side. Milliseconds are dropped on both sides, so
            // two times within the same second compare as equal.
            Object sc = DBHelper.GetScalar(sql.ToString(), new SqlParameter[] {
                new SqlParameter("@card_id", ToSqlTextValue(cardId)),
                new SqlParameter("@oper_date", operdate.ToString("yyyy-MM-dd HH:mm:ss"))
            });
           
            // Convert.ToInt32 reads the count(1) result. Only a count of exactly zero yields true.
            if (Convert.ToInt32(sc) == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 微信新增会员及时送券
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <param name="operdate"></param>
        /// <param name="conte"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewjiciGrantWX(string cardId, string flowNo, DateTime operdate, string content, string branchno, string plan_no = "")
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Same 'C' insert as Eshop5InsertNewjiciGrant, but send_flag_wx is fixed to '0'. When
            // plan_no is left at its default, an empty string is stored.
            msql.Add(new SqlTranParm
            {
                
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,send_flag_wx,mess,plan_no)values('C','1',@oper_date,@branch_no,@card_id,"
                + "'C',@flow_no,'0',@mess,@plan_no)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchno))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                    ,new SqlParameter("@plan_no", ToSqlTextValue(plan_no))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        public bool Eshop5InsertNewJiciPackageGrantWX(string cardId, string flowNo, DateTime operdate, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Same as Eshop5InsertNewJiciPackageGrant, but it also stores the message text and
            // sets send_flag_wx to '0' instead of '2'.
            msql.Add(new SqlTranParm
            {
                 strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,send_flag_wx,mess)values('A','1',@oper_date,'0000',@card_id,"
                + "'A',@flow_no,'0',@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }

        /// <summary>
        /// 新增充值返利
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <param name="operdate"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool Eshop5InsertCZfanliWX(string cardId, string flowNo, DateTime operdate, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Writes a type 'L' row with branch '0000', send_flag '1' and send_flag_wx '0'. The
            // caller supplies oper_date.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,send_flag_wx,mess)values('L','1',@oper_date,'0000',@card_id,"
                + "'L',@flow_no,'0',@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }

        /// <summary>
        /// 会员业务送券
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool Eshop5InsertNewGiftGrantWX(string cardId, string flowNo, string flow_amt)
        {
            ModSqlExecute msql = new ModSqlExecute();
            // Writes a 'G' row like Eshop5InsertNewGiftGrant, but with no message text and
            // send_flag_wx fixed to '0'.
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,flow_no,flow_amt,send_flag_wx)values('G','1',GETDATE(),'0000',"
                + "@card_id,'G',@flow_no,@flow_amt,'0')",
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowNo))
                    ,new SqlParameter("@flow_amt", ToSqlTextValue(flow_amt))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;

        }
        /// <summary>
        /// 插入微信信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="operType"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool Eshop5InsertJugleWX(string cardId, String operType, string mess, String branchNo)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            // mess_type is fixed to '2', send_flag to '1' and send_flag_wx to '0', and the caller
            // picks oper_type and the branch. No oper_date is set by this statement.
            sqlinsert = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,send_flag_wx) values('2',@oper_type,'1',@branch_no,@card_id,@mess,'0')";
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_type", ToSqlTextValue(operType))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchNo))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@mess", ToSqlTextValue(mess))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 插入短信信息微信也能使用
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="operType"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool Eshop5InsertJugleDuanXin(string cardId, String operType, string mess, String branchNo, DateTime nowTime, String sendwxflage)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            // Type 'K' row. Unlike the type '2' inserts, the caller supplies both send_flag_wx and
            // oper_date.
            sqlinsert = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,send_flag_wx,oper_date) values('K',@oper_type,'1',@branch_no,@card_id,@mess,@send_flag_wx,@oper_date )";
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_type", ToSqlTextValue(operType))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchNo))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@mess", ToSqlTextValue(mess))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(sendwxflage))
                    ,new SqlParameter("@oper_date", ToSqlTextValue(nowTime))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 更新短信非卡支付信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flow_id"></param>
        /// <returns></returns>
        public bool Eshop5UpdateMobilePayMessDuanXin(string cardId, String flow_id)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            // Sets send_flag to 1 only on rows with oper_type 'P' that match both card_id and
            // flow_id. Rows of other types for the same card are left unchanged.
            sqlinsert = @"UPDATE mess_t_vip_message SET send_flag=1
                    WHERE card_id=@card_id AND flow_id=@flow_id AND oper_type='P'";
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@flow_id", ToSqlTextValue(flow_id))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 插入微信信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="operType"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool Eshop5InsertJugleWX(string cardId, String operType, string mess)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            // This overload matches the one that takes a branch number, except that branch_no is
            // fixed to '0000'.
            sqlinsert = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,send_flag_wx) values('2',@oper_type,'1','0000',@card_id,@mess,'0')";
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_type", ToSqlTextValue(operType))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@mess", ToSqlTextValue(mess))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 插入短信信息微信也能使用
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="operType"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool Eshop5InsertJugle(string cardId, String operType, string send_flag, string send_flag_wx, string mess)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            sqlinsert = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,send_flag_wx) values('2',@operType,@send_flag,'0000',@cardId,@mess,@send_flag_wx)";
            // These parameters skip ToSqlTextValue, so null arguments are passed on as null. The
            // placeholder names @cardId and @operType differ from the other inserts, but they
            // match the names bound here.
            SqlParameter[] parameters = new SqlParameter[] {
                 new SqlParameter("@cardId",cardId),
                new SqlParameter("@operType",operType),
                new SqlParameter("@send_flag",send_flag),
                new SqlParameter("@send_flag_wx",send_flag_wx),
                 new SqlParameter("@mess",mess)
                };
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = parameters
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        ///将之前的消息更新为已发送,在全新的消息生成程序第一次执行时执行
        /// </summary>
        /// <returns></returns>
        public void UpdatePreviouslyMessageToSent()
        {
            // Builds a list of bulk updates that mark rows older than three months, relative to
            // the server clock, as already processed. Each statement runs on its own in list
            // order. If one throws, the statements after it in the list are not reached.
            List<string> updateSqls = new List<string>();
            updateSqls.Add(@"update mess_t_vip_message  set send_flag='1' where send_flag='0' and oper_date<DateAdd(Month,-3,getdate()) ");
            // Besides '0', rows whose send_flag_wx holds the integer value of
            // MessStatus.WaitThirdPartySend are also closed. The value is inserted into the SQL
            // text as its decimal number.
            updateSqls.Add(@"update mess_t_vip_message  set send_flag_wx='1' where (send_flag_wx='0' or send_flag_wx='" + Convert.ToInt32(CommonEnum.MessStatus.WaitThirdPartySend).ToString() + "') and oper_date<DateAdd(Month,-3,getdate()) ");
            updateSqls.Add(@"update t_rm_vip_savelist set com_flag = '1'  WHERE  com_flag = '0' and ope_date<DateAdd(Month,-3,getdate()) ");
            // The t_rm_vip_plusflow update is added only when AppCode equals one of five
            // ProductInfo names. The first four comparisons are exact. The last ignores case
            // because both sides are lower-cased.
            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name
                  || GlobalVar.AppCode == ProductInfo.ehopEBEAUTY5_DB_Name
                  || GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name
                  || GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name
                  || GlobalVar.AppCode.ToLower() == ProductInfo.eShopXN6_DB_Name.ToLower())
            {
                updateSqls.Add(@"update t_rm_vip_plusflow set com_flag = '1'  WHERE  com_flag = '0' and oper_date<DateAdd(Month,-3,getdate()) ");
            }
            foreach (var item in updateSqls)
            {
                SqlHelper.ExecuteSql(item);
            }
        }
        /// <summary>
        /// 触发执行会员普通营销处理过程
        /// </summary>
        public void ExecVipNormalMarkRun()
        {
            // Looks the procedure up in sysobjects with type 'P'. When it does not exist, the
            // method returns without doing anything. The existence check sits outside the try
            // block, so an error in it is not caught here.
            string sqlHasProc = @"select 1
					from sysobjects
					where name ='pr_vip_normal_mark_run' and type='P'";
            if (SqlHelper.Exists(sqlHasProc))
            {
                try
                {
                    // The start is logged before the procedure runs. A log entry therefore shows
                    // an attempt to call it, not a successful run.
                    ErrorLog.WriteOtherLog("mark_run", string.Format("已调用会员普通营销业务处理过程...... 时间:{0}{1}",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), Environment.NewLine));
                    string sqlCnt = " Exec pr_vip_normal_mark_run ; ";
                    // The procedure runs through ExecuteSqlTran with no parameters. Any exception
                    // is written to the error log and is not passed to the caller.
                    SqlHelper.ExecuteSqlTran(sqlCnt, null);
                }
                catch (Exception ex)
                {
                    ErrorLog.WriteErrorLog("处理会员普通营销业务报错：" + ex.Message + Environment.NewLine);
                }
            }
        }
        /// <summary>
        /// Runs pr_vip_plus_his_proc and then pr_vip_plus_run in one batch, in that order. There is
        /// no existence check, so a missing procedure shows up only as a logged error. Any
        /// exception is logged and swallowed.
        /// </summary>
        public void ExcuteVipPlusSendCert()
        {
            string sql = @"EXEC pr_vip_plus_his_proc;EXEC pr_vip_plus_run;";
            try
            {
                SqlHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                ErrorLog.WriteErrorLog("处理PLUS会员方案送券报错：" + ex.Message + Environment.NewLine);
            }
        }
        #endregion

        #region 婴儿月会员礼券对接部分

        /// <summary>
        /// 获取营销方案
        /// </summary>
        /// <returns></returns>
        public DataTable GetValidBabyMarktingPlans()
        {
            DataTable dt = new DataTable();
           // Selects at most one plan per vip_type. It keeps approved plans whose begin_date to
           // end_date range includes today, compared as yyyy-mm-dd text, and picks the one with
           // the latest confirm_date. When two plans of a type share that confirm_date, ROW_NUMBER
           // picks one of them without a fixed order.
           string  sql = @"select  *  from (  select *,ROW_NUMBER() over(partition by vip_type order by confirm_date desc) as rn
                                                 from t_vip_bs_plan_master
                                                 where  begin_date <= convert(varchar(10), getdate(), 20)
                                                 and end_date >= convert(varchar(10), getdate(), 20)  and approve_flag=1 ) a  where a.rn <=1;  ";

            try
            {
                dt = SqlHelper.GetData(sql, null);
            }
            catch (Exception)
            {
                // Callers must handle null, which stands for a failed query, separately from an
                // empty table, which means no plan is active.
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Reads the t_vip_bs_plan_time rows for the given plan numbers. For an empty list the
        /// filter is just 1=0, so an empty table comes back instead of every row.
        /// </summary>
        public DataTable GetTimeOfPlans(List<string> planNos)
        {
            DataTable dt = new DataTable();
            List<SqlParameter> parms = new List<SqlParameter>();
            string whereSql = BuildOrEqualsWhere("plan_no", "plan_no", planNos, parms);
            string sql =
                    @"select * from t_vip_bs_plan_time where {0}";
            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                // whereSql holds only placeholder names, and parms holds their values. The two
                // must come from the same BuildOrEqualsWhere call so that the names line up.
                msql.Add(new SqlTranParm
                {
                    strSql = string.Format(sql, whereSql),
                    Parm = parms.ToArray()
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Reads the certificate rows linked to time rows through time_guid. An empty guid list
        /// matches nothing, and an error returns null.
        /// </summary>
        public DataTable GetCertOfTimes(List<string> guids)
        {
            DataTable dt = new DataTable();
            List<SqlParameter> parms = new List<SqlParameter>();
            string whereSql = BuildOrEqualsWhere("time_guid", "time_guid", guids, parms);
            string sql =
                    @"select * from t_vip_bs_plan_cert where {0}";
            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                msql.Add(new SqlTranParm
                {
                    strSql = string.Format(sql, whereSql),
                    Parm = parms.ToArray()
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// 获取会员数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetVipInfos(string vipType, int moveUpDays,  List<string> planNos)
        {
            DataTable dt = new DataTable();
            //计算生日，即获取“月日”即可
            string brithBeginNum = DateTime.Now.AddDays(moveUpDays).ToString("MMdd");
            // The plan parameters go into the list first and @vip_type is added after them. SQL
            // Server binds by name, so this order only matters for readability.
            List<SqlParameter> parms = new List<SqlParameter>();
            string whereSql = BuildOrEqualsWhere("plan_no", "plan_no", planNos, parms);
            parms.Add(new SqlParameter("@vip_type", ToSqlTextValue(vipType)));
            // Passing 'ALL' as vipType drops the card type filter. {1} compares month and day
            // only: style 112 gives yyyymmdd, and right(…,4) keeps mmdd. NOT EXISTS skips cards
            // that already hold any certificate for the listed plans. With an empty plan list that
            // subquery's filter is 1=0, so no card is skipped. GROUP BY leaves one row per card
            // even when a member has several baby records.
            string sql = @"select vipInfo.card_id,vip_name from t_rm_vip_info vipInfo INNER join t_rm_vip_info_spec_mombaby babyinfo
on vipInfo.card_id = babyinfo.card_id
WHERE (vipInfo.card_type=@vip_type or 'ALL'=@vip_type) AND babyinfo.birth_flag='1' AND babyinfo.baby_birthday IS NOT NULL 
and right(convert(VARCHAR(8),babyinfo.baby_birthday,112),4)='{1}'
AND vipInfo.card_status='0' and NOT EXISTS(SELECT card_id from t_rm_gift_certificate where ( {0}) 
AND vipInfo.card_id = t_rm_gift_certificate.card_id) GROUP by vipInfo.card_id,vip_name";

            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                // {0} receives the OR filter and {1} the four-character month-day string. The
                // birthday part is written into the SQL text itself, not bound as a parameter.
                msql.Add(new SqlTranParm
                {
                    strSql = string.Format(sql, whereSql, brithBeginNum),
                    Parm = parms.ToArray()
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Finds members whose baby's full birthday falls in a window of days. beginDay and endDay
        /// count back from today and are shifted forward by moveUpDays. For example, beginDay 1,
        /// endDay 30 and moveUpDays 0 give a start of today minus 29 days at midnight and an end at
        /// the last moment of today. Cards already holding a certificate for the listed plans are
        /// excluded, as in GetVipInfos.
        /// </summary>
        public DataTable GetVipInfosForRange(string vipType, int beginDay, int endDay, int moveUpDays, List<string> planNos)
        {
            DateTime brithBeginDateTime = DateTime.Today.AddDays(-1 * endDay + 1 + moveUpDays);
            // Adding one extra day and then taking away one millisecond turns the end into the
            // last moment of its day. Because of this, birthdays stored with a time of day on that
            // final day still fall inside the range.
            DateTime brithEndDateTime = DateTime.Today.AddDays(-1*beginDay+1+moveUpDays+1).AddMilliseconds(-1);
            DataTable dt = new DataTable();
            List<SqlParameter> parms = new List<SqlParameter>();
            string whereSql = BuildOrEqualsWhere("plan_no", "plan_no", planNos, parms);
            parms.Add(new SqlParameter("@vip_type", ToSqlTextValue(vipType)));
            string sql = @"select vipInfo.card_id,vip_name from t_rm_vip_info vipInfo INNER join t_rm_vip_info_spec_mombaby babyinfo
on vipInfo.card_id = babyinfo.card_id
WHERE (vipInfo.card_type=@vip_type or 'ALL'=@vip_type) AND babyinfo.birth_flag='1' AND babyinfo.baby_birthday IS NOT NULL 
 AND babyinfo.baby_birthday>='{1}'  AND babyinfo.baby_birthday<='{2}'
AND vipInfo.card_status='0' and NOT EXISTS(SELECT card_id from t_rm_gift_certificate where ( {0}) 
AND vipInfo.card_id = t_rm_gift_certificate.card_id) GROUP by vipInfo.card_id,vip_name";
            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                // Both DateTime bounds are written into the SQL text with their default ToString
                // under the current culture. The server must be able to parse that text as a date.
                msql.Add(new SqlTranParm
                {
                    strSql = string.Format(sql, whereSql,
                        brithBeginDateTime, brithEndDateTime),
                    Parm = parms.ToArray()
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 获取会员数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetVipInfos(string vipType, int monthsOfBabyBirth, int daysOfBabyBirth, int moveUpDays, List<string> planNos)
        {
            //计算生日，即获取当前日	 - 宝宝出生月 - 宝宝生日天 =日期
            DateTime brithDateTime = DateTime.Now.AddMonths(-monthsOfBabyBirth).AddDays(-daysOfBabyBirth).AddDays(moveUpDays).Date;
            // The target date is now, minus monthsOfBabyBirth months, minus daysOfBabyBirth days,
            // plus moveUpDays days, with the time cut off. For example, 1 month, 0 days and a
            // move-up of 2 gives the date one month before the day two days from now. AddMonths
            // moves to the last valid day when the day number does not exist in the target month.
            DataTable dt = new DataTable();
            List<SqlParameter> parms = new List<SqlParameter>();
            string whereSql = BuildOrEqualsWhere("plan_no", "plan_no", planNos, parms);
            parms.Add(new SqlParameter("@vip_type", ToSqlTextValue(vipType)));
            // An exact equality test on baby_birthday against the midnight date text. Only
            // birthdays stored without a time of day can match. Apart from that, the filters match
            // those in the other GetVipInfos overload.
            string sql = @"select vipInfo.card_id,vip_name from t_rm_vip_info vipInfo INNER join t_rm_vip_info_spec_mombaby babyinfo
on vipInfo.card_id = babyinfo.card_id
WHERE (vipInfo.card_type=@vip_type or 'ALL'=@vip_type) AND babyinfo.birth_flag='1' AND babyinfo.baby_birthday IS NOT NULL 
 AND babyinfo.baby_birthday='{1}'
AND vipInfo.card_status='0' and NOT EXISTS(SELECT card_id from t_rm_gift_certificate where ( {0}) 
AND vipInfo.card_id = t_rm_gift_certificate.card_id) GROUP by vipInfo.card_id,vip_name";
            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                msql.Add(new SqlTranParm
                {
                    strSql = string.Format(sql, whereSql, brithDateTime),
                    Parm = parms.ToArray()
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// 获取礼券基础信息
        /// </summary>
        /// <param name="cert_code"></param>
        /// <returns></returns>
        public DataTable GetGiftCertBaseInfo(string cert_code)
        {
            // The read uses the nolock table hint, so it does not wait for locks held by other
            // sessions and can see rows those sessions have not yet committed.
            string sql = "select * from t_rm_giftcert_baseinfo with(nolock) where cert_code=@cert_code";
            DataTable dt = new DataTable();
            try
            {
                ModSqlExecute msql = new ModSqlExecute();
                msql.Add(new SqlTranParm
                {
                    strSql = sql,
                    Parm = new SqlParameter[] { new SqlParameter("@cert_code", ToSqlTextValue(cert_code)) }
                });
                dt = msql.SelectData();
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 生成礼券编号
        /// </summary>
        /// <param name="cert_code"></param>
        /// <returns></returns>
        string GetGiftNo(string cert_code)
        {
            // Asks pr_vip_get_gift_no for a new certificate number, with branch '0000' and the
            // given cert_code. The number comes back in a VarChar(40) output parameter.
            string giftNo = string.Empty;
            SqlParameter[] parameters = {
					new SqlParameter("@branch_no", "0000"),
                    new SqlParameter("@cert_code", cert_code),
                    new SqlParameter("@newGiftCertNo", SqlDbType.VarChar,40)
					};
            // The third parameter must be marked as output before the call, or the procedure's
            // value would not be copied back into parameters[2].Value.
            parameters[2].Direction = ParameterDirection.Output;
            try
            {
                // A DBNull output becomes an empty string, because DBNull.ToString returns "". The
                // caller then sees the same result as when the procedure fails.
                SqlHelper.RunProcedure("pr_vip_get_gift_no", parameters);
                //返回存储过程获取值
                giftNo = parameters[2].Value != null ? parameters[2].Value.ToString() : string.Empty;
                
                return giftNo;
            }
            catch (Exception)
            {
                // Any exception from the procedure call yields "". AddSingleCert treats "" as a
                // reason not to insert.
                giftNo = "";
            }
            return giftNo;
        }
        /// <summary>
        /// 判断礼券类型
        /// </summary>
        /// <param name="cert_code"></param>
        /// <returns></returns>
        public string GetGiftType(string cert_code)
        {
            // Despite its name, this returns the cert_code itself when a base-info row exists. It
            // returns "" when no row exists, when the value is DBNull, or when the query throws.
            // So in practice it only tells the caller whether the code exists.
            string sql = "SELECT cert_code from t_rm_giftcert_baseinfo where cert_code=@cert_code";
            try
            {
                Object sc = DBHelper.GetScalar(sql, new SqlParameter[] {
                    new SqlParameter("@cert_code", ToSqlTextValue(cert_code))
                });
                if (sc != null && sc != DBNull.Value)
                {
                    return sc.ToString();
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        /// <summary>
        ///  插入一条礼券信息
        /// </summary>
        /// <returns></returns>
        public bool AddSingleCert(t_rm_gift_certificate m)
        {
            // The certificate number is taken from the procedure before the insert; if the
            // procedure fails, GetGiftNo returns "" and nothing is inserted (false).
            m.giftcert_no= GetGiftNo(m.cert_code);
            if (string.IsNullOrEmpty(m.giftcert_no))
                return false;
            // The model's giftcert_no has already been overwritten at this point. The caller keeps
            // that number on the object even when the insert that follows fails. Every field
            // passes through ToSqlTextValue, so null fields are stored as empty strings, and dates
            // and amounts travel as text.
            ModSqlExecute msql = new ModSqlExecute();
            msql.Add(new SqlTranParm
            {
                strSql = " insert into t_rm_gift_certificate(gift_money,cert_code,plan_no,card_id,gift_type,oper_id,oper_date,used_type,begin_date,end_date,status,send_branch,giftcert_no)"
                                    + "values(@gift_money,@cert_code,@plan_no,@card_id,@gift_type,@oper_id,@oper_date,@used_type,@begin_date,@end_date,@status,@send_branch,@giftcert_no)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@gift_money", ToSqlTextValue(m.gift_money))
                    ,new SqlParameter("@cert_code", ToSqlTextValue(m.cert_code))
                    ,new SqlParameter("@plan_no", ToSqlTextValue(m.plan_no))
                    ,new SqlParameter("@card_id", ToSqlTextValue(m.card_id))
                    ,new SqlParameter("@gift_type", ToSqlTextValue(m.gift_type))
                    ,new SqlParameter("@oper_id", ToSqlTextValue(m.oper_id))
                    ,new SqlParameter("@oper_date", ToSqlTextValue(m.oper_date))
                    ,new SqlParameter("@used_type", ToSqlTextValue(m.used_type))
                    ,new SqlParameter("@begin_date", ToSqlTextValue(m.begin_date))
                    ,new SqlParameter("@end_date", ToSqlTextValue(m.end_date))
                    ,new SqlParameter("@status", ToSqlTextValue(m.status))
                    ,new SqlParameter("@send_branch", ToSqlTextValue(m.send_branch))
                    ,new SqlParameter("@giftcert_no", ToSqlTextValue(m.giftcert_no))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }
        #endregion

        /// <summary>
        /// Lists 'points reward' rows from t_rm_vip_acclist with oper_type '2' for members with a
        /// mobile number, ordered by flow_id. The rows must fall both within the last allsalehh
        /// hours and within the given time range. Because the WHERE clause requires a non-empty
        /// b.mobile, account rows without a member match are dropped, even though the join is a
        /// left join.
        /// </summary>
        public DataTable GetVipBonusPoints(string beginTitem, string endTitem, int allsalehh)
        {
            // The value from getBreakpo is always bound as @point. It adds a filter only when it
            // is not empty.
            string point = getBreakpo("t_rm_vip_acclist", "1");
            SqlParameter[] parms = {
                 new SqlParameter("@point",point),
                new SqlParameter("@allsalehh",allsalehh),
                new SqlParameter("@beginTitem", ToSqlTextValue(beginTitem)),
                new SqlParameter("@endTitem", ToSqlTextValue(endTitem))
            };
            DataTable dt = new DataTable();
            ModSqlExecute msql = new ModSqlExecute();
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select a.flow_id,b.card_id,b.card_no,b.mobile,a.acc_num,a.remain_acc,a.branch_no,a.ope_date,b.vip_name
                        from t_rm_vip_acclist a ");
            sb.Append(@"left join t_rm_vip_info b on a.card_no=b.card_no
                        where a.oper_type='2' and a.oper_des='积分奖励'  and isnull(b.mobile,'')<>'' ");
            // datediff with hh counts hour boundaries crossed, not whole hours. With allsalehh set
            // to 24, a row 24.5 hours old can still pass when only 24 boundaries lie between its
            // time and now.
            sb.Append(@" and datediff( hh, a.ope_date, GETDATE())<=@allsalehh " + " "
                    + "and  a.ope_date >= @beginTitem and a.ope_date <= @endTitem ");
            // With a point value, only rows with a flow_id greater than it are returned. The
            // ascending order by flow_id lets a caller take the last row's flow_id as the next
            // starting point.
            if (!string.IsNullOrEmpty(point))
            {
                sb.Append(@" and a.flow_id>@point ");
            }
            sb.Append(@" order by a.flow_id ");
            msql.Add(new SqlTranParm
            {
                strSql = sb.ToString(),
                Parm = parms
            });
            // Unlike the baby-plan reads, there is no try block here, so query errors reach the
            // caller.
            dt = msql.SelectData();
            return dt;

        }
        /// <summary>
        /// Writes a type 'Y' points message. accNum is bound as a decimal instead of text, and
        /// flowId is stored in flow_no. IsSendVipBonusPoints later searches on that flow_no and
        /// card_id.
        /// </summary>
        public bool InsertVipBonusPoints(string cardId, decimal accNum, string branchNo, DateTime operdate, string flowId, string send_flage_wx, string content)
        {
            ModSqlExecute msql = new ModSqlExecute();
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,send_flag_wx,acc_num,flow_no,mess)values('Y','1',@oper_date,@branch_no,"
                + "@card_id,'Y',@send_flag_wx,@acc_num,@flow_no,@mess)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchNo))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@send_flag_wx", ToSqlTextValue(send_flage_wx))
                    ,new SqlParameter("@acc_num", accNum)
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowId))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }
        /// <summary>
        /// Same 'Y' row as InsertVipBonusPoints, but send_flag_wx is fixed to '0'. Note the
        /// different argument order: content comes before flowId here.
        /// </summary>
        public bool InsertVipBonusPointsWX(string cardId, decimal accNum, string branchNo, DateTime operdate, string content, string flowId)
        {
            ModSqlExecute msql = new ModSqlExecute();
            msql.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,"
                + "branch_no,card_id,oper_type,send_flag_wx,mess,acc_num,flow_no )values('Y','1',@oper_date,@branch_no,"
                + "@card_id,'Y','0',@mess,@acc_num,@flow_no)",
                Parm = new SqlParameter[] {
                    new SqlParameter("@oper_date", ToSqlTextValue(operdate))
                    ,new SqlParameter("@branch_no", ToSqlTextValue(branchNo))
                    ,new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@mess", ToSqlTextValue(content))
                    ,new SqlParameter("@acc_num", accNum)
                    ,new SqlParameter("@flow_no", ToSqlTextValue(flowId))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }
        /// <summary>
        /// Returns false only when the scalar from the 'Y' lookup for this flow_no and card_id
        /// converts to 0. Any other converted value is treated as a sign that the message was
        /// already written.
        /// </summary>
        public bool IsSendVipBonusPoints(string flow_id, string card_id)
        {
            string sql = "select * from  mess_t_vip_message where mess_type='Y' and flow_no=@flow_no and card_id=@card_id ";
            Object sc = DBHelper.GetScalar(sql.ToString(), new SqlParameter[] {
                new SqlParameter("@flow_no", ToSqlTextValue(flow_id)),
                new SqlParameter("@card_id", ToSqlTextValue(card_id))
            });
            // The select * query has no count, so the number tested is whatever single value
            // GetScalar returns for it.
            if (Convert.ToInt32(sc) == 0)
            { return false; }
            else
            { return true; }
        }

        /// <summary>
        /// 获取营销方案通知信息
        /// </summary>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetMkSendContent(int allsalehh)
        {
            DataTable table = new DataTable();
            // The query runs only when CheckMkExistsColumnOrTable returns false. Otherwise an
            // empty table with no columns is returned.
            if (!CheckMkExistsColumnOrTable())
            {
                string sql = @"select b.flow_id,b.card_id,a.card_no,a.vip_name,a.mobile,b.mess,b.plan_no from mess_t_vip_message b,t_rm_vip_info a 
				where b.card_id=a.card_id and oper_type = 'M' and send_flag='0' and b.oper_date>=dateadd(hh,@allsalehh, GETDATE())";
                ModSqlExecute msql = new ModSqlExecute();
                // The hour count is negated so that dateadd moves back in time. With allsalehh set
                // to 48, only 'M' rows with send_flag '0' from the last 48 hours are returned.
                SqlParameter[] parms = { new SqlParameter("@allsalehh", -allsalehh) };
                msql.Add(new SqlTranParm
                {
                    strSql = sql,
                    Parm = parms
                });
                table = msql.SelectData();
            }
            return table;
        }

        /// <summary>
        /// 插入微信信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="planNo"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool InsertMkSendContentWX(string cardId, string planNo, string mess)
        {
            ModSqlExecute msql = new ModSqlExecute();
            String sqlinsert = "";
            // Writes an 'M' row with send_flag '2' and send_flag_wx '0'. GetMkSendContent reads
            // only rows with send_flag '0', so rows inserted here are not in its results.
            sqlinsert = @"Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,plan_no,send_flag_wx) 
			values('2','M','2','0000',@card_id,@mess,@plan_no,'0')";
            msql.Add(new SqlTranParm
            {
                strSql = sqlinsert,
                Parm = new SqlParameter[] {
                    new SqlParameter("@card_id", ToSqlTextValue(cardId))
                    ,new SqlParameter("@mess", ToSqlTextValue(mess))
                    ,new SqlParameter("@plan_no", ToSqlTextValue(planNo))
                }
            });
            bool result = false;
            result = msql.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 将值转换为参数文本，空值按空字符串处理
        /// </summary>
        private static object ToSqlTextValue(object value)
        {
            // null becomes an empty string, and any other value becomes its ToString text. A
            // DateTime therefore turns into culture-formatted text, and a decimal turns into its
            // digits as text.
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 生成 "1=0 or 列=@参数..." 条件，并把参数加入列表
        /// </summary>
        private static string BuildOrEqualsWhere(string column, string paramPrefix, List<string> values, List<SqlParameter> parms)
        {
            // Starting from "1=0 " makes the result valid SQL even when the list is empty, and in
            // that case it matches no row. For the values P1 and P2 with column plan_no, the
            // result is 1=0 followed by OR tests against @plan_no_0 and @plan_no_1. The values
            // list must not be null, because its Count is read.
            StringBuilder sb = new StringBuilder("1=0 ");
            for (int i = 0; i < values.Count; i++)
            {
                string name = "@" + paramPrefix + "_" + i;
                sb.Append(" or ").Append(column).Append("=").Append(name);
                // Each parameter name uses the loop index, which keeps names unique within one
                // call. Two calls that share a prefix and add to the same list would produce
                // duplicate names, so each query in this file makes one call per list.
                parms.Add(new SqlParameter(name, ToSqlTextValue(values[i])));
            }
            return sb.ToString();
        }
    }
}
