using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PubConsole.Invoice;

namespace PubConsole.BLL
{
    /// <summary>
    /// 电子发票数据（t_rm_invoice_setting / t_rm_invoice_flow / t_rm_invoice_item_unit，由 InitSql_Invoice 建立）
    /// </summary>
    public class InvoiceBll
    {
        private readonly DBHelper _helper;

        public InvoiceBll(DBHelper helper)
        {
            _helper = helper;
        }

        private static SqlParameter P(string name, object value)
        {
            // A null value is sent as DBNull so the parameter goes to SQL as NULL. A SqlParameter
            // whose Value is null is not sent at all.
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        private static string S(DataRow dr, string col)
        {
            // A missing column gives "" instead of throwing. Values are trimmed, which also strips
            // the padding of char columns.
            return dr.Table.Columns.Contains(col) ? SISString.TryStr(dr[col]).Trim() : string.Empty;
        }

        /// <summary>各门店的开票接口设置</summary>
        public DataTable GetInvoiceSetting()
        {
            return _helper.GetData("select * from t_rm_invoice_setting order by invoice_branch_no");
        }

        public List<t_rm_invoice_setting> ConvertToSettingList(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => new t_rm_invoice_setting()
            {
                invoice_branch_no = S(dr, "invoice_branch_no"),
                invoice_api_url = S(dr, "invoice_api_url"),
                invoice_api_identity = S(dr, "invoice_api_identity"),
                invoice_api_appsecret = S(dr, "invoice_api_appsecret"),
                invoice_api_taxno = S(dr, "invoice_api_taxno"),
                invoice_api_phone = S(dr, "invoice_api_phone"),
                invoice_api_address = S(dr, "invoice_api_address"),
                invoice_api_account = S(dr, "invoice_api_account")
            }).ToList();
        }

        /// <summary>新增一个门店的开票接口设置</summary>
        public bool InsertInvoiceSetting(string branchNo, string url, string identity, string appsecret, string taxno, string phone, string address, string account)
        {
            return SaveInvoiceSetting(new t_rm_invoice_setting()
            {
                invoice_branch_no = branchNo, invoice_api_url = url, invoice_api_identity = identity, invoice_api_appsecret = appsecret,
                invoice_api_taxno = taxno, invoice_api_phone = phone, invoice_api_address = address, invoice_api_account = account
            });
        }

        /// <summary>保存门店的开票接口设置（有则改，无则增）</summary>
        public bool SaveInvoiceSetting(t_rm_invoice_setting s)
        {
            // The branch number is the key: an existing row is updated, otherwise one is inserted.
            // oper_date is always set by the server.
            string sql = @"if exists(select 1 from t_rm_invoice_setting where invoice_branch_no=@branch_no)
                             update t_rm_invoice_setting set invoice_api_url=@url,invoice_api_identity=@identity,invoice_api_appsecret=@appsecret,
                                    invoice_api_taxno=@taxno,invoice_api_phone=@phone,invoice_api_address=@address,invoice_api_account=@account,oper_date=getdate()
                             where invoice_branch_no=@branch_no
                           else
                             insert into t_rm_invoice_setting(invoice_branch_no,invoice_api_url,invoice_api_identity,invoice_api_appsecret,invoice_api_taxno,
                                    invoice_api_phone,invoice_api_address,invoice_api_account,oper_date)
                             values(@branch_no,@url,@identity,@appsecret,@taxno,@phone,@address,@account,getdate())";
            // True when the returned count is positive.
            return _helper.ExecuteSql(sql, new SqlParameter[] {
                P("@branch_no", s.invoice_branch_no), P("@url", s.invoice_api_url), P("@identity", s.invoice_api_identity),
                P("@appsecret", s.invoice_api_appsecret), P("@taxno", s.invoice_api_taxno), P("@phone", s.invoice_api_phone),
                P("@address", s.invoice_api_address), P("@account", s.invoice_api_account) }) > 0;
        }

        public bool DeleteInvoiceSetting(string branchNo)
        {
            // False when no row has that branch number.
            return _helper.ExecuteSql("delete from t_rm_invoice_setting where invoice_branch_no=@branch_no", new SqlParameter[] { P("@branch_no", branchNo) }) > 0;
        }

        /// <summary>小票的开票流水</summary>
        public DataTable GetInvoiceFlow(string oldOrderNo)
        {
            return _helper.GetData("select * from t_rm_invoice_flow where old_orderno=@old_orderno order by oper_date desc", new SqlParameter[] { P("@old_orderno", oldOrderNo) });
        }

        public List<t_rm_invoice_flow> ConvertToInoviceList(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => Fill(new t_rm_invoice_flow(), dr)).ToList();
        }

