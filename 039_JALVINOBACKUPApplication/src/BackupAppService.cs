/*
 * Writes member records into a per-client SQL Server database and keeps the registry that maps
 * client ids to those databases. The constructor stores a client id and an action. Each record
 * method resolves a connection string through GetConnectString from that client id, binds the
 * request fields as SqlParameters and runs its statement on a new EvmetorDbContext. When the
 * connection string is non-empty the method returns an empty CommonResponse, and database errors
 * surface as exceptions. The registry methods work on the base database: AddSetting registers a
 * backup database name and CreateClient builds that database from a script file, while
 * QuerySettings and QueryStatistics count rows in each client database and store the counts back
 * in the base database.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using JALVINO.BACKUP.Application;

namespace JALVINO.BACKUP.Application {
    /// <summary>
    /// Holds the client id and action shared by all record methods. The parameterless constructor
    /// leaves both null, so connection lookups get no client id and the action switches match no
    /// case.
    /// </summary>
    public sealed class BackupAppService {
        /// <summary>
        /// Client id, looked up as sys_var_id in t_sys_system to choose the database that the
        /// record methods write to.
        /// </summary>
        private string _client;
        /// <summary>
        /// Chooses the SQL variant in VipGiftcertUpdate, VipStoredUpdate and VipInfoUpdate; the
        /// other methods ignore it.
        /// </summary>
        private string _action;
        public BackupAppService() { }

        public BackupAppService(string client, string action) {
            _client = client;
            _action = action;
        }
        /// <summary>
        /// Decodes the configured base connection string, then looks up the trimmed, upper-cased
        /// client id in t_sys_system and puts its sys_var_value in place of every "BKESHOP" token.
        /// Example: client " esx " is looked up as "ESX"; a stored value "ESX_BAK" turns each
        /// "BKESHOP" into "ESX_BAK". When no row or an empty value comes back, the decoded base
        /// string is returned unchanged, so the write goes to the base database.
        /// </summary>
        private string GetConnectString(string clientId = null) {
            string cs = string.Empty;
            string connecstring = ConfigurationManager.ConnectionStrings["issESHOP5"].ConnectionString;
            // The config entry holds Base64 text that is decoded as ASCII; a value that is not
            // valid Base64 throws FormatException before any database work.
            string text = Encoding.ASCII.GetString(Convert.FromBase64String(connecstring));
            using (EvmetorDbContext dbContext = new EvmetorDbContext(text)) {
                if (clientId == null) {
                    // A null id becomes an empty string, so the Trim and ToUpper calls below
                    // cannot throw.
                    clientId = string.Empty;
                }
                string sql = "select sys_var_value from t_sys_system where sys_var_id=@sys_var_id";
                SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@sys_var_id", clientId.Trim().ToUpper()) };
                // FirstOrDefault yields null when no row matches; if several rows share the id,
                // the first one returned wins.
                cs = dbContext.Database.SqlQuery<string>(sql, parameters).FirstOrDefault();
                if (!string.IsNullOrEmpty(cs)) {
                    // String.Replace is case-sensitive and replaces every occurrence, so the
                    // decoded base string must contain the token in exactly this case.
                    cs = text.Replace("BKESHOP", cs.Trim());
                }
                else {
                    cs = text;
                }
            }
            return cs;
        }
        private static string BuildInList(string values, List<SqlParameter> listParameters) {
            var names = new List<string>();
            if (!string.IsNullOrEmpty(values)) {
                foreach (var part in values.Split(',')) {
                    // Trims spaces, then single quotes, then spaces again, so " 'A1' " becomes
                    // "A1". A quote inside the value, as in "A'B", is kept.
                    var value = part.Trim().Trim('\'').Trim();
                    if (value.Length == 0) {
                        continue;
                    }
                    string name = "@giftcert_no_" + names.Count;
                    names.Add(name);
                    listParameters.Add(new SqlParameter(name, value));
                }
            }
            // With no usable value the clause becomes IN (null), which is never true in SQL, so
            // the statement affects no rows instead of failing on an empty list.
            return names.Count > 0 ? string.Join(",", names) : "null";
        }
        #region 会员储值流水
        /// <summary>
        /// Inserts one stored-value flow row into t_rm_vip_savelist. A null oper_date becomes the
        /// server's local DateTime.Now and a null item_no becomes "9999". Optional fields become
        /// DBNull. Fields bound without a fallback are sent as given; if one of them is a null
        /// reference, ADO.NET sends no value for it and the insert fails.
        /// </summary>
        public async Task<CommonResponse> VipSavCard(VipSavCardRequest request) {
            string sql = @"
insert into t_rm_vip_savelist(card_id,card_no,card_type,branch_no,flow_no,oper_type,oper_id,ope_date,consum_amt,real_amt,remain_amt,db_flag,pay_num,oper_des,memo,item_no,other,specsav_flag,inverse_flag,GWQAmt)
values(@card_id,@card_no,@card_type,@branch_no,@flow_no,@oper_type,@oper_id,@ope_date,@consum_amt,@real_amt,@remain_amt,@db_flag,@pay_num,@oper_des,@memo,@item_no,@other,@specsav_flag,@inverse_flag,@GWQAmt)
";

            // The table column is ope_date, but it is filled from request.oper_date. Parameters
            // bind by name, so their order here does not have to match the column list.
            SqlParameter[] parameters = new[]{
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@card_no",request.card_no),
                new SqlParameter("@card_type",request.card_type??(object)DBNull.Value),
                new SqlParameter("@branch_no",request.branch_no),
                new SqlParameter("@flow_no",request.flow_no),
                new SqlParameter("@oper_type",request.oper_type),
                new SqlParameter("@oper_id",request.oper_id),
                new SqlParameter("@ope_date",request.oper_date??DateTime.Now),
                new SqlParameter("@consum_amt",request.consum_amt),
                new SqlParameter("@real_amt",request.real_amt??(object)DBNull.Value),
                new SqlParameter("@remain_amt",request.remain_amt),
                new SqlParameter("@db_flag",request.db_flag),
                new SqlParameter("@pay_num",request.pay_num??(object)DBNull.Value),
                new SqlParameter("@oper_des",request.oper_des),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@item_no",request.item_no??"9999"),
                new SqlParameter("@other",request.other??(object)DBNull.Value),
                new SqlParameter("@specsav_flag",request.specsav_flag??(object)DBNull.Value),
                new SqlParameter("@inverse_flag",request.inverse_flag??(object)DBNull.Value),
                new SqlParameter("@GWQAmt",request.GWQAmt??(object)DBNull.Value)
            };
            // The connection is resolved on each call from _client. When it is empty, nothing is
            // written, yet an empty CommonResponse is still returned.
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region 会员专项储值中间表
        /// <summary>
        /// Inserts one special stored-value row into t_rm_vip_specsav. Both dates are sent as
        /// strings: begin_date as "yyyy-MM-dd" and end_date as the same day followed by "
        /// 23:59:59". That makes the end date cover the whole day, and SQL Server converts both
        /// strings to the column type. Null dates become DBNull and a null oper_date becomes
        /// DateTime.Now.
        /// </summary>
        public async Task<CommonResponse> VipSavCardSpec(VipSavCardSpecRequest request) {
            string sql = @"
insert into t_rm_vip_specsav (card_id,acc_num,real_num,check_flag,check_items,savelist_flowno,oper_date,value_type,pay_rate,spec_name,begin_date,end_date) 
values (@card_id,@acc_num,@real_num,@check_flag,@check_items,@savelist_flowno,@oper_date,@value_type,@pay_rate,@spec_name,@begin_date,@end_date)";
            SqlParameter[] parameters = new[]{
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@acc_num",request.acc_num),
                new SqlParameter("@real_num",request.real_num),
                new SqlParameter("@check_flag",request.check_flag),
                new SqlParameter("@check_items",request.check_items),
                new SqlParameter("@savelist_flowno",request.savelist_flowno),
                new SqlParameter("@oper_date",request.oper_date??DateTime.Now),
                new SqlParameter("@value_type",request.value_type),
                new SqlParameter("@pay_rate",request.pay_rate),
                new SqlParameter("@spec_name",request.spec_name??(object)DBNull.Value),
                new SqlParameter("@begin_date",request.begin_date==null?(object)DBNull.Value:request.begin_date.Value.ToString("yyyy-MM-dd")),
                new SqlParameter("@end_date",request.end_date==null?(object)DBNull.Value:request.end_date.Value.ToString("yyyy-MM-dd")+" 23:59:59")
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region 会员专项储值中间表修改
        /// <summary>
        /// Uses up the remaining balance of the type '1' rows for one savelist_flowno and card_id.
        /// In T-SQL every expression in SET reads the values from before the update. Example:
        /// acc_num 100 and dec_num 30 give last_num 70 and dec_num 100. Rows whose balance is
        /// already zero fail the WHERE test, so calling this again changes nothing. Only
        /// savelist_flowno, card_id and memo are read from the request.
        /// </summary>
        public async Task<CommonResponse> VipSavCardSpecUpdate(VipSavCardSpecRequest request) {
            string sql = @"
UPDATE t_rm_vip_specsav 
SET dec_num = acc_num,last_num = acc_num - ISNULL(dec_num,0),last_date = GETDATE(),memo = @memo 
WHERE savelist_flowno = @savelist_flowno AND value_type = '1' AND acc_num - ISNULL(dec_num,0) > 0  and card_id=@card_id";
            SqlParameter[] parameters = new[]{
                new SqlParameter("@savelist_flowno",request.savelist_flowno),
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value)
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region 寄存取货流水
        /// <summary>
        /// Inserts one deposit/pickup row into t_rm_tend_luggage_info. real_qty is always written
        /// as NULL, whatever the request holds. A null sale_man becomes "9999". oper_date has no
        /// default and is sent as given.
        /// </summary>
        public async Task<CommonResponse> TendLuggage(TendLuggageRequest request) {
            string sql = @"
insert into t_rm_tend_luggage_info(flow_no,card_no,card_id,flow_id,branch_no,item_no,limit_qty,real_qty,oper_date,sell_way,oper_id,cust_name,cust_tel,memo,other1,other2,com_flag,sale_man,item_barcode,sale_price)
values (@flow_no,@card_no,@card_id,@flow_id,@branch_no,@item_no,@limit_qty,@real_qty,@oper_date,@sell_way,@oper_id,@cust_name,@cust_tel,@memo,@other1,@other2,@com_flag,@sale_man,@item_barcode,@sale_price)";
            SqlParameter[] parameters = new[]{
                new SqlParameter("@flow_no",request.flow_no),
                new SqlParameter("@card_no",request.card_no),
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@flow_id",request.flow_id),
                new SqlParameter("@branch_no",request.branch_no),
                new SqlParameter("@item_no",request.item_no),
                new SqlParameter("@limit_qty",request.limit_qty),
                new SqlParameter("@real_qty",DBNull.Value),
                new SqlParameter("@oper_date",request.oper_date),
                new SqlParameter("@sell_way",request.sell_way),
                new SqlParameter("@oper_id",request.oper_id),
                new SqlParameter("@cust_name",request.cust_name??(object)DBNull.Value),
                new SqlParameter("@cust_tel",request.cust_tel??(object)DBNull.Value),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@other1",request.other1??(object)DBNull.Value),
                new SqlParameter("@other2",request.other2??(object)DBNull.Value),
                new SqlParameter("@com_flag",request.com_flag??(object)DBNull.Value),
                new SqlParameter("@sale_man",request.sale_man??"9999"),
                new SqlParameter("@item_barcode",request.item_barcode??(object)DBNull.Value),
                new SqlParameter("@sale_price",request.sale_price)
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region  礼券信息表修改
        /// <summary>
        /// Updates or deletes t_rm_gift_certificate rows in one statement chosen by _action. The
        /// fixed parameters are bound for every case, and the IN-list parameters are added only by
        /// the cases that call BuildInList. If the action matches no case, sql stays empty and is
        /// still sent.
        /// </summary>
        public async Task<CommonResponse> VipGiftcertUpdate(VipGiftcertRequest request) {
            // card_id, giftcert_no and status are trimmed before they are bound. Inside the list
            // cases, BuildInList also trims each comma-separated entry.
            if (!string.IsNullOrEmpty(request.card_id)) {
                request.card_id = request.card_id.Trim();
            }
            if (!string.IsNullOrEmpty(request.giftcert_no)) {
                request.giftcert_no = request.giftcert_no.Trim();
            }
            if (!string.IsNullOrEmpty(request.status)) {
                request.status = request.status.Trim();
            }
            string sql = string.Empty;
            // status and giftcert_no have no DBNull fallback. giftcert_no holds one number for the
            // "=" cases and a comma list for the IN cases; card_id is bound as @usecard_id.
            SqlParameter[] parameters = new[]{
                new SqlParameter("@send_flowno",request.send_flowno??(object)DBNull.Value),
                new SqlParameter("@flow_no",request.flow_no??(object)DBNull.Value),
                new SqlParameter("@pay_oper",request.pay_oper??(object)DBNull.Value),
                new SqlParameter("@pay_date",request.pay_date??(object)DBNull.Value),
                new SqlParameter("@pay_branch",request.pay_branch??(object)DBNull.Value),
                new SqlParameter("@status",request.status),
                new SqlParameter("@giftcert_no",request.giftcert_no),
                new SqlParameter("@usecard_id",request.card_id??(object)DBNull.Value),
                new SqlParameter("@memo", request.memo??(object)DBNull.Value)
            };
            var listParameters = new List<SqlParameter>();
            switch (_action) {
                // Frees every certificate tied to a sale flow_no: it clears the payment fields and
                // usecard_id and sets the new status.
                case "CanalGiftTempNo":
                    sql = @"
update t_rm_gift_certificate
set flow_no = null,pay_oper = null, pay_date = null,pay_branch = null, status =@status,usecard_id=null
where flow_no = @flow_no";
                    break;
                // Sets the status of the listed certificates, but only those whose card_id column
                // equals the request's card_id (bound as @usecard_id).
                case "RefundVipPlus":
                    sql = string.Format(@"
update t_rm_gift_certificate 
set status = @status 
where card_id = @usecard_id and giftcert_no in ({0})", BuildInList(request.giftcert_no, listParameters));
                    break;
                // Same status change as RefundVipPlus, without the card filter, so every listed
                // certificate is changed.
                case "UpdateGiftCertStatus":
                    sql = string.Format(@"
update t_rm_gift_certificate 
set status = @status 
where giftcert_no in ({0})", BuildInList(request.giftcert_no, listParameters));

                    break;
                // Writes payment details and usecard_id onto one certificate, matched exactly on
                // giftcert_no.
                case "UpdateGiftInfo":
                    sql = @"
update t_rm_gift_certificate
set flow_no = @flow_no, pay_oper = @pay_oper, pay_date = @pay_date,pay_branch = @pay_branch, status = @status,usecard_id=@usecard_id
where giftcert_no = @giftcert_no";
                    break;
                // The same SET as UpdateGiftInfo, applied to every certificate in the comma list.
                case "UpdateGiftCert":
                    sql = string.Format(@"
update t_rm_gift_certificate
set flow_no = @flow_no, pay_oper = @pay_oper, pay_date = @pay_date,pay_branch = @pay_branch, status = @status,usecard_id=@usecard_id
where giftcert_no in ({0})", BuildInList(request.giftcert_no, listParameters));
                    break;
                // Clears the payment fields only when both the certificate number and the flow_no
                // match. Unlike CanalGiftTempNo, it keeps usecard_id.
                case "UpdateGiftInfoRoball":
                    sql = @"
update t_rm_gift_certificate
set flow_no = null,pay_oper = null, pay_date = null,pay_branch = null, status = @status
where giftcert_no = @giftcert_no and flow_no = @flow_no";
                    break;
                // Its statement is the same as the one for UpdateGiftInfo.
                case "UpdateGift":
                    sql = @"
update t_rm_gift_certificate
set flow_no = @flow_no, pay_oper = @pay_oper, pay_date = @pay_date,pay_branch = @pay_branch, status = @status,usecard_id=@usecard_id
where giftcert_no = @giftcert_no";
                    break;
                // Deletes the listed certificates. An empty or blank list becomes IN (null) and
                // deletes nothing.
                case "DeleteGiftCertNo":
                    sql = string.Format(@"
delete t_rm_gift_certificate 
where giftcert_no in ({0})", BuildInList(request.giftcert_no, listParameters));
                    break;
                // Only send_flowno is changed on the listed certificates.
                case "UpdateGiftCertSendFlow":
                    sql = string.Format(@"
update t_rm_gift_certificate
set send_flowno=@send_flowno 
where giftcert_no in ({0})", BuildInList(request.giftcert_no, listParameters));
                    break;
                // Changes only certificates that are still in status '1' and came from the given
                // send_flowno for this card, and writes the memo onto them.
                case "SavCardInverseAmt":
                    sql = @"
update t_rm_gift_certificate
set status=@status,memo=@memo
where send_flowno=@send_flowno and status='1' and card_id=@usecard_id";
                    break;
            }
            // The list parameters are appended after the fixed ones; for the single-value cases
            // listParameters is empty and this changes nothing.
            parameters = parameters.Concat(listParameters).ToArray();
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region  礼券信息表添加
        /// <summary>
        /// Inserts each certificate unless its giftcert_no already exists; an existing row is
        /// skipped and not updated. Each item runs on its own context with no shared transaction,
        /// so if a later item fails the earlier inserts remain.
        /// </summary>
        public async Task<CommonResponse> VipGiftcert(List<VipGiftcertRequest> items) {
            string insertSql = @"
if not exists (select giftcert_no from t_rm_gift_certificate with(nolock) where giftcert_no = @giftcert_no )
begin 
    insert into t_rm_gift_certificate(giftcert_no,gift_type,gift_money,oper_id,oper_date,status,begin_date,end_date,send_branch,flow_no,pay_oper,pay_date,pay_branch,branchlist,datatype,datalist,card_id,cert_code,memo,plan_no,send_flowno,certbags_id) 
    values (@giftcert_no,@gift_type,@gift_money,@oper_id,@oper_date,@status,@begin_date,@end_date,@send_branch,@flow_no,@pay_oper,@pay_date,@pay_branch,@branchlist,@datatype,@datalist,@card_id,@cert_code,@memo,@plan_no,@send_flowno,@certbags_id)
end";
            // The connection string is resolved once and reused for every item.
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                foreach (var item in items) {
                    // A SqlParameter can belong to only one parameter collection at a time, so a
                    // new typed array is built for each item instead of reusing one.
                    var parameters = new[]{
                        new SqlParameter("@giftcert_no",SqlDbType.VarChar,20),
                        new SqlParameter("@gift_type",SqlDbType.Char,6),
                        new SqlParameter("@gift_money",SqlDbType.Decimal,9),
                        new SqlParameter("@oper_id",SqlDbType.VarChar,6),
                        new SqlParameter("@oper_date",SqlDbType.DateTime),
                        new SqlParameter("@status",SqlDbType.Char,1),
                        new SqlParameter("@begin_date",SqlDbType.DateTime),
                        new SqlParameter("@end_date",SqlDbType.DateTime),
                        new SqlParameter("@send_branch",SqlDbType.VarChar,8),
                        new SqlParameter("@flow_no",SqlDbType.VarChar,20),
                        new SqlParameter("@pay_oper",SqlDbType.VarChar,6),
                        new SqlParameter("@pay_date",SqlDbType.DateTime),
                        new SqlParameter("@pay_branch",SqlDbType.VarChar,6),
                        new SqlParameter("@branchlist",SqlDbType.VarChar),
                        new SqlParameter("@datatype",SqlDbType.VarChar),
                        new SqlParameter("@datalist",SqlDbType.VarChar),
                        new SqlParameter("@card_id",SqlDbType.VarChar,20),
                        new SqlParameter("@cert_code",SqlDbType.VarChar,4),
                        new SqlParameter("@memo",SqlDbType.VarChar,200),
                        new SqlParameter("@plan_no",SqlDbType.VarChar,20),
                        new SqlParameter("@send_flowno",SqlDbType.VarChar,50),
                        new SqlParameter("@certbags_id",SqlDbType.VarChar,4)
                    };
                    // giftcert_no has no DBNull fallback because the existence check and the
                    // insert both key on it.
                    parameters[0].Value = item.giftcert_no;
                    // Indexes 1 to 21 follow the order of the array above. Adding or moving a
                    // parameter means shifting every index after it, or values land in the wrong
                    // columns.
                    if (item.gift_type == null) {
                        parameters[1].Value = DBNull.Value;
                    }
                    else {
                        parameters[1].Value = item.gift_type;
                    }
                    if (item.gift_money == null) {
                        parameters[2].Value = DBNull.Value;
                    }
                    else {
                        parameters[2].Value = item.gift_money;
                    }
                    if (item.oper_id == null) {
                        parameters[3].Value = DBNull.Value;
                    }
                    else {
                        parameters[3].Value = item.oper_id;
                    }
                    if (item.oper_date == null) {
                        parameters[4].Value = DBNull.Value;
                    }
                    else {
                        parameters[4].Value = item.oper_date;
                    }
                    if (item.status == null) {
                        parameters[5].Value = DBNull.Value;
                    }
                    else {
                        parameters[5].Value = item.status;
                    }
                    if (item.begin_date == null) {
                        parameters[6].Value = DBNull.Value;
                    }
                    else {
                        parameters[6].Value = item.begin_date;
                    }
                    if (item.end_date == null) {
                        parameters[7].Value = DBNull.Value;
                    }
                    else {
                        parameters[7].Value = item.end_date;
                    }
                    if (item.send_branch == null) {
                        parameters[8].Value = DBNull.Value;
                    }
                    else {
                        parameters[8].Value = item.send_branch;
                    }
                    if (item.flow_no == null) {
                        parameters[9].Value = DBNull.Value;
                    }
                    else {
                        parameters[9].Value = item.flow_no;
                    }
                    if (item.pay_oper == null) {
                        parameters[10].Value = DBNull.Value;
                    }
                    else {
                        parameters[10].Value = item.pay_oper;
                    }
                    if (item.pay_date == null) {
                        parameters[11].Value = DBNull.Value;
                    }
                    else {
                        parameters[11].Value = item.pay_date;
                    }
                    if (item.pay_branch == null) {
                        parameters[12].Value = DBNull.Value;
                    }
                    else {
                        parameters[12].Value = item.pay_branch;
                    }
                    if (item.branchlist == null) {
                        parameters[13].Value = DBNull.Value;
                    }
                    else {
                        parameters[13].Value = item.branchlist;
                    }
                    if (item.datatype == null) {
                        parameters[14].Value = DBNull.Value;
                    }
                    else {
                        parameters[14].Value = item.datatype;
                    }
                    if (item.datalist == null) {
                        parameters[15].Value = DBNull.Value;
                    }
                    else {
                        parameters[15].Value = item.datalist;
                    }
                    if (item.card_id == null) {
                        parameters[16].Value = DBNull.Value;
                    }
                    else {
                        parameters[16].Value = item.card_id;
                    }
                    if (item.cert_code == null) {
                        parameters[17].Value = DBNull.Value;
                    }
                    else {
                        parameters[17].Value = item.cert_code;
                    }
                    if (item.memo == null) {
                        parameters[18].Value = DBNull.Value;
                    }
                    else {
                        parameters[18].Value = item.memo;
                    }
                    if (item.plan_no == null) {
                        parameters[19].Value = DBNull.Value;
                    }
                    else {
                        parameters[19].Value = item.plan_no;
                    }
                    if (item.send_flowno == null) {
                        parameters[20].Value = DBNull.Value;
                    }
                    else {
                        parameters[20].Value = item.send_flowno;
                    }
                    if (item.certbags_id == null) {
                        parameters[21].Value = DBNull.Value;
                    }
                    else {
                        parameters[21].Value = item.certbags_id;
                    }
                    // A new context and connection for each certificate; nothing batches the
                    // inserts.
                    using (var rep = new EvmetorDbContext(cs)) {
                        await rep.Database.ExecuteSqlCommandAsync(insertSql, parameters);
                    }
                }
            }
            return new CommonResponse();
        }
        #endregion
        #region 导入券包
        /// <summary>
        /// Imports a coupon bundle. The header in t_vip_certbags_set is inserted or updated, and
        /// the bundle's detail rows are replaced by the entries in request.certbags. Only the Value
        /// of each entry is read; the keys are ignored.
        /// </summary>
        public async Task<CommonResponse> VipCertbags(VipCertbagsRequest request) {
            string sql = @"
if not exists(select 1 from t_vip_certbags_set where certbags_id=@certbags_id)
begin
    INSERT INTO [t_vip_certbags_set]
               ([certbags_id]
               ,[certbags_name]
               ,[memo]
               ,[certbags_price]
               ,[status]
               ,[oper_date]
               ,[oper_id])
         VALUES
               (@certbags_id
               ,@certbags_name
               ,@memo
               ,@certbags_price
               ,@status
               ,@oper_date
               ,@oper_id)
end
else
begin
        UPDATE [t_vip_certbags_set]
           SET [certbags_name] = @certbags_name
              ,[memo] = @memo
              ,[certbags_price] = @certbags_price
              ,[status] = @status
              ,[oper_date] = @oper_date
              ,[oper_id] = @oper_id
         WHERE [certbags_id] = @certbags_id
end
delete t_vip_certbags_set_detail where [certbags_id] = @certbags_id
";
            // The bundle fields are passed with null mapped to DBNull, so a null field, such as
            // a null memo, is sent as NULL.
            SqlParameter[] parameters = new[]{
                new SqlParameter("@certbags_id",(object)request.certbags_id??DBNull.Value),
                new SqlParameter("@certbags_name",(object)request.certbags_name??DBNull.Value),
                new SqlParameter("@memo",(object)request.memo??DBNull.Value),
                new SqlParameter("@certbags_price",(object)request.certbags_price??DBNull.Value),
                new SqlParameter("@status",(object)request.status??DBNull.Value),
                new SqlParameter("@oper_date",(object)request.oper_date??DBNull.Value),
                new SqlParameter("@oper_id",(object)request.oper_id??DBNull.Value),
            };
            // The header and the detail rows are written on one connection in one transaction. If
            // a detail insert fails, the whole import is rolled back.
            string cs = GetConnectString(_client);
            // If the connection string is empty, nothing is written and an empty CommonResponse is
            // still returned.
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs))
                using (var tran = rep.Database.BeginTransaction()) {
                    // This batch also deletes the bundle's existing detail rows, which turns the
                    // later inserts into a full replacement. With an empty certbags collection the
                    // bundle ends up with no detail rows.
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                    // request.certbags must not be null. Each value has the form "cert_code|cert_num", for
                    // example "C01|3", which gives cert_code "C01" and cert_num "3". A value without a '|'
                    // throws IndexOutOfRangeException, and the header write is then rolled back.
                    if (request.certbags.Count > 0) {
                        // The sql variable is reused for the detail insert; the header batch has
                        // already run.
                        sql = @"
INSERT INTO [t_vip_certbags_set_detail]
           ([certbags_id]
           ,[cert_code]
           ,[cert_num])
     VALUES
           (@certbags_id
           ,@cert_code
           ,@cert_num)
";
                        foreach (var cert_vlaue in request.certbags) {
                            // Split is called once for each part. Segments after the second are
                            // ignored: "C01|3|x" gives "C01" and "3". cert_num is sent as a string
                            // and converted by SQL Server to the column type.
                            var cert_code = cert_vlaue.Value.Split('|')[0];
                            var cert_num = cert_vlaue.Value.Split('|')[1];
                            // Here certbags_id has no DBNull fallback, unlike the header parameter
                            // for the same value.
                            SqlParameter[] parameters2 = new[]{
                                 new SqlParameter("@certbags_id",request.certbags_id),
                                 new SqlParameter("@cert_code",cert_code),
                                 new SqlParameter("@cert_num",cert_num)
                            };
                            await rep.Database.ExecuteSqlCommandAsync(sql, parameters2);
                        }
                    }
                    // Nothing from this import is kept until Commit; an exception before this
                    // point leaves the transaction uncommitted when it is disposed.
                    tran.Commit();
                }
            }
            return new CommonResponse();
        }

        #endregion

        #region 券包销售流水
        /// <summary>
        /// Inserts one row per bundle sale into t_vip_certbags_flow, each on its own context and
        /// without a transaction. If a later item fails, the earlier rows stay. No field has a null
        /// fallback.
        /// </summary>
        public async Task<CommonResponse> VipCertbagsFlow(List<VipCertbagsFlowRequest> request) {
            string sql = @"
insert into t_vip_certbags_flow(card_id,certbags_id,sale_num,certbags_price,flow_no,branch_no,oper_id,oper_date)
values(@card_id,@certbags_id,@sale_num,@certbags_price,@flow_no,@branch_no,@oper_id,@oper_date)
";
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                foreach (var item in request) {
                    SqlParameter[] parameters = new[]{
                         new SqlParameter("@card_id",item.card_id),
                         new SqlParameter("@certbags_id",item.certbags_id),
                         new SqlParameter("@sale_num",item.sale_num),
                         new SqlParameter("@certbags_price",item.certbags_price),
                         new SqlParameter("@flow_no",item.flow_no),
                         new SqlParameter("@branch_no",item.branch_no),
                         new SqlParameter("@oper_id",item.oper_id),
                         new SqlParameter("@oper_date",item.oper_date),
                    };
                    using (var rep = new EvmetorDbContext(cs)) {
                        await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                    }
                }
            }
            return new CommonResponse();
        }
        #endregion

        #region 计次卡主数据
        /// <summary>
        /// Inserts one count-card master row into t_rm_vip_storedinfo. server_no and server_id are
        /// sent as given; every other field maps null to DBNull.
        /// </summary>
        public async Task<CommonResponse> VipStoredInfo(VipStoredInfoRequest request) {
            string sql = @"
insert into t_rm_vip_storedinfo( server_no ,server_id ,server_name ,consum_amt ,consum_count ,valid_days ,branch_no ,stored_flag ,stop_flag ,memo, begin_flag)
values(@server_no,@server_id,@server_name,@consum_amt,@consum_count,@valid_days,@branch_no,@stored_flag,@stop_flag,@memo,@begin_flag)
";
            SqlParameter[] parameters = new[]{
                new SqlParameter("@server_no",request.server_no),
                new SqlParameter("@server_id",request.server_id),
                new SqlParameter("@server_name",request.server_name??(object)DBNull.Value),
                new SqlParameter("@consum_amt",request.consum_amt??(object)DBNull.Value),
                new SqlParameter("@consum_count",request.consum_count??(object)DBNull.Value),
                new SqlParameter("@valid_days",request.valid_days??(object)DBNull.Value),
                new SqlParameter("@branch_no",request.branch_no??(object)DBNull.Value),
                new SqlParameter("@stored_flag",request.stored_flag??(object)DBNull.Value),
                new SqlParameter("@stop_flag",request.stop_flag??(object)DBNull.Value),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@begin_flag",request.begin_flag??(object)DBNull.Value)
            };

            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();


        }
        #endregion
        #region 计次购买流水
        /// <summary>
        /// Inserts one count-card purchase sheet into t_rm_vip_stored. A null sale_man becomes
        /// "9999" and a null oper_date becomes DateTime.Now. The array lists cost_amt before
        /// single_cost_amt, the reverse of the column list, which is harmless because binding is by
        /// name.
        /// </summary>
        public async Task<CommonResponse> VipStored(VipStoredRequest request) {
            string sql = @"
INSERT INTO t_rm_vip_stored ( sheet_no ,branch_no ,server_type_code ,server_no ,tot_num ,tot_money ,real_money ,fav_money ,ret_num ,ret_amt ,sale_man ,approve_flag ,oper_id ,oper_date , confirm_man ,approve_date ,memo ,cust_no ,cust_name ,valid_date ,tel_no ,card_id ,pay_way,send_num,single_cost_amt,cost_amt) 
VALUES  (@sheet_no,@branch_no,@server_type_code,@server_no,@tot_num,@tot_money,@real_money,@fav_money,@ret_num,@ret_amt,@sale_man,@approve_flag,@oper_id,@oper_date,@confirm_man,@approve_date,@memo,@cust_no,@cust_name,@valid_date,@tel_no,@card_id,@pay_way,@send_num,@single_cost_amt,@cost_amt )";
            SqlParameter[] parameters = new[]{
                new SqlParameter("@sheet_no",request.sheet_no),
                new SqlParameter("@branch_no",request.branch_no),
                new SqlParameter("@server_type_code",request.server_type_code),
                new SqlParameter("@server_no",request.server_no),
                new SqlParameter("@tot_num",request.tot_num),
                new SqlParameter("@tot_money",request.tot_money??(object)DBNull.Value),
                new SqlParameter("@real_money",request.real_money??(object)DBNull.Value),
                new SqlParameter("@fav_money",request.fav_money??(object)DBNull.Value),
                new SqlParameter("@ret_num",request.ret_num),
                new SqlParameter("@ret_amt",request.ret_amt),
                new SqlParameter("@sale_man",request.sale_man??"9999"),
                new SqlParameter("@approve_flag",request.approve_flag),
                new SqlParameter("@oper_id",request.oper_id),
                new SqlParameter("@oper_date",request.oper_date??DateTime.Now),
                new SqlParameter("@confirm_man",request.confirm_man??(object)DBNull.Value),
                new SqlParameter("@approve_date",request.approve_date??(object)DBNull.Value),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@cust_no",request.cust_no),
                new SqlParameter("@cust_name",request.cust_name),
                new SqlParameter("@valid_date",request.valid_date??(object)DBNull.Value),
                new SqlParameter("@tel_no",request.tel_no),
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@pay_way",request.pay_way??(object)DBNull.Value),
                new SqlParameter("@send_num",request.send_num??(object)DBNull.Value),
                new SqlParameter("@cost_amt",request.cost_amt??(object)DBNull.Value),
                new SqlParameter("@single_cost_amt",request.single_cost_amt??(object)DBNull.Value)
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion

        #region 计次单据修改
        /// <summary>
        /// Changes a t_rm_vip_stored sheet by sheet_no, using the statement chosen by _action. The
        /// same full parameter set is built for every case. Each statement uses only the names it
        /// references, so the switch can come before the parameters.
        /// </summary>
        public async Task<CommonResponse> VipStoredUpdate(VipStoredRequest request) {
            string sql = string.Empty;
            switch (_action) {
                case "UpJiCiSheet":
                    // Overwrites the editable fields of a sheet. Because of the defaults below, a
                    // request without sale_man or oper_date writes "9999" or the current time over
                    // the stored values. approve_flag, branch_no, ret_amt and approve_date are
                    // left alone.
                    sql = @" 
update t_rm_vip_stored set 
server_type_code=@server_type_code,server_no=@server_no,tot_num=@tot_num,tot_money=@tot_money,real_money=@real_money,
fav_money=@fav_money,sale_man=@sale_man,oper_id=@oper_id,oper_date=@oper_date,confirm_man=@confirm_man,memo=@memo,
cust_no=@cust_no,cust_name=@cust_name,valid_date=@valid_date,tel_no=@tel_no,card_id=@card_id,pay_way=@pay_way,send_num = @send_num,ret_num = @ret_num 
where sheet_no =@sheet_no
";
                    break;
                // For sheets that are already approved, only the customer name and valid date can
                // change.
                case "UpJiCiApprovedSheet":
                    sql = @"
update t_rm_vip_stored set
cust_name=@cust_name,valid_date=@valid_date
where sheet_no =@sheet_no
";
                    break;
                // The approve_flag = '0' test means only a pending sheet is approved; approving it
                // again affects no rows.
                case "ApproveJiCiSheet":
                    sql = @"
update t_rm_vip_stored 
set confirm_man=@confirm_man,approve_date=@approve_date,approve_flag=@approve_flag,other=@other
where approve_flag='0' and sheet_no=@sheet_no
";
                    break;
                // An approved sheet (flag '1') is never deleted; the call then affects no rows.
                case "DeleteSheet":
                    sql = @" 
delete from t_rm_vip_stored where sheet_no = @sheet_no and approve_flag!='1'
";
                    break;
            }
            SqlParameter[] parameters = new[]{
                 new SqlParameter("@sheet_no",request.sheet_no),
                new SqlParameter("@branch_no",request.branch_no),
                new SqlParameter("@server_type_code",request.server_type_code),
                new SqlParameter("@server_no",request.server_no),
                new SqlParameter("@tot_num",request.tot_num),
                new SqlParameter("@tot_money",request.tot_money??(object)DBNull.Value),
                new SqlParameter("@real_money",request.real_money??(object)DBNull.Value),
                new SqlParameter("@fav_money",request.fav_money??(object)DBNull.Value),
                new SqlParameter("@ret_num",request.ret_num),
                new SqlParameter("@ret_amt",request.ret_amt),
                new SqlParameter("@sale_man",request.sale_man??"9999"),
                new SqlParameter("@approve_flag",request.approve_flag),
                new SqlParameter("@oper_id",request.oper_id),
                new SqlParameter("@oper_date",request.oper_date??DateTime.Now),
                new SqlParameter("@confirm_man",request.confirm_man??(object)DBNull.Value),
                new SqlParameter("@approve_date",request.approve_date??(object)DBNull.Value),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@cust_no",request.cust_no),
                new SqlParameter("@cust_name",request.cust_name),
                new SqlParameter("@valid_date",request.valid_date??(object)DBNull.Value),
                new SqlParameter("@tel_no",request.tel_no),
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@pay_way",request.pay_way??(object)DBNull.Value),
                new SqlParameter("@send_num",request.send_num??(object)DBNull.Value),
                new SqlParameter("@cost_amt",request.cost_amt??(object)DBNull.Value),
                new SqlParameter("@single_cost_amt",request.single_cost_amt??(object)DBNull.Value),
                new SqlParameter("@other",request.other??(object)DBNull.Value),
                new SqlParameter("@memo1",request.memo1??(object)DBNull.Value)
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion

        #region 计次消费流水
        /// <summary>
        /// Records count-card consumption in t_rm_vip_stored_saleflow. The request's pay_way is
        /// stored as sale_way, tot_num as consume_count and tot_money as consume_amt.
        /// </summary>
        public async Task<CommonResponse> VipStoredSaleflow(VipStoredRequest request) {
            string sql = @"
INSERT INTO t_rm_vip_stored_saleflow( sheet_no ,branch_no ,server_no ,approve_flag ,oper_id , oper_date ,confirm_man ,approve_date ,sale_way ,consume_count ,consume_amt ,sale_man ,memo,ref_flow_id)
VALUES  ( @sheet_no ,@branch_no ,@server_no ,@approve_flag ,@oper_id ,@oper_date ,@confirm_man ,@approve_date ,@sale_way ,@consume_count ,@consume_amt ,@sale_man ,@memo,@ref_flow_id)";
            // When the trimmed memo equals this fixed marker string, a set-based insert takes the
            // place of the single-row insert. It adds one row per t_rm_vip_stored sheet with the
            // given send_flowno and card_id, and takes the count and amount from that sheet's
            // ret_num and ret_amt. sale_way is 'A', and oper_id and oper_date are also used as
            // confirm_man and approve_date. Example: two matching sheets add two rows, and no
            // matching sheet adds none.
            if (!string.IsNullOrEmpty(request.memo) && request.memo.Trim().Equals("储值卡反冲")) {
                sql = @"
INSERT INTO t_rm_vip_stored_saleflow( sheet_no ,branch_no ,server_no ,approve_flag ,oper_id , oper_date ,confirm_man ,approve_date ,sale_way ,consume_count ,consume_amt ,sale_man ,memo,ref_flow_id)
SELECT s.sheet_no ,s.branch_no ,s.server_no ,@approve_flag ,@oper_id ,@oper_date ,@oper_id ,@oper_date ,'A' ,s.ret_num ,s.ret_amt ,@sale_man ,@memo,@ref_flow_id
FROM t_rm_vip_stored s
WHERE s.send_flowno = @send_flowno and card_id=@card_id ";
            }
            // One parameter set serves both statements. send_flowno and card_id matter only to the
            // marker variant, and the sheet fields only to the single-row insert.
            SqlParameter[] parameters = new[]{
                new SqlParameter("@sheet_no",request.sheet_no),
                new SqlParameter("@branch_no",request.branch_no),
                new SqlParameter("@server_no",request.server_no),
                new SqlParameter("@approve_flag",request.approve_flag),
                new SqlParameter("@oper_id",request.oper_id),
                new SqlParameter("@oper_date",request.oper_date??(object)DBNull.Value),
                new SqlParameter("@confirm_man",request.confirm_man),
                new SqlParameter("@approve_date",request.approve_date??(object)DBNull.Value),
                new SqlParameter("@sale_way",request.pay_way),
                new SqlParameter("@consume_count",request.tot_num),
                new SqlParameter("@consume_amt",request.tot_money),
                new SqlParameter("@sale_man",request.sale_man),
                new SqlParameter("@memo",request.memo??(object)DBNull.Value),
                new SqlParameter("@send_flowno",request.send_flowno??(object)DBNull.Value),
                new SqlParameter("@card_id",request.card_id??(object)DBNull.Value),
                new SqlParameter("@ref_flow_id",request.ref_flow_id??(object)DBNull.Value),
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion

        #region 会员档案修改
        /// <summary>
        /// Makes sure a t_rm_vip_info row exists for the card, then applies the action. LEV adds
        /// change_amt and LEP subtracts it; any other action only creates the row. ISNULL treats a
        /// missing amount as 0. Example: a new card after LEV 50 holds 50, and after LEP 20 holds
        /// 30. A null modify_date becomes DateTime.Now. Both statements run as one batch without an
        /// explicit transaction.
        /// </summary>
        public async Task<CommonResponse> VipInfoUpdate(VipInfoRequest request) {
            string sql = @" 
if not exists(select 1 from t_rm_vip_info where card_id=@card_id)
begin
    insert into t_rm_vip_info(card_id,oper_date)values(@card_id,getdate())
end
";
            switch (_action) {
                case "LEV":
                    sql += @" 
update t_rm_vip_info set change_amt=isnull(change_amt,0)+@change_amt,modify_date=@modify_date where card_id=@card_id
";
                    break;
                case "LEP":
                    sql += @" 
update t_rm_vip_info set change_amt=isnull(change_amt,0)-@change_amt,modify_date=@modify_date where card_id=@card_id
";
                    break;
            }
            SqlParameter[] parameters = new[]{
                new SqlParameter("@change_amt",request.change_amt),
                new SqlParameter("@card_id",request.card_id),
                new SqlParameter("@modify_date",request.modify_date??DateTime.Now)
            };
            string cs = GetConnectString(_client);
            if (!string.IsNullOrEmpty(cs)) {
                using (var rep = new EvmetorDbContext(cs)) {
                    await rep.Database.ExecuteSqlCommandAsync(sql, parameters);
                }
            }
            return new CommonResponse();
        }
        #endregion

        /// <summary>
        /// Stamps clientId onto each row, which changes the items in the list the caller passed.
        /// Each row is then upserted into t_sys_statistics, keyed on client_id and trans_id, on the
        /// connection returned for no client id. It makes one synchronous round trip and one new
        /// context per row.
        /// </summary>
        private void AddStatistics(List<t_sys_statistics> statistics, string clientId) {
            foreach (var item in statistics) {
                item.client_id = clientId;
                string sql = @"
if exists(select 1 from t_sys_statistics where client_id=@client_id and trans_id=@trans_id)
begin
    update t_sys_statistics set total=@total,oper_date=@oper_date where client_id=@client_id and trans_id=@trans_id
end
else
begin
    insert into t_sys_statistics(client_id,trans_id,trans_name,total,oper_date)values(@client_id,@trans_id,@trans_name,@total,@oper_date)
end
";
                // A null oper_date, such as for an empty table whose latest-date query returns no
                // row, is stored as NULL.
                SqlParameter[] parameters = new[] { 
                    new SqlParameter("@client_id",item.client_id),
                    new SqlParameter("@trans_id",item.trans_id),
                    new SqlParameter("@trans_name",item.trans_name),
                    new SqlParameter("@total",item.total),
                    new SqlParameter("@oper_date",item.oper_date==null?DBNull.Value:(object)item.oper_date)
                };
                string cs = GetConnectString();
                using (var rep = new EvmetorDbContext(cs)) {
                    var i=rep.Database.ExecuteSqlCommand(sql, parameters);
                }

            }
        }
        /// <summary>
        /// 查询更新量
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public List<t_sys_statistics> QueryStatistics(string clientId = null) {
            // The single parameter is cloned before the query below, since a SqlParameter cannot
            // sit in two parameter collections.
            SqlParameter[] parameters = new[] { new SqlParameter("@client_id", clientId) };
            List<t_sys_statistics> statistics = new List<t_sys_statistics>();
            string sql = "select * from t_sys_statistics";
            if (!string.IsNullOrEmpty(clientId)) {
                sql = string.Format("{0} where client_id='{1}'", sql, clientId);
            }
            string cs = GetConnectString();
            // The counts are taken from the database resolved for clientId.
            cs = GetConnectString(clientId);
            using (var rep = new EvmetorDbContext(cs)) {
                // Lists nine tables with their display names, then loops over a copy of that list.
                // For each table, dynamic SQL counts the rows and reads the newest date: ope_date
                // for t_rm_vip_savelist and oper_date for the others. Each table is removed from
                // the copy after it is done, so the loop runs nine times. The result has nine rows
                // with a NULL client_id. If one of the tables is missing from the client database,
                // the exec raises an error and the whole query fails.
                sql = @"
declare @trans_id varchar(50)
declare @total numeric(16,4)
declare @sql varchar(200)
create table #statistics(
   client_id varchar(50),
   trans_id varchar(50),
   trans_name varchar(50),
   total numeric(16,4),
   oper_date datetime
)
create table #tmp(
   trans_id varchar(50),
   total numeric(16,4),
   oper_date datetime
)
insert into #statistics(trans_id,trans_name)values('t_rm_vip_savelist','会员储值流水');
insert into #statistics(trans_id,trans_name)values('t_rm_vip_specsav','专项储值流水');
insert into #statistics(trans_id,trans_name)values('t_rm_tend_luggage_info','寄存取货流水');
insert into #statistics(trans_id,trans_name)values('t_rm_gift_certificate','会员礼券');
insert into #statistics(trans_id,trans_name)values('t_vip_certbags_set','会员券包购买流水');
insert into #statistics(trans_id,trans_name)values('t_vip_certbags_flow','会员券包销售流水');
insert into #statistics(trans_id,trans_name)values('t_rm_vip_stored','计次购买流水');
insert into #statistics(trans_id,trans_name)values('t_rm_vip_stored_saleflow','计次消费流水');
insert into #statistics(trans_id,trans_name)values('t_rm_vip_info','会员档案');
select * into #copy from #statistics
while exists(select 1 from #copy)
begin
    select  @trans_id=trans_id from #copy
	set @sql='select '''+@trans_id+''' as trans_id , count(1) from ' + @trans_id + ' with(nolock)'
	insert into #tmp(trans_id,total)
	exec(@sql)
	update #statistics set total = #tmp.total
	from #tmp where #statistics.trans_id=@trans_id and #tmp.trans_id=@trans_id
	truncate table #tmp
	if @trans_id='t_rm_vip_savelist'
	    set @sql='select top 1 '''+@trans_id+''' as trans_id ,ope_date from '+@trans_id +' with(nolock) order by ope_date desc'
	else
	    set @sql='select top 1 '''+@trans_id+''' as trans_id ,oper_date from '+@trans_id +' with(nolock) order by oper_date desc'
	insert into #tmp(trans_id,oper_date)
	exec(@sql)
	update #statistics set oper_date = #tmp.oper_date
	from #tmp where #statistics.trans_id=@trans_id and #tmp.trans_id=@trans_id
	truncate table #tmp
	delete #copy where trans_id=@trans_id
end
select * from #statistics
drop table #copy
drop table #statistics
drop table #tmp
";
                // SqlQuery maps the result columns to t_sys_statistics by name, and ToList reads
                // every row before the context is disposed.
                statistics = rep.Database.SqlQuery<t_sys_statistics>(sql, parameters.Select(c => ((ICloneable)c).Clone()).ToArray()).ToList();
                if (statistics != null && statistics.Count > 0) {
                    // The counts are then stored in the base database under clientId, so each
                    // query also refreshes the stored statistics.
                    AddStatistics(statistics, clientId);
                }
            }
            return statistics;
        }
        /// <summary>
        /// 查询配置更新量
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public List<t_sys_system> QuerySettings(string clientId) {
            // Reads the registry rows from the base database, either all of them or only the row
            // for clientId. For each client, QueryStatistics runs the nine-table scan on that
            // client's database, which also refreshes its stored counts.
            List<t_sys_system> settings = new List<t_sys_system>();
            string sql = "select * from t_sys_system";
            var parameters = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(clientId)) {
                sql = string.Format("{0} where sys_var_id=@sys_var_id", sql);
                parameters.Add(new SqlParameter("@sys_var_id", clientId));
            }
            string cs = GetConnectString();
            using (var rep = new EvmetorDbContext(cs)) {
                settings = rep.Database.SqlQuery<t_sys_system>(sql, parameters.ToArray()).ToList();
            }
            foreach (var item in settings) {
                var statistics = QueryStatistics(item.sys_var_id);
                // The newest date over all nine tables replaces the registry row's oper_date
                // unless it is null or DateTime.MinValue, so that value reflects the latest
                // activity in the client database.
                var date = statistics.Max(c => c.oper_date);
                if (date != null && date != DateTime.MinValue) {
                    item.oper_date = date;
                }
            }
            return settings;
        }
        /// <summary>
        /// 新增配置
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool AddSetting(t_sys_system item,string path) {
            // Registers a client id with its backup database name and then builds that database.
            if (string.IsNullOrEmpty(item.sys_var_id)) {
                throw new ArgumentNullException("客户正式库");
            }
            if (string.IsNullOrEmpty(item.sys_var_value)) {
                // A missing backup name defaults to the id plus "_BAK", so "ESX" becomes
                // "ESX_BAK".
                item.sys_var_value = item.sys_var_id + "_BAK";
            }
            // The rule applies to sys_var_value: its first two characters, lower-cased after
            // trimming, must be one of the list. "EsShop_BAK" gives "es" and passes, while "abc"
            // fails. A value shorter than two characters throws from Substring before this check.
            var prefix = item.sys_var_value.ToLower().Trim().Substring(0, 2);
            var list = new List<string> { "ey", "wt", "ew","es" };
            if (!list.Contains(prefix)) {
                throw new ArgumentOutOfRangeException(string.Format("客户正式库需要以{0}开头",string.Join(",",list)));
            }
            // The comparison ignores case, so "ESX" and "esx" count as the same name.
            if (item.sys_var_id.Equals(item.sys_var_value,StringComparison.OrdinalIgnoreCase)) {
                throw new ArgumentOutOfRangeException(string.Format("客户灾备库不能与客户正式库相同", item.sys_var_id));
            }
            bool ok = false;
            // If the id is already registered, its row is updated with the given backup name. In
            // both branches, one affected row counts as success, so CreateClient runs in either case.
            string sql = @"
if exists(select 1 from t_sys_system where sys_var_id=@sys_var_id)
begin
    update t_sys_system set sys_var_value=@sys_var_value,oper_date=@oper_date where sys_var_id=@sys_var_id
end
else
begin
    insert into t_sys_system(sys_var_id,sys_var_value,oper_date)values(@sys_var_id,@sys_var_value,@oper_date)
end
";
            SqlParameter[] parameters = new[] { 
                new SqlParameter("@sys_var_id",item.sys_var_id),
                new SqlParameter("@sys_var_value",item.sys_var_value),
                new SqlParameter("@oper_date",DateTime.Now)
            };
            string cs = GetConnectString();
            using (var rep = new EvmetorDbContext(cs)) {
                int effect=rep.Database.ExecuteSqlCommand(sql, parameters);
                ok = effect > 0;
            }
            // The registry row is written first. If CreateClient then throws, the row stays in
            // t_sys_system.
            if (ok) {
                ok= CreateClient(item, path);
            }
            return ok;
        }
        /// <summary>
        /// 删除配置
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool DeleteSetting(t_sys_system item) {
            // Removes only the registry row; the client's backup database is not touched. Returns
            // false when no row matched.
            bool ok = false;
            string sql = "delete t_sys_system where sys_var_id=@sys_var_id";
            SqlParameter[] parameters = new[] { new SqlParameter("@sys_var_id", item.sys_var_id), };
            string cs = GetConnectString();
            using (var rep = new EvmetorDbContext(cs)) {
                int effect = rep.Database.ExecuteSqlCommand(sql, parameters);
                ok = effect > 0;
            }
            return ok;
        }
        /// <summary>
        /// Creates a database named by the trimmed sys_var_value if no database of that name exists
        /// yet, then runs the script at path inside it.
        /// </summary>
        public bool CreateClient(t_sys_system item,string path) {
            bool ok=false;
            string sql=@"
IF NOT EXISTS(SELECT * FROM sys.databases WHERE name = @name)
BEGIN
    DECLARE @create nvarchar(max) = N'CREATE DATABASE ' + QUOTENAME(@name)
    EXEC(@create)
END
";
            string cs = GetConnectString();
            // Points the connection returned for no client id at master, so the CREATE DATABASE
            // runs outside the target database. The base string has to contain the "BKESHOP"
            // token.
            cs=cs.Replace("BKESHOP", "master");
            using (var rep = new EvmetorDbContext(cs)) {
                // DoNotEnsureTransaction is needed because CREATE DATABASE cannot run inside the
                // transaction that ExecuteSqlCommand opens by default. QUOTENAME brackets the name
                // inside the dynamic SQL.
                rep.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction,sql,new SqlParameter("@name", item.sys_var_value.Trim()));
                
            }
            // Every "master" in the string is replaced, which switches the connection to the newly
            // created database.
            cs = cs.Replace("master", item.sys_var_value.Trim());
            using (var rep = new EvmetorDbContext(cs)) {
                // The file is checked only after the database exists, so a missing file leaves an
                // empty database behind.
                if (!System.IO.File.Exists(path)) {
                    throw new FileNotFoundException(string.Format("未找到文件{0}", path));
                }
                ExecuteSqlFile(path, rep);
                ok = true;
            }
            return ok;
        }
        /// <summary>
        /// Runs a script file batch by batch on the given context. GO is a client-side separator,
        /// not T-SQL, so each trimmed line equal to "go" (any case) ends a batch. The non-blank
        /// lines since the previous separator are joined with "\n" and executed. Example: "create
        /// table a(x int)", "GO", "", "insert a values(1)" runs two batches, and the last runs
        /// because of the check after the loop. A line such as "GO 5" is not a separator and stays
        /// in the batch as SQL. Earlier batches remain applied if a later one fails.
        /// </summary>
        internal static void ExecuteSqlFile(string sqlFilePath, EvmetorDbContext rep) {
            string nextSql = "";
            try {
                using (StreamReader sr = new StreamReader(sqlFilePath, System.Text.Encoding.UTF8)) {
                    List<string> sqlList = new List<string>();
                    string strSQL;
                    // Blank lines are dropped, so a part holding only blank lines between two
                    // separators runs nothing.
                    while ((strSQL = sr.ReadLine()) != null) {
                        if (strSQL.Trim().ToLower().Equals("go")) {
                            if (sqlList.Count > 0) {
                                nextSql = string.Join("\n", sqlList.ToArray());
                                rep.Database.ExecuteSqlCommand(nextSql);
                                sqlList.Clear();
                            }
                        }
                        else {
                            if (!string.IsNullOrEmpty(strSQL.Trim()))
                                sqlList.Add(strSQL);
                        }
                    }
                    // Runs the text after the last separator; without this, a script that does not
                    // end in GO would lose its final batch.
                    if (sqlList.Count > 0) {
                        nextSql = string.Join("\n", sqlList.ToArray());
                        rep.Database.ExecuteSqlCommand(nextSql);
                        sqlList.Clear();
                    }
                }
            }
            catch (Exception ex) {
                // The new exception carries the file path, the first 200 characters of the last
                // batch tried (with " ..." appended when cut) and the inner error's Message. If
                // the failure comes before any batch runs, the SQL part is empty.
                string exSql = nextSql.Length > 200 ? nextSql.Substring(0, 200) + " ..." : nextSql;
                throw new Exception(string.Format("数据库升级异常！\n脚本文件:{0} \nSQL语句:{1} \n错误信息:{2}", sqlFilePath, exSql, ex.Message));
            }
        }
    }
}
