namespace PubConsole.Invoice
{
    /// <summary>
    /// 电子发票的建表语句（各表不存在时才建）
    /// </summary>
    static class InitSql_Invoice
    {
        /// <summary>程序集修改时间（Init 时设置），与 pub_Invoice_lastExec 比较决定是否重新执行</summary>
        public static string builDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// Each script checks for its object by name before creating it. Running them again leaves
        /// existing tables and data untouched. A column added later to a CREATE TABLE here never
        /// reaches a table that already exists.
        /// </summary>
        public static bool NeedReExec = true;

        /// <summary>开票流水</summary>
        public static string CreateTbSql = @"
if not exists(select 1 from sysobjects where name='t_rm_invoice_flow' and type='U')
  CREATE TABLE t_rm_invoice_flow(
	[orderno] [varchar](30) NOT NULL,
	[old_orderno] [varchar](40) NULL,
	[clerk] [varchar](20) NULL,
	[kptype] [char](1) NULL,
	[qrcode_url] [varchar](500) NULL,
	[branch_no] [varchar](6) NULL,
	[order_total] [numeric](16, 2) NULL,
	[oper_date] [datetime] NULL,
	primary key(orderno)
);
if not exists(select 1 from sysindexes where [name]='t_rm_invoice_flow_old_index')
   CREATE NONCLUSTERED INDEX [t_rm_invoice_flow_old_index] ON [dbo].[t_rm_invoice_flow] ([old_orderno]);
";

        /// <summary>税务计量单位、发票消息记录</summary>
        public static string CreateNewTbSql = @"
if not exists(select 1 from sysobjects where name='t_rm_invoice_item_unit' and type='U')
  CREATE TABLE t_rm_invoice_item_unit(
	[unit_no] [varchar](10) NOT NULL,
	[unit_name] [varchar](20) NOT NULL,
	primary key(unit_no)
);
if not exists(select 1 from sysobjects where name='t_rm_invoice_message_log' and type='U')
  CREATE TABLE t_rm_invoice_message_log(
	[flow_id] [decimal](16, 0) IDENTITY(1,1) NOT NULL,
	[card_id] [varchar](20) NULL,
	[openid] [varchar](64) NULL,
	[oper_id] [varchar](6) NULL,
	[oper_date] [datetime] NULL,
	[send_flag] [char](1) NULL,
	primary key(flow_id)
);
";

        /// <summary>门店开票接口设置</summary>
        public static string CreateSettingTbSql = @"
if not exists(select 1 from sysobjects where name='t_rm_invoice_setting' and type='U')
  CREATE TABLE t_rm_invoice_setting(
	[invoice_branch_no] [varchar](6) NOT NULL,
	[invoice_api_url] [varchar](255) NULL,
	[invoice_api_identity] [varchar](100) NULL,
	[invoice_api_appsecret] [varchar](100) NULL,
	[invoice_api_taxno] [varchar](30) NULL,
	[invoice_api_phone] [varchar](30) NULL,
	[invoice_api_address] [varchar](200) NULL,
	[invoice_api_account] [varchar](100) NULL,
	[oper_date] [datetime] NULL,
	primary key(invoice_branch_no)
);
";
    }
}
