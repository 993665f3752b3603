/*
 * Builds and runs the SQL Server statements behind member notifications, nearly all of them
 * reading or writing mess_t_vip_message rows keyed by flow_id. Private get...Sql builders assemble
 * the query text, which varies with Model.GlobalVar.AppCode and with the value getBreakpo returns.
 * The public Get methods bind the parameters, queue the text on a DAL.ModSqlExecute and return
 * SelectData's DataTable, in most cases rows still at send_flag '0'. The Insert methods add rows
 * to the same table, most with send_flag '1' or '0', and most Update methods take a returned
 * flow_id to set send_flag and store the message text. The Get...SendYear and GetVipGift_Overdate
 * checks return true only when no matching row exists, so a row written earlier by an Insert
 * method makes them return false.
 */
using PubFunc;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BLL
{
    public partial class DataOfSqlServer
    {
        //获取宝宝生日的SQL
        private string getObjpoDataListBabyBirthdaySql2(int day)
        {
            ChineseCalendar ChineseDateTime = new ChineseCalendar(DateTime.Now);
            ChineseCalendar ChineseDateTimeBirthday;
            DateTime SaveDateTime = DateTime.Now;
            ChineseDateTimeBirthday = new ChineseCalendar(SaveDateTime.AddDays(day));

            string newDate = ChineseDateTimeBirthday.ChineseYear + "-" +
                ChineseDateTimeBirthday.ChineseMonth.ToString().PadLeft(2, '0') + "-" +
                ChineseDateTimeBirthday.ChineseDay.ToString().PadLeft(2, '0');
            string SaveDate = ChineseDateTime.ChineseYear + "-" + ChineseDateTime.ChineseMonth.ToString().PadLeft(2, '0') + "-" + ChineseDateTime.ChineseDay.ToString().PadLeft(2, '0');
            DateTime NowDate = DateTime.Now;
            DateTime last = DateTime.Now.AddDays(day);
            StringBuilder strSql = new StringBuilder();
            // Selects baby-birthday messages still to be sent: oper_type 'B' rows at send_flag '0'
            // whose card is active (card_status '0'). The join through t_rm_vip_info to
            // t_rm_vip_info_spec_mombaby supplies baby_birthday, and rows come back in flow_id
            // order. select_flag is a constant '0' column on every row. The returned text has no
            // placeholders, so a caller must run it without parameters.
            strSql.Append(" SELECT  distinct select_flag = '0', ms.flow_id ,a.card_id,card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,a.baby_birthday ");
            strSql.Append(" FROM t_rm_vip_info_spec_mombaby a ");
            strSql.Append(" inner join  t_rm_vip_info b on a.card_id=b.card_id  ");
            strSql.Append("inner join mess_t_vip_message ms on b.card_id=ms.card_id ");
            strSql.Append(" where card_status = '0' and ms.oper_type='B'  and ms.send_flag='0' order by ms.flow_id ");

            return strSql.ToString();
        }

        /// <summary>
        /// 会员入会积分通知
        /// </summary>
        /// <param name="score"></param>
        /// <returns></returns>
        public DataTable GetObjpoAllList5(int score)
        {
            // The string from getBreakpo becomes a lower bound on message flow_id in
            // getObjpoDataListSql5. When it is empty the builder leaves that filter out, but
            // @point is still bound below.
            string point = getBreakpo("t_rm_vip_info", "2");
            DataTable dtObjpoDataList = new DataTable();

            // A new DAL.ModSqlExecute is used for each call. The single statement queued by Add is
            // run by SelectData, and its DataTable is returned unchanged. Every Get method below
            // follows this same pattern.
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@point", point),
            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getObjpoDataListSql5(score, point),
                Parm = parList
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }

        //会员 获取入会积分的SQL
        private string getObjpoDataListSql5(int score, string point)
        {
            StringBuilder strSql = new StringBuilder();
            // DISTINCT guards against repeated rows from the joins. send_flag and send_flag_wx
            // come from the message row, so a caller can tell which channels are still pending for
            // each flow_id.
            strSql.Append(" SELECT distinct c.flow_id,send_flag,send_flag_wx,select_flag = '0',a.card_id,a.card_no,a.vip_name,a.vip_tel,a.social_id,a.mobile,a.vip_add,a.live_place,a.acc_num   ");
            strSql.Append("FROM t_rm_vip_info a ");
            // The derived table c keeps only oper_type 'J' message rows that carry a card_id. When
            // point is set it also drops rows at or below the stored flow_id.
            strSql.Append(" inner join (   select flow_id,card_id,send_flag ,send_flag_wx from  mess_t_vip_message  where card_id is not null  and  oper_type='J' ");
            if (!string.IsNullOrEmpty(point)){ strSql.Append(" AND flow_id>@point "); }
            strSql.Append(") c  ON   a.card_id=c.card_id ,t_rm_vip_type b  ");
            // 'A'='A' is always true and only gives the later AND clauses something to follow. The
            // comma join to t_rm_vip_type is turned into an inner join by a.card_type=b.type_id,
            // so only card types with acc_flag '1' qualify. Cards must also be active and have a
            // start date no later than now.
            strSql.Append(" WHERE 'A'='A' and  card_status='0' and   vip_start_date <=getdate() and a.card_type=b.type_id and b.acc_flag='1'  ");
            strSql.Append("AND c.send_flag='0' order by c.flow_id ");
            return strSql.ToString();
        }

        /// <summary>
        /// 会员卡储值卡充值,及反充值通知
        /// </summary>
        /// <param name="beginTitem"></param>
        /// <param name="endTitem"></param>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetCardSave(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_vip_savelist", "2");
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            // Null dates are bound as empty strings, not DBNull, so the parameters always exist.
            // The SQL then compares ope_date against that empty value. The same conversion is used
            // in GetjiciSave and GetJiciPackageSave.
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@allsalehh", allsalehh),
                new SqlParameter("@point", point),
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? ""),
            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getCardSaveSql(beginTitem, endTitem, allsalehh, point),
                Parm = parList
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }
        //获取充值的SQL
        private string getCardSaveSql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select distinct select_flag = '0',A.card_id,A.card_no,v.vip_name,v.vip_tel,v.social_id ");
            strSql.Append(" ,v.mobile,v.vip_add,v.live_place,b.card_id as card_id,b.flow_no as flow_no,a.flow_id as flow_id,b.flow_id as msflowid  ");
            // The joins nest. b is joined to v on card_id first, and that result is joined to a on
            // both flow_no and card_id. A savelist row therefore appears only when a message row
            // with the same flow number and card exists and that card is in t_rm_vip_info.
            strSql.Append("from t_rm_vip_savelist a inner join mess_t_vip_message b INNER JOIN t_rm_vip_info v on b.card_id=v.card_id   "
                +"on a.flow_no=b.flow_no and a.card_id = b.card_id where 1=1 ");
            // AppCode is compared case-insensitively here. The product-code checks further down
            // use exact comparison.
            if (Model.GlobalVar.AppCode.ToLower() == Model.ProductInfo.ehopYYT6_DB_Name.ToLower())
            {
                // For this product only the listed oper_des values qualify. That is a whitelist,
                // so an operation description missing from the list never produces a notification.
                strSql.Append(" and a.oper_des in (\r\n" +
                    "                                    '储值卡充值',\r\n" +
                    "                                    '储值卡反充值',\r\n" +
                    "                                    '储值卡金额返还',\r\n" +
                    "                                    '储值卡批量充值',\r\n" +
                    "                                    '储值卡-专项充值',\r\n" +
                    "                                    '储值卡-专项赠送充值',\r\n" +
                    "                                    '储值卡-专项金额返还'\r\n" +
                    "                                ) ");
            }
            else
            {
                // For every other product, all savelist rows qualify except the one excluded
                // description.
                strSql.Append(" and a.oper_des <>'充值赠送金额返利' ");
            }
            
            // point comes from getBreakpo on t_rm_vip_savelist and is compared with the savelist
            // flow_id (a.flow_id). It is not compared with the message flow_id.
            if (!string.IsNullOrEmpty(point)){ strSql.Append(" and a.flow_id>@point "); }
            strSql.Append(" and v.card_status = '0' ");//会员卡有效                
            // Both ends of the window are inclusive.
            strSql.Append(" and a.ope_date >= @beginTitem and a.ope_date <= @endTitem ");
            // The row passes if t_rm_payflow holds a row with the same flow_no, or if the
            // message's flow_no starts with 'VG', even when no payflow row exists.
            strSql.Append(" and (exists(select 1 from t_rm_payflow where flow_no=a.flow_no) or left(b.flow_no,2)='VG') ");//当天有小票
            // DATEDIFF(hh, ...) counts hour boundaries crossed, not elapsed time. Example: with
            // allsalehh = 2 and the current time 15:10, a row at 13:00 gives 2 and passes, while a
            // row at 12:59 gives 3 and is dropped. A row at 14:59 gives 1 even though only 11
            // minutes have passed.
            strSql.Append("  and datediff( hh, a.ope_date, GETDATE())<=@allsalehh "); //拿不符合计算规则的数据
            // Only recharge messages (oper_type '4') that have not yet been sent are returned.
            strSql.Append("and b.oper_type='4' and b.send_flag='0' ");
            //储值卡充值时添加赠送额为总充值额=赠送额+实际支付，这里不能用sendmoney！=0来区分，有的项目给会有send_money=0 amt=0的情况，
            //会导致充值的信息未发送，这里在充值的信息中添加字段充值实际金额flow_amt是必须字段有默认值，储值卡会默认0充值的，消费额consum_amt有赠送时为0，
            if (Model.GlobalVar.AppCode == Model.ProductInfo.ehopYYT6_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.ehopESHOP5_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.ehopEWEIGHT5_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.eShopXN6_DB_Name)
            {
                // For these four products the savelist amounts must equal the amounts recorded on
                // the message row. A message whose savelist_amt or flow_amt differs from the
                // savelist record is therefore never returned.
                strSql.Append(" and a.consum_amt=b.savelist_amt and a.real_amt=b.flow_amt ");
            }

            strSql.Append(" order by a.flow_id");
            return strSql.ToString();
        }

        /// <summary>
        /// 本次服务消费通知（包含：门店接待）
        /// </summary>
        /// <param name="beginTitem"></param>
        /// <param name="endTitem"></param>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetjiciSave(string beginTitem, string endTitem, int allsalehh)
        {
            // The second argument passed to getBreakpo here is "0", where the member and recharge
            // queries pass "2".
            string point = getBreakpo("t_rm_vip_stored", "0");
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@allsalehh", allsalehh),
                new SqlParameter("@point", point),
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? ""),
            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getjiciSaveSql(beginTitem, endTitem, allsalehh, point),
                Parm = parList
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }
        //获取次卡的SQL
        private string getjiciSaveSql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();

            // This default query reads t_rm_vip_stored directly. It has no message join, no
            // send_flag test and no @point filter, so the same approved sheets can be returned on
            // every call within the window.
            strSql.Append(" SELECT b.sheet_no AS flow_no, tel_no AS mobile,cust_no as card_id,cust_name as vip_name,oper_date FROM\r\n" +
                "                            t_rm_vip_stored B                            \r\n" +
                "                            WHERE 1=1 ");
            strSql.Append(" and approve_flag='1' ");
            strSql.Append(" and b.oper_date >= @beginTitem and b.oper_date <= @endTitem "); //在时间范围内的数据
            strSql.Append(" and datediff( hh, b.oper_date, GETDATE())<=@allsalehh"); //拿不符合计算规则的数据
            // The first four product codes are compared exactly and the last case-insensitively.
            // Any of the five replaces the default query entirely.
            if (Model.GlobalVar.AppCode == Model.ProductInfo.ehopYYT6_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.ehopEWEIGHT5_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.ehopESHOP5_DB_Name
                || Model.GlobalVar.AppCode == Model.ProductInfo.ehopEBEAUTY5_DB_Name
                || Model.GlobalVar.AppCode.ToLower() == Model.ProductInfo.eShopXN6_DB_Name.ToLower())
            {
                // Clear discards the default text built above. Without it the replacement query
                // would be appended after the first one.
                strSql.Clear();
                // DISTINCT collapses repeated rows that the joins can produce. D.valid_date is
                // returned twice, once under its own name and once as expire_date.
                strSql.Append("select distinct A.flow_id, A.flow_no,B.mobile,B.card_id,B.vip_name,a.oper_date,C.branch_name,D.valid_date , ");
                strSql.Append("E.server_name,D.valid_date as expire_date ");
                strSql.Append(" from mess_t_vip_message A inner join t_rm_vip_info B ");

                strSql.Append("on A.card_id=B.card_id inner join t_bd_branch_info C ON A.branch_no=C.branch_no ");
                // The inner joins drop any message whose sheet, branch or service record is
                // missing.
                strSql.Append("INNER JOIN t_rm_vip_stored D ON A.flow_no=D.sheet_no INNER JOIN t_rm_vip_storedinfo E ");
                strSql.Append("ON D.server_no=E.server_no ");
                strSql.Append("where D.approve_flag='1' ");
                // The flow_id lower bound exists only in this branch and applies to the message
                // flow_id.
                if (!string.IsNullOrEmpty(point)) { strSql.Append(" and A.flow_id>@point "); }
                strSql.Append(" and D.oper_date >= @beginTitem and D.oper_date <= @endTitem ");//在时间范围内的数据
                strSql.Append(" and A.oper_type='C'");
                // Only unsent oper_type 'C' messages inside both the date range and the hour
                // window are returned, ordered so the lowest flow_id comes first.
                strSql.Append(" and datediff( hh, D.oper_date, GETDATE())<=@allsalehh and A.send_flag='0' order by A.flow_id"); //拿不符合计算规则的数据
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 套餐卡充值通知
        /// </summary>
        /// <param name="beginTitem"></param>
        /// <param name="endTitem"></param>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetJiciPackageSave(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_vip_stored_package", "0");
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@allsalehh", allsalehh),
                new SqlParameter("@point", point),
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? ""),
            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getJiciPackageSaveSql(beginTitem, endTitem, allsalehh, point),
                Parm = parList
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }
        //获取套餐卡充值的SQL
        private string getJiciPackageSaveSql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no DISTINCT. The join to t_rm_vip_packageinfo_detail yields one row per
            // service line in the package, so a package with three services returns three rows
            // that share one flow_id.
            strSql.Append("select A.flow_id,A.flow_no,B.mobile,B.card_id,B.vip_name,A.oper_date ,dt.default_valid_date,st.server_name ");
            strSql.Append("from mess_t_vip_message A inner join t_rm_vip_info B ON A.card_id=B.card_id ");
            strSql.Append("inner join t_rm_vip_stored_package C ON C.sheet_no=A.flow_no inner join t_rm_vip_packageinfo_detail dt on c.package_no=dt.package_no ");
            strSql.Append(" inner join t_rm_vip_storedinfo st on dt.server_no=st.server_no ");
            strSql.Append("WHERE C.approve_flag='1' ");
            strSql.Append("and C.oper_date >= @beginTitem and C.oper_date <= @endTitem ");//在时间范围内的数据
            strSql.Append("and A.oper_type='A'");
            strSql.Append(" and datediff( hh, C.oper_date, GETDATE())<=@allsalehh and A.send_flag='0'  ");
            // When point is non-empty, only messages with flow_id above it are kept. The filter is
            // appended before ORDER BY.
            if (!string.IsNullOrEmpty(point)) { strSql.Append(" and A.flow_id>@point "); }
            strSql.Append(" ORDER BY  A.flow_id ");
            return strSql.ToString();
        }

        /// <summary>
        /// 是否存在openid
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public bool IsOpenID( string cardId)
        {
            object o;

            // ISNULL turns a NULL openid into an empty string, so a NULL openid and an empty one
            // are treated the same way.
            string sql = "select ISNULL(openid,'') from t_rm_vip_info where card_id=@cardId ";
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@cardId", cardId ?? "")
            };
            o = DAL.DBHelper.GetScalar(sql.ToString(), parameters);
            // Convert.ToString maps a null or DBNull scalar to an empty string. An unknown card, a
            // NULL openid and an empty openid all return false; any non-empty openid returns true.
            if (Convert.ToString(o) != "")
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }

      
        /// <summary>
        /// 储值卡消费通知
        /// </summary>
        /// <param name="score"></param>
        /// <returns></returns> 
        public DataTable GetVipSaveScore(int score)
        {
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            // Parm is null because getVipSaveSql produces text with no placeholders.
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getVipSaveSql(score),
                Parm = null
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }

        /// <summary>
        /// 更新消息发送记录
        /// </summary>
        /// <param name="flow_id"></param>
        /// <param name="status"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool UpdateMess_t_vip_message(string flow_id, string status, string content)
        {
            // Unlike most methods here, the arguments are not replaced with empty strings. A null
            // value leaves the SqlParameter without a value, and ADO.NET then treats it as not
            // supplied.
            string sql = "UPDATE mess_t_vip_message SET send_flag=@status,mess=@mess WHERE flow_id=@flow_id ";
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@status",status),
                    new SqlParameter("@flow_id", flow_id),
                    new SqlParameter("@mess",content)
                    };

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            bool flag = false;
            // The bool from SubmitChanges is returned as is. Every Update and Insert method in
            // this file reports its result the same way.
            flag = ot.SubmitChanges();
            return flag;

        }

        //获取储值卡消费通知的SQL
        private string getVipSaveSql(int score)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  distinct ms.flow_id,select_flag = '0',v.card_id,v.card_no,v.vip_name,v.vip_tel,v.social_id,");
            strSql.Append("v.mobile,v.vip_add,v.live_place,v.residual_amt ");
            // The inner join to t_rm_vip_type drops cards whose card_type has no matching type
            // row, even though no column from tp is selected.
            strSql.Append(" from t_rm_vip_info v inner join t_rm_vip_type tp on v.card_type=tp.type_id ");
            strSql.Append(" inner join mess_t_vip_message ms on v.card_id=ms.card_id ");
            // Only unsent oper_type 'D' messages for active cards are returned, lowest flow_id
            // first. residual_amt is the card's current balance and is read at query time.
            strSql.Append("where v.card_status='0' and ms.send_flag='0' and ms.oper_type='D' order by ms.flow_id ");
            return strSql.ToString();
        }
        /// <summary>
        /// 会员注册成功消息
        /// </summary>
        /// <returns></returns> 
        public DataTable GetVipNewCard()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns unsent oper_type '8' messages joined to their member. There is no time
            // window, so older unsent rows keep coming back until they are marked.
            strSql.Append("select b.flow_id,b.card_id,a.card_no,a.vip_name,a.mobile,b.oper_date from mess_t_vip_message b,t_rm_vip_info a where b.card_id=a.card_id and oper_type = '8' and send_flag='0'  ");
            DataTable dtRetail = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = strSql.ToString(),
                Parm = null
            });
            dtRetail = ot.SelectData();

            return dtRetail;
        }

        /// <summary>
        /// 会员积分赠送
        /// </summary>
        /// <param name="allsalehh"></param>
        /// <returns></returns> 
        public DataTable GetVipGift(int allsalehh)
        {
            StringBuilder strSql = new StringBuilder();
            // Unsent oper_type '3' rows, limited to those within allsalehh hour boundaries of now,
            // as with the DATEDIFF filter in getCardSaveSql. giv_acc_num has no table prefix and
            // must be unique across the two tables.
            strSql.Append("select b.flow_id,b.card_id,a.card_no,a.vip_name,a.mobile,giv_acc_num from mess_t_vip_message b,t_rm_vip_info a where b.card_id=a.card_id and oper_type = '3' and send_flag='0' " +
                "and datediff( hh, b.oper_date, GETDATE())<=@allsalehh ");
            DataTable dtRetail = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@allsalehh", allsalehh),

            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = strSql.ToString(),
                Parm=parList
            });
            dtRetail = ot.SelectData();

            return dtRetail;
        }

        /// <summary>
        /// 获取短信键
        /// </summary>
        /// <returns></returns>
        public DataTable GetMessageInfo()
        {
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            // No parameters are needed. The text built by getObjpoDataListSql3 contains only
            // literals.
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = getObjpoDataListSql3(),
                Parm = null
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }
         
        //短信键的SQL
        private string getObjpoDataListSql3()
        {
            StringBuilder strSql = new StringBuilder();
            // The query has no FROM, so it always returns exactly one row of six columns.
            strSql.Append(" SELECT                                                                                                        ");
            // Each column is a scalar subquery on t_sys_system that matches sys_var_id ignoring
            // case and surrounding spaces. A missing key yields NULL in that column. A key stored
            // more than once makes SQL Server raise an error, because the subquery returns more
            // than one value.
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'mess_supplier' ) ) ))  as 'mess_supplier' ,");
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'link_net_ref' ) ) ) ) as 'link_net_ref' ,");
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'link_net_user' ) ) )) as 'link_net_user' ,");
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'link_net_pass' ) ) )) as 'link_net_pass' , ");
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'link_net_id' ) ) )) as 'link_net_id' , ");
            strSql.Append("(SELECT sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( LTRIM ( RTRIM ( 'link_net_messname' ) ) )) as 'link_net_messname' ");
            return strSql.ToString();

        }

        #region 更新消息发送记录
        /// <summary>
        /// 更新消息发送记录1
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowId"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool UpdateStatus1(string cardId, string flowId, string content)
        {
            // Public entry point that passes straight through to the private UpdateStatus.
            return UpdateStatus(cardId, flowId, content);
        }

        /// <summary>
        /// 补录-微信消息发送,记录发送方式
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowId"></param>
        /// <param name="content"></param>
        /// <param name="send_flag_wx"></param>
        /// <returns></returns>
        public bool UpdateMessStatus(string cardId, string flowId, string content,string send_flag_wx)
        {
            // Marks the row sent and records which channel flag applies. The row must match both
            // card_id and flow_id, so a flow_id that belongs to another card changes nothing.
            string sql = "update mess_t_vip_message set send_flag = '1' , mess=@content, send_flag_wx=@send_flag_wx  where card_id = @cardId and flow_id=@flowId ";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@content", content ?? ""),
                new SqlParameter("@send_flag_wx", send_flag_wx ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flowId", flowId ?? "")
                };
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 新增数据更新发送标志
        /// </summary>
        /// <param name="flowid"></param>
        /// <param name="status"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool UppdateVip_messStatus(string flowid, string status, string content)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{ 
		        new SqlParameter("@flowid",flowid),
                new SqlParameter("@status", status),
                new SqlParameter("@content", content)
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "update mess_t_vip_message set send_flag = @status , mess=@content  where flow_id=@flowid ",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();

            return flag;
        }

        /// <summary>
        /// 修改消息发送标记
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flow_id"></param>
        /// <returns></returns>
        private bool UpdateStatus(string cardId, string flow_id, string content)
        {
            // Sets send_flag to '1' and stores the text only where both card_id and flow_id match.
            // Null arguments become empty strings, and such rows would then match only if stored
            // that way.
            string sql = "update mess_t_vip_message set send_flag = '1' , mess=@content  where card_id = @cardId and flow_id=@flow_id ";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@content", content ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flow_id", flow_id ?? "")
                };
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        ///  更新充值通知發送記錄
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public bool UpdateStatus2(string cardId, string flowId)
        {
            // Updates the recharge record itself, not the message table. com_flag is set to '1' on
            // the t_rm_vip_savelist row with that card and flow_id.
            string sql = "update t_rm_vip_savelist set com_flag = '1' where card_id = @cardId and flow_id=@flowId";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flowId", flowId ?? "")
                };
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的赠送记录
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <returns></returns>
        public bool InsertNewGiftGrant(string cardId, string flowNo,string flow_amt)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flowNo", flowNo ?? ""),
                new SqlParameter("@flow_amt", flow_amt ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = string.Format(@"Insert into mess_t_vip_message(mess_type,send_flag,oper_date,branch_no,card_id,oper_type,flow_no,flow_amt)values('{0}','1',GETDATE(),'0000',@cardId,'{0}',@flowNo,@flow_amt)", "G"),
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的赠送记录-微信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flowNo"></param>
        /// <param name="flow_amt"></param>
        /// <returns></returns>
        public bool InsertNewGiftGrantWX(string cardId, string flowNo, string flow_amt)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flowNo", flowNo ?? ""),
                new SqlParameter("@flow_amt", flow_amt ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = string.Format(@"Insert into mess_t_vip_message(mess_type,send_flag,oper_date,branch_no,card_id,oper_type,flow_no,flow_amt)values('{0}','0',GETDATE(),'0000',@cardId,'{0}',@flowNo,@flow_amt)", "G"),
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的会员生日
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="sendYear"></param>
        /// <param name="operType"></param>
        /// <returns></returns>
        public bool InsertNewVipBirthday(string cardId, string sendYear,string operType)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendYear", sendYear ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_year) values('2',@operType,'1','0000',@cardId,@sendYear)",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入会员生和续费日期，提醒
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="sendYear"></param>
        /// <param name="operType"></param>
        /// <returns></returns>
        public bool InsertNewPlusVipBirthday(string cardId, string sendYear,string operType)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendYear", sendYear ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,send_flag_wx,branch_no ,card_id,send_year) values('2',@operType,'1','2','0000',@cardId,@sendYear)",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }
        /// <summary>
        /// Queues an unsent row (send_flag '0') carrying ready-made message text. Its branch_no is
        /// fixed to '0000'.
        /// </summary>
        public bool InsertJugleWX(string cardId, string operType,string mess)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            string str = "";
                str = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess) values('2',@operType,'0','0000',@cardId,@mess)";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = str,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }
         public bool InsertJugleWX(string cardId, string operType, string mess, string branchNo)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            string str = "";
            // Identical to the other overload, except that branch_no comes from the caller and
            // becomes an empty string when null.
            str = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess) values('2',@operType,'0',@branchNo,@cardId,@mess)";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@branchNo", branchNo ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = str,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的会员生日微信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="sendYear"></param>
        /// <param name="operType"></param>
        /// <returns></returns>
        public bool InsertNewVipBirthdayWx(string cardId, string sendYear, string operType)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendYear", sendYear ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_year) values('2',@operType,'0','0000',@cardId,@sendYear)",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }


        /// <summary>
        /// 写入会员生日续费微信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="sendYear"></param>
        /// <param name="operType"></param>
        /// <returns></returns>
        public bool InsertNewPlusVipBirthdayWx(string cardId, string sendYear, string operType)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendYear", sendYear ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,send_flag_wx,branch_no ,card_id,send_year) values('2',@operType,'2','0','0000',@cardId,@sendYear)",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的会员积分数
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="type"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public bool InsertNewVipScore(string cardId, string type, int score)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            string strNends = "";
            SqlParameter[] countParameters = new SqlParameter[]{
                new SqlParameter("@type", type ?? ""),
                new SqlParameter("@cardId", cardId ?? "")
                };
            // Counts existing rows for this card and oper_type to choose between update and
            // insert. An empty type or cardId is counted as the empty string.
            int i_count = Convert.ToInt32(DAL.DBHelper.GetScalar("select count(1) from mess_t_vip_message where oper_type=@type and card_id=@cardId", countParameters));
            if (i_count>0)
            {
                // score is an int, so concatenating it can only produce digits with an optional
                // minus sign. For example 150 becomes acc_num='150'. Every existing row with this
                // card and type is overwritten, not just one.
                strNends = "update  mess_t_vip_message set acc_num='" + score + "' where card_id = @cardId and oper_type=@type";
            }
            else
            {
                // A new row is written already marked sent (send_flag '1') with the score stored
                // in acc_num.
                strNends = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,acc_num) values('2',@type,'1','0000',@cardId,'" + score + "')";
            }
            // A fresh array is built instead of reusing countParameters, because ADO.NET refuses
            // to add a SqlParameter that still belongs to another command's parameter collection.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@type", type ?? ""),
                new SqlParameter("@cardId", cardId ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = strNends,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入新的会员积分数微信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="type"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public bool InsertNewVipScoreWx(string cardId, string type, int score)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            string strNends = "";
            // Always inserts, with send_flag '0', so repeated calls add one pending row each. The
            // score is placed in the text the same way as in InsertNewVipScore.
            strNends = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,acc_num) values('2',@type,'0','0000',@cardId,'" + score + "')"; 
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@type", type ?? ""),
                new SqlParameter("@cardId", cardId ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = strNends,
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 写入卡的转入转出，挂失等通知
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool InsertCardIdScore(string cardId, string type)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@type", type ?? ""),
                new SqlParameter("@cardId", cardId ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id) values('2',@type,'1','0000',@cardId)",
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        #endregion


        #region //判断信息记录

        /// <summary>
        /// 会员生日
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="YearNow"></param>
        /// <returns></returns>
        public bool GetVipBirthdaySendYear(string cardId, string YearNow)
        {
            object o;
            // With a blank cardId the count covers every row with that send_year, whatever the
            // card or type. In that case one birthday record of any kind for the year makes the
            // method return false.
            string sql = "select count(1) from mess_t_vip_message where send_year=@YearNow";

            // cardId must not be null, because Trim is called on it directly. @cardId is bound
            // even when the SQL does not reference it.
            if (cardId.Trim() != "")
            {
                sql = sql + " and  oper_type = '7' and card_id=@cardId";
            }

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@YearNow", YearNow ?? ""),
                new SqlParameter("@cardId", cardId)
                };
            o = DAL.DBHelper.GetScalar(sql.ToString(), parameters);
            // Returns true when no row was found, meaning nothing is recorded yet for that card
            // and year.
            if (Convert.ToInt16(o) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// 会员生日续费
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="YearNow"></param>
        /// <returns></returns>
        public bool GetPlusVipBirthdaySendYear(string cardId, string YearNow)
        {
            object o;
            string sql = "select count(1) from mess_t_vip_message where send_year=@YearNow";

            if (cardId.Trim() != "")
            {
                // Same logic as GetVipBirthdaySendYear, but for oper_type 'E'.
                sql = sql + " and  oper_type = 'E' and card_id=@cardId";
            }

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@YearNow", YearNow ?? ""),
                new SqlParameter("@cardId", cardId)
                };
            o = DAL.DBHelper.GetScalar(sql.ToString(), parameters);
            if (Convert.ToInt16(o) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 礼券届期通知（判断是否全部使用完毕）
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="giftcert_no"></param>
        /// <returns></returns>
        public bool GetVipGift_Overdate(string cardId, string giftcert_no)
        {
            object o;
            string sql = "select count(1) from mess_t_vip_message where 1=1 ";

            // Counts only rows already marked sent (send_flag '1') for this card and gift
            // certificate number held in flow_no. Unsent 'T' rows do not block, so the method
            // returns true until a sent row exists.
            string sSql= sql+" and  oper_type = 'T' and card_id=@cardId AND flow_no=@giftcert_no AND send_flag='1'  ";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@giftcert_no", giftcert_no ?? "")
                };
            o = DAL.DBHelper.GetScalar(sSql.ToString(), parameters);
            if (Convert.ToInt16(o) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 宝宝生日
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="YearNow"></param>
        /// <returns></returns>
        public bool GetBabyBirthdaySendYear(string cardId, string YearNow)
        {
            object o;
            string sql = "select count(1) from mess_t_vip_message where send_year=@YearNow";

            if (cardId.Trim() != "")
            {
                // Same logic as GetVipBirthdaySendYear, but for oper_type 'B'.
                sql = sql + " and  oper_type = 'B' and card_id=@cardId";
            }

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@YearNow", YearNow ?? ""),
                new SqlParameter("@cardId", cardId)
                };
            o = DAL.DBHelper.GetScalar(sql.ToString(), parameters);
            if (Convert.ToInt16(o) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 会员入会时积分是否足够调用会员积分到账
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public DataTable GetVipSendScore(string cardId,int score)
        {
            // With a blank cardId there is no WHERE clause, and acc_num is returned for every
            // message row in the table.
            string sql = "select acc_num from mess_t_vip_message";
            if (cardId.Trim() != "")
            {
                // acc_num is compared to score as a quoted literal. For example, score 200 matches
                // only rows whose acc_num equals '200'. An empty result means no join-points
                // message of that size exists for the card.
                sql = sql + " where  oper_type = 'J' and card_id=@cardId and acc_num='" + score + "'";
            }
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId)
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            dtObjpoDataList = ot.SelectData();
            return dtObjpoDataList;
        }

        /// <summary>
        /// Returns one row, or none, from the acc_num values of the card's oper_type 'D' messages.
        /// cardId must not be null, because of the Trim below.
        /// </summary>
        public DataTable GetVipStoredAmt(string cardId, int score)
        {
            string sql = "select top 1 acc_num from mess_t_vip_message";
            if (cardId.Trim() != "")
            {
                // The comparison is numeric and unquoted. TOP 1 has no ORDER BY, so if several
                // rows qualify, any one of them may come back. Example: with score 100 and rows of
                // 50 and 80, either row can be returned; a row of 200 never is.
                sql = sql + " where  oper_type = 'D' and card_id=@cardId and acc_num <= " + score + "";
            }
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId)
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sql,
                Parm = parameters
            });
            dtObjpoDataList = ot.SelectData();
            return dtObjpoDataList;
        }
        #endregion

        /// <summary>
        /// 判断是否发礼包核销信息
        /// </summary>
        /// <param name="beginTitem"></param>
        /// <param name="endTitem"></param>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetVipFaPlanList(string beginTitem,  string endTitem, int allsalehh)
        {
            // len(card_id)>0 excludes rows whose card_id is NULL, empty or only spaces, since LEN
            // ignores trailing blanks. The LEFT JOIN keeps messages whose card is missing from
            // t_rm_vip_info, and those rows have NULL member columns. Only unsent oper_type 'Z'
            // rows inside the allsalehh hour window are returned.
            string sSql = " select \r\n" +
                            "	                             t_rm_vip_info.card_id,t_rm_vip_info.card_no,t_rm_vip_info.mobile,t_rm_vip_info.vip_name,\r\n" +
                            "	                             mess_t_vip_message.flow_amt,mess_t_vip_message.flow_id\r\n" +
                            "                            from mess_t_vip_message left join t_rm_vip_info on mess_t_vip_message.card_id = t_rm_vip_info.card_id  \r\n" +
                            "                            where oper_type='Z' and send_flag='0' and len(mess_t_vip_message.card_id)>0  and datediff( hh, mess_t_vip_message.oper_date, GETDATE())<=@allsalehh ";
            DataTable dtObjpoDataList = new DataTable();

            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parList = new SqlParameter[] {
                new SqlParameter("@allsalehh", allsalehh),
            };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = sSql,
                Parm = parList
            });
            dtObjpoDataList = ot.SelectData();

            return dtObjpoDataList;
        }

        /// <summary>
        /// 更新消息发送记录（内容、发送标志、微信发送标志、方案号）
        /// </summary>
        /// <param name="flowid"></param>
        /// <param name="content"></param>
        /// <param name="sendflage"></param>
        /// <param name="sendwxflage"></param>
        /// <param name="palnno"></param>
        /// <returns></returns>
        public bool Updatemess_t_vip_message(string flowid, string content, string sendflage, string sendwxflage, string palnno = "")
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@flowid", flowid),
                new SqlParameter("@content", content),
                new SqlParameter("@sendflage", sendflage),
                new SqlParameter("@sendwxflage", sendwxflage),
                new SqlParameter("@palnno", palnno)
                };
            // mess and send_flag are always written. No argument is replaced with an empty string,
            // so a null content or sendflage leaves the parameter unsupplied.
            StringBuilder strSql = new StringBuilder("update mess_t_vip_message set mess=@content ,send_flag=@sendflage ");
            // An empty sendwxflage or palnno leaves that column unchanged. For example,
            // sendwxflage "1" with palnno "" gives: update mess_t_vip_message set mess=@content
            // ,send_flag=@sendflage ,send_flag_wx=@sendwxflage where flow_id=@flowid.
            if (!string.IsNullOrEmpty(sendwxflage)) { strSql.Append(",send_flag_wx=@sendwxflage "); }
            if (!string.IsNullOrEmpty(palnno)) { strSql.Append(",plan_no=@palnno "); }
            strSql.Append("where flow_id=@flowid ");
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = strSql.ToString(),
                Parm = parameters
            });
            bool flag = false;
            flag = ot.SubmitChanges();
            return flag;
        }

        /// <summary>
        /// 处理发送礼包核销的SQL
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="flow_id"></param>
        /// <returns></returns>
        public bool UpdateVipFaPlanMessage(string cardId,string flow_id)
        {
            DAL.ModSqlExecute ot = new DAL.ModSqlExecute();
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flow_id", flow_id ?? "")
                };
            ot.Add(new DAL.SqlTranParm()
            {
                strSql = " update mess_t_vip_message set send_flag = '1' where card_id = @cardId and flow_id=@flow_id",
                Parm = parameters
            });
             
            bool flag = false;
            flag = ot.SubmitChanges();
            
            return flag;

        }

    }
}