        /// <summary>
        /// Generic so that ResInvoiceQueryJson reuses the same mapping. A missing order_total gives
        /// 0, and a missing oper_date gives null.
        /// </summary>
        private static T Fill<T>(T f, DataRow dr) where T : t_rm_invoice_flow
        {
            f.orderno = S(dr, "orderno");
            f.old_orderno = S(dr, "old_orderno");
            f.clerk = S(dr, "clerk");
            f.kptype = S(dr, "kptype");
            f.qrcode_url = S(dr, "qrcode_url");
            f.branch_no = S(dr, "branch_no");
            f.order_total = dr.Table.Columns.Contains("order_total") ? SISString.TryDec(dr["order_total"]) : 0;
            f.oper_date = dr.Table.Columns.Contains("oper_date") ? SISString.TryDateTime(dr["oper_date"]) : null;
            return f;
        }

        /// <summary>记录开票流水</summary>
        public bool InsertInvoiceFlow(string orderNo, string oldOrderNo, string clerk, string kptype, string qrcodeUrl, string branchNo, decimal orderTotal)
        {
            string sql = @"insert into t_rm_invoice_flow(orderno,old_orderno,clerk,kptype,qrcode_url,branch_no,order_total,oper_date)
                           values(@orderno,@old_orderno,@clerk,@kptype,@qrcode_url,@branch_no,@order_total,getdate())";
            return _helper.ExecuteSql(sql, new SqlParameter[] {
                P("@orderno", orderNo), P("@old_orderno", oldOrderNo), P("@clerk", clerk), P("@kptype", kptype),
                P("@qrcode_url", qrcodeUrl), P("@branch_no", branchNo), P("@order_total", orderTotal) }) > 0;
        }

        /// <summary>记录要发送的发票微信消息</summary>
        public bool InsertNewMessageLog(string cardId, string openId, string operId)
        {
            // New messages are stored with send_flag '0'.
            return _helper.ExecuteSql("insert into t_rm_invoice_message_log(card_id,openid,oper_id,oper_date,send_flag) values(@card_id,@openid,@oper_id,getdate(),'0')",
                new SqlParameter[] { P("@card_id", cardId), P("@openid", openId), P("@oper_id", operId) }) > 0;
        }

        /// <summary>
        /// 开票流水查询：开票日期区间（空为不限）、门店、小票号（模糊）；getAllData 为 false 时取第 pageIndex 页（1 起）
        /// </summary>
        public DataTable GetRtmInvoiceQuery(string beginDate, string endDate, string branchNo, string flowNo, string orderStr, int pageIndex, int pageSize, bool getAllData)
        {
            // Dates are passed as strings and converted by SQL Server, so text it cannot convert
            // makes the query fail. The end date gets one extra day so that the whole day is
            // included. An empty string turns each filter off.
            string sql = @"select a.orderno,a.old_orderno,a.clerk,a.kptype,a.qrcode_url,a.branch_no,b.branch_name,a.order_total,a.oper_date
                           from t_rm_invoice_flow a left join t_bd_branch_info b on a.branch_no=b.branch_no
                           where (@begin_date='' or a.oper_date>=convert(datetime,@begin_date))
                             and (@end_date='' or a.oper_date<dateadd(day,1,convert(datetime,@end_date)))
                             and (@branch_no='' or a.branch_no=@branch_no)
                             and (@flow_no='' or a.old_orderno like '%'+@flow_no+'%')";
            SqlParameter[] parms = { P("@begin_date", beginDate ?? ""), P("@end_date", endDate ?? ""), P("@branch_no", branchNo ?? ""), P("@flow_no", flowNo ?? "") };
            // orderStr is used as the sort text. Blank falls back to newest first.
            string order = string.IsNullOrWhiteSpace(orderStr) ? "oper_date desc" : orderStr;
            int rowCount;
            if (getAllData)
                return _helper.GetAllDataTable(sql, "", parms, order, null, out rowCount);
            int size = pageSize > 0 ? pageSize : 20;
            // pageIndex below 1 counts as 1, and pageSize of 0 or less becomes 20. The offset is
            // (page - 1) * size: page 3 at size 20 skips 40 rows. rowCount is not returned to the
            // caller.
            return _helper.GetPagingDataTable(sql, parms, order, (Math.Max(pageIndex, 1) - 1) * size, size, null, out rowCount);
        }

        public List<ResInvoiceQueryJson> ConvertToInoviceList2(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => { ResInvoiceQueryJson r = Fill(new ResInvoiceQueryJson(), dr); r.branch_name = S(dr, "branch_name"); return r; }).ToList();
        }

        /// <summary>税务计量单位</summary>
        public DataTable GetItem_Unit()
        {
            return _helper.GetData("select unit_no,unit_name from t_rm_invoice_item_unit order by unit_no");
        }

        public List<ResItemUnitJson> ConvertToItemUnitList(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => new ResItemUnitJson() { unit_no = S(dr, "unit_no"), unit_name = S(dr, "unit_name") }).ToList();
        }
    }
}
