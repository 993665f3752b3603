using System;
using System.Collections.Generic;

namespace PubConsole.Invoice
{
    /// <summary>发票 Init 的参数</summary>
    public class InitInvoiceJson
    {
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string OperId { get; set; } = string.Empty;
        public string zbBranchNo { get; set; } = string.Empty;
        public string BranchNo { get; set; } = string.Empty;
        public string StockNo { get; set; } = string.Empty;
        public string AppDir { get; set; } = string.Empty;
        public string ServerName { get; set; } = string.Empty;
        public string Database { get; set; } = string.Empty;
        public string LogId { get; set; } = string.Empty;
        /// <summary>加密的数据库密码（GFunc.StrEncrypt）</summary>
        public string LogPass { get; set; } = string.Empty;
        public string Oper_GrantBranch { get; set; } = string.Empty;
        public string webApiUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// 电子发票运行参数（Init 时设置，保存在 SpContext.SInvoiceParm）
    /// </summary>
    public class InvoiceParm
    {
        public string AppId { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string OperId { get; set; } = string.Empty;
        public string zbBranchNo { get; set; } = string.Empty;
        public string BranchNo { get; set; } = string.Empty;
        public string StockNo { get; set; } = string.Empty;
        public string AppDir { get; set; } = string.Empty;
        public string DataBase { get; set; } = string.Empty;
        public string ServerConnStr { get; set; } = string.Empty;
        /// <summary>
        /// Null until the invoice Init. The forms and InvoiceBll calls read it from here.
        /// </summary>
        public DBHelper dbHelper { get; set; }
        public GConn SGConn { get; set; }
        public string Oper_GrantBranch { get; set; } = string.Empty;
        /// <summary>
        /// FrmRpts moves its window to this value only when it is positive. The default 0 leaves
        /// the window centred.
        /// </summary>
        public int yPos { get; set; }
        /// <summary>开票接口地址</summary>
        public string Invoice_Api_Url { get; set; } = string.Empty;
        public string Invoice_Api_Identity { get; set; } = string.Empty;
        /// <summary>接口密钥：前 8 位为 DES 密钥，后 8 位为向量</summary>
        public string Invoice_Api_Appsecret { get; set; } = string.Empty;
        /// <summary>销方税号</summary>
        public string Invoice_Api_Taxno { get; set; } = string.Empty;
        public string Invoice_Api_Phone { get; set; } = string.Empty;
        public string Invoice_Api_Address { get; set; } = string.Empty;
        /// <summary>销方银行账号</summary>
        public string Invoice_Api_Account { get; set; } = string.Empty;
        public string Invoice_Tip_Msg { get; set; } = "0";
        public string Invoice_Pos_Print { get; set; } = string.Empty;
        /// <summary>"1" 开票不传明细（按总金额）</summary>
        public string Invoice_Detail { get; set; } = "0";
        /// <summary>"1" 开启发票消息通知</summary>
        public string Invoice_Pos_Msg_Send { get; set; } = "0";
        /// <summary>发票接口类型，NN</summary>
        public string InvoiceType { get; set; } = "NN";
        /// <summary>消息通知方式 1/2 时记录微信消息</summary>
        public string SendType { get; set; } = "0";
    }

    /// <summary>Init 返回给前台的设置</summary>
    public class InitResJson
    {
        /// <summary>
        /// Defaults are empty strings, while InvoiceParm defaults some of these same settings to
        /// "0".
        /// </summary>
        public string Invoice_Detail { get; set; } = string.Empty;
        public string Invoice_Pos_Print { get; set; } = string.Empty;
        public string Invoice_Pos_Msg_Send { get; set; } = string.Empty;
        public string Invoice_Tip_Msg { get; set; } = string.Empty;
    }

    /// <summary>发票接口的返回</summary>
    public class InvoiceResult
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>返回数据（二维码图片 Base64、查询列表…）</summary>
        public object ResData { get; set; }
        /// <summary>二维码内容（开票地址）</summary>
        public string StrResData { get; set; }
    }

    /// <summary>税务计量单位的返回</summary>
    public class InvoiceResult2
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<ResItemUnitJson> ResData { get; set; }
    }

    /// <summary>打开发票设置的参数</summary>
    public class InvoiceSetingJson
    {
        /// <summary>
        /// Empty enables saving and deleting. Otherwise the first character must be '1'.
        /// </summary>
        public string GrantString { get; set; } = string.Empty;
    }

    /// <summary>发票明细行</summary>
    public class InvoiceDetailJson
    {
        /// <summary>商品名称</summary>
        public string goodsname { get; set; }
        /// <summary>数量</summary>
        public string num { get; set; }
        /// <summary>单价</summary>
        public string price { get; set; }
        /// <summary>单价含税标志 1 含税</summary>
        public string hsbz { get; set; }
        /// <summary>税率</summary>
        public string taxrate { get; set; }
        /// <summary>规格型号</summary>
        public string spec { get; set; }
        /// <summary>计量单位</summary>
        public string unit { get; set; }
        /// <summary>税收分类编码</summary>
        public string spbm { get; set; }
    }

