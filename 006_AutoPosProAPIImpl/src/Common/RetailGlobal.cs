using System;
using System.Collections.Generic;
using AutoPosAPI;
using AutoPosProAPIImpl.Models;

namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// Process-wide state of the plug-in: database login, store and till, the sale in progress
    /// (sale, pay and account rows, member), and the receipt layout options PosPrint reads.
    /// InitBaseData and Login fill the first part; the sale calls keep the rest.
    /// </summary>
    public static class RetailGlobal
    {
        #region 数据库
        public static string AppServerName = string.Empty;
        /// <summary>
        /// DbHelper leaves this port out of the data source, so 1433 means the server name alone.
        /// </summary>
        public static string ServerPort = "1433";
        public static string AppDBName = string.Empty;
        public static string AppDBUser = string.Empty;
        public static string AppDBPass = string.Empty;
        #endregion

        #region 门店、机台、收银员
        public static string BranchNo = string.Empty;
        public static string BranchName = string.Empty;
        public static string StoreNo = string.Empty;
        public static string CashNo = string.Empty;
        public static string CashierNo = string.Empty;
        public static string CashierName = string.Empty;
        /// <summary>
        /// Same code ReadSaleFlow writes as sale_man and counter_no.
        /// </summary>
        public static string SalesNo = "9999";
        #endregion

        #region 当前销售
        /// <summary>
        /// ReadTempSaleFlow selects temporary rows by StoreNo and this number, so both must be set
        /// before the current lines can be read back.
        /// </summary>
        public static string FlowNo = string.Empty;
        public static string FlowRandomNo = string.Empty;
        /// <summary>
        /// Static lists shared by every caller in the process; only one sale in progress is held at
        /// a time.
        /// </summary>
        public static List<t_rm_saleflow> ListSaleFlow = new List<t_rm_saleflow>();
        public static List<t_rm_saleflow> OldListSaleFlow = new List<t_rm_saleflow>();
        public static List<t_rm_payflow> ListPayFlow = new List<t_rm_payflow>();
        public static List<accountdata> ListAccount = new List<accountdata>();
        /// <summary>
        /// 演示版本（ProductEvmetor）的商品
        /// </summary>
        public static List<iteminfo> iteminfolist = new List<iteminfo>();
        public static decimal SumQty = 0;
        public static decimal SumTotal = 0;
        public static decimal SumTotaldec = 0;
        public static decimal SumChg = 0;
        /// <summary>
        /// 抹零方式：0 不抹，1 抹分，2 取整，3 取整角
        /// </summary>
        public static string PosAmtHandle = "0";
        #endregion

        #region 会员、储值、一卡通
        public static bool VipSaleState = false;
        /// <summary>
        /// Non-null from the start, so member fields can be read before any member is assigned.
        /// </summary>
        public static t_rm_vip_info VipInfo = new t_rm_vip_info();
        public static string CardAcc = string.Empty;
        public static string CardBalance = string.Empty;
        public static string CardPoints = string.Empty;
        public static bool Oct_enabled = false;
        public static string Oct_VipNo = string.Empty;
        #endregion

        /// <summary>
        /// 宿主设置的回调（IAPIInit.SetPelneRixFunc），取付款行的校验数据
        /// </summary>
        public static Func<AutoPosPelneRixType, object, PelneRixRefData<string>> PelneRixFunc;

        #region 日志
        public static string LogFile = string.Empty;
        public static string DeBugFile = string.Empty;
        public static bool IsDeBug = false;
        #endregion

        #region 小票格式
        /// <summary>
        /// 小票宽度（字节）及各栏宽度：品名+单价+数量+金额不超过宽度时一行打印
        /// </summary>
        public static int PrtLen = 32;
        /// <summary>
        /// The default columns add up to exactly PrtLen: 12 + 7 + 6 + 7 = 32 bytes. Widening one
        /// column without narrowing another pushes the line past the receipt width.
        /// </summary>
        public static int ItemLen = 12;
        public static int PrcLen = 7;
        public static int QtyLen = 6;
        public static int CntLen = 7;
        /// <summary>
        /// Pay lines use 16 + 12 = 28 bytes of the 32.
        /// </summary>
        public static int PayWayLen = 16;
        public static int PayLen = 12;
        /// <summary>
        /// 数量小数位（普通小票 / 税票）
        /// </summary>
        public static int QytDecDigts = 2;
        public static int QytPrtDigts = 2;
        /// <summary>
        /// 走纸行数（0 时按 2）
        /// </summary>
        public static int NumPrinterNL = 0;
        /// <summary>
        /// 位 0：标题加粗；位 2：打印客户与门店；位 4：时间带秒
        /// </summary>
        public static string PrtOption = "10001";
        /// <summary>
        /// 商品栏内容：2 货号，3/4 货号与品名，5 货号品名单位，其他 品名
        /// </summary>
        public static string ItemInfo = "1";
        /// <summary>
        /// 1：价格变动时打印原价
        /// </summary>
        public static string PrtSource = "0";
        /// <summary>
        /// 1：品名单独一行
        /// </summary>
        public static string PrtCnLineFlag = "0";
        public static string Title = string.Empty;
        public static string TitleAlpha = string.Empty;
        public static string CustomerName = string.Empty;
        public static string StoreInfo = string.Empty;
        public static string Tel = string.Empty;
        public static string TRN = string.Empty;
        public static string InvoiceNo = string.Empty;
        public static string FootInfo = string.Empty;
        public static string Footer = string.Empty;
        public static bool IsHzPrinter = true;
        public static bool IsUsePrintExt = false;
        public static bool IsPrtNo = true;
        public static bool IsPrtCashier = true;
        public static bool IsPrtCashierName = false;
        public static bool IsPrtCounter = false;
        public static bool IsPrtItemNo = false;
        public static bool IsPrtFreshNo = false;
        public static bool IsPrtItemPrice = true;
        public static bool IsPrtItemNum = true;
        public static bool IsPrtItemAmt = true;
        public static bool IsPrtDis = false;
        public static bool IsPrintActualPay = false;
        public static bool IsPromotionFlag = false;
        public static bool IsSpecPriceFlag = false;
        public static bool PrtVatAmtInDetail = false;
        public static bool PrintSubNoAndInprice = false;
        public static bool PrintVipNoSee = false;
        public static bool PrintSavNoSee = false;
        #endregion
    }
}