    /// <summary>
    /// 扫码开票的订单（提交给开票接口的内容）
    /// </summary>
    public class InvoiceModelJosn
    {
        /// <summary>订单号</summary>
        public string orderno { get; set; }
        /// <summary>会员卡号（消息通知用）</summary>
        public string cardid { get; set; }
        /// <summary>微信 openid（消息通知用）</summary>
        public string openid { get; set; }
        /// <summary>销方税号</summary>
        public string saletaxnum { get; set; }
        public string saleaddress { get; set; }
        public string salephone { get; set; }
        public string saleaccount { get; set; }
        /// <summary>购方名称（扫码时由顾客填写）</summary>
        public string buyername { get; set; }
        /// <summary>开票员</summary>
        public string clerk { get; set; }
        /// <summary>开票类型 1 正票 2 红票</summary>
        public string kptype { get; set; }
        /// <summary>订单总金额</summary>
        public string ordertotal { get; set; }
        /// <summary>
        /// Amounts and quantities in the detail lines are strings, as the interface receives them.
        /// </summary>
        public List<InvoiceDetailJson> detail { get; set; }
    }

    /// <summary>重新打开发票二维码的参数</summary>
    public class InvoiceAnewJson
    {
        public string orderno { get; set; }
    }

    /// <summary>开票接口的应答</summary>
    public class NNResult
    {
        /// <summary>0000 成功</summary>
        public string status { get; set; }
        public string msg { get; set; }
        /// <summary>扫码开票地址</summary>
        public string qrcodeUrl { get; set; }
    }

    /// <summary>发票查询的参数</summary>
    public class InvoiceQueryJson
    {
        /// <summary>
        /// Empty means no bound. Any other value is converted by SQL Server, and the end date
        /// includes that whole day.
        /// </summary>
        public string beginDate { get; set; } = string.Empty;
        public string endDate { get; set; } = string.Empty;
        public string branchNo { get; set; } = string.Empty;
        /// <summary>
        /// Matched as a substring of old_orderno.
        /// </summary>
        public string flowNo { get; set; } = string.Empty;
        /// <summary>排序（列名 [asc|desc]）</summary>
        public string orderStr { get; set; } = string.Empty;
        /// <summary>
        /// Page numbers start at 1. A value below 1 is treated as 1, and a pageSize of 0 or less
        /// becomes 20.
        /// </summary>
        public int pageIndex { get; set; } = 1;
        public int pageSize { get; set; } = 20;
        /// <summary>true 时不分页</summary>
        public bool getAllData { get; set; }
    }

    /// <summary>发票流水（t_rm_invoice_flow）</summary>
    public class t_rm_invoice_flow
    {
        /// <summary>提交给开票接口的订单号</summary>
        public string orderno { get; set; }
        /// <summary>前台小票号</summary>
        public string old_orderno { get; set; }
        public string clerk { get; set; }
        /// <summary>
        /// char(1) in the table.
        /// </summary>
        public string kptype { get; set; }
        public string qrcode_url { get; set; }
        /// <summary>
        /// varchar(6) in the table, matching invoice_branch_no.
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// numeric(16,2) in the table. 0 when the column is absent from the result.
        /// </summary>
        public decimal order_total { get; set; }
        /// <summary>
        /// Null when the column is absent from the result.
        /// </summary>
        public DateTime? oper_date { get; set; }
    }

    /// <summary>发票查询结果行</summary>
    public class ResInvoiceQueryJson : t_rm_invoice_flow
    {
        public string branch_name { get; set; }
    }

    /// <summary>税务计量单位</summary>
    public class ResItemUnitJson
    {
        /// <summary>
        /// Key of t_rm_invoice_item_unit, varchar(10).
        /// </summary>
        public string unit_no { get; set; }
        public string unit_name { get; set; }
    }

    /// <summary>门店开票接口设置（t_rm_invoice_setting）</summary>
    public class t_rm_invoice_setting
    {
        /// <summary>
        /// Key of the table, varchar(6). Rows left blank here are not saved. Every field starts as
        /// "" so the grid and the save never see null.
        /// </summary>
        public string invoice_branch_no { get; set; } = string.Empty;
        public string invoice_api_url { get; set; } = string.Empty;
        public string invoice_api_identity { get; set; } = string.Empty;
        public string invoice_api_appsecret { get; set; } = string.Empty;
        public string invoice_api_taxno { get; set; } = string.Empty;
        public string invoice_api_phone { get; set; } = string.Empty;
        public string invoice_api_address { get; set; } = string.Empty;
        public string invoice_api_account { get; set; } = string.Empty;
    }
}
