using System;
using System.Collections.Generic;

namespace PubConsole.Gift
{
    /// <summary>
    /// 礼券 Init 的参数
    /// </summary>
    public class InitGiftJson
    {
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string OperId { get; set; } = string.Empty;
        public string zbBranchNo { get; set; } = string.Empty;
        public string BranchNo { get; set; } = string.Empty;
        public string StockNo { get; set; } = string.Empty;
        public string AppDir { get; set; } = string.Empty;
        public bool is_SelfPos { get; set; }
        public string ServerName { get; set; } = string.Empty;
        public string Database { get; set; } = string.Empty;
        public string LogId { get; set; } = string.Empty;
        /// <summary>加密的数据库密码（GFunc.StrEncrypt）</summary>
        public string LogPass { get; set; } = string.Empty;
        public string Oper_GrantBranch { get; set; } = string.Empty;
        /// <summary>
        /// Used as the online coupon service address. FrmScanCode sends nothing while the address
        /// it reads is empty.
        /// </summary>
        public string webApiUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// 礼券运行参数（Init 时设置，保存在 SpContext.SGiftParam）
    /// </summary>
    public class GGiftParm
    {
        public string AppId { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string OperId { get; set; } = string.Empty;
        public string zbBranchNo { get; set; } = string.Empty;
        public string BranchNo { get; set; } = string.Empty;
        public string StockNo { get; set; } = string.Empty;
        public string AppDir { get; set; } = string.Empty;
        public string ServerConnStr { get; set; } = string.Empty;
        /// <summary>
        /// Every gift form and business object is built on this helper. FrmGiftBase.Bll reads it on
        /// each access.
        /// </summary>
        public DBHelper dbHelper { get; set; }
        public GConn SGConn { get; set; }
        public bool is_SelfPos { get; set; }
        public string Oper_GrantBranch { get; set; } = string.Empty;
        public string PriceRight { get; set; } = string.Empty;
        public string DataGrantType { get; set; } = string.Empty;
        /// <summary>
        /// The number formats default to "N2", two decimals with group separators; 1234.5 shows as
        /// 1,234.50 in a culture using those marks.
        /// </summary>
        public string AmountFormat { get; set; } = "N2";
        public string NumberFormat { get; set; } = "N2";
        public string PriceFormat { get; set; } = "N2";
        public string RateFormat { get; set; } = "N2";
        /// <summary>
        /// With these defaults a date shows as year-month-day, for example 2000-01-31, and a
        /// date-time adds 24-hour hours, minutes and seconds.
        /// </summary>
        public string DateFormat { get; set; } = "yyyy-MM-dd";
        public string DateTimeFormat { get; set; } = "yyyy-MM-dd HH:mm:ss";
        public string ItemStatusSQL { get; set; } = string.Empty;
        /// <summary>
        /// A string flag, "0" by default.
        /// </summary>
        public string enabled_wcf { get; set; } = "0";
        /// <summary>窗口纵向位置</summary>
        public int yPos { get; set; }
        /// <summary>检测礼券有效性（pos_check_gwj）</summary>
        public bool IsCertUse { get; set; }
        /// <summary>一单只能使用一种类型的礼券（pos_one_type_gift）</summary>
        public bool PosUseOneTypeGiftPerSale { get; set; }
        /// <summary>付款时显示会员礼券列表（gift_certificate_select）</summary>
        public bool ShowPosPayGiftList { get; set; }
        /// <summary>一单只能使用一张券（sale_use_onecoupons）</summary>
        public bool Sale_Use_OneCoupons { get; set; }
        /// <summary>前台不显示会员礼券列表（pos_notvis_couponslist）</summary>
        public bool PosVipGiftInvisible { get; set; }
        /// <summary>前台礼券自动核销（pub_gift_autoUse）</summary>
        public bool PubGiftAutoUse { get; set; }
    }

    /// <summary>打开设置页的参数</summary>
    public class GiftSetJson
    {
        public string GrantString { get; set; } = string.Empty;
    }

    /// <summary>礼券类型维护的参数</summary>
    public class GiftTypeJson
    {
        public string GrantString { get; set; } = string.Empty;
        public string ItemStatusSQL { get; set; } = string.Empty;
        /// <summary>
        /// Held as text here, while GGiftParm keeps yPos as an int.
        /// </summary>
        public string yPos { get; set; } = string.Empty;
    }

    /// <summary>礼券管理的参数</summary>
    public class GiftCertJson
    {
        public string GrantString { get; set; } = string.Empty;
        public string yPos { get; set; } = string.Empty;
    }

    /// <summary>礼券转换的参数</summary>
    public class GiftCertConvetClass
    {
        public string grantString { get; set; } = string.Empty;
    }

    /// <summary>付款流水（礼券付款行）</summary>
    public class G_payflow
    {
        public string pay_way { get; set; } = string.Empty;
        public string card_no { get; set; } = string.Empty;
    }

    /// <summary>本单已用礼券</summary>
    public class G_giftInfo
    {
        public string giftcert_no { get; set; } = string.Empty;
        /// <summary>
        /// FrmGiftPay sums these amounts when it works out use_amt.
        /// </summary>
        public decimal giftcert_amt { get; set; }
        public string memo { get; set; } = string.Empty;
    }

    /// <summary>
    /// 礼券核销的请求与应答
    /// </summary>
    public class G_giftuse
    {
        /// <summary>输入的券号</summary>
        public string giftcert_no { get; set; } = string.Empty;
        public string card_id { get; set; } = string.Empty;
        /// <summary>"1" 联网</summary>
        public string IsConnectServer { get; set; } = string.Empty;
        /// <summary>"1" 时接受的券不加入 listGift</summary>
        public string bsFlag { get; set; } = string.Empty;
        public bool VipSaleState { get; set; }
        /// <summary>本单已用券号，以 | 分隔</summary>
        public string UsedGiftList { get; set; } = string.Empty;
        /// <summary>本张券抵用金额</summary>
        public decimal use_amt { get; set; }
        /// <summary>剩余应付</summary>
        public decimal needPayAmt { get; set; }
        public bool ClearGift { get; set; }
        public string update_flag { get; set; } = string.Empty;
        public string giftmemo { get; set; } = string.Empty;
        /// <summary>小票流水号</summary>
        public string flowNo { get; set; } = string.Empty;
        /// <summary>
        /// These lists start empty rather than null. FrmGiftPay's OK test reads the counts of
        /// listGift and listPay.
        /// </summary>
        public List<G_payflow> listPay { get; set; } = new List<G_payflow>();
        public List<t_rm_saleflow> listSaleFlow { get; set; } = new List<t_rm_saleflow>();
        public List<G_giftInfo> listGift { get; set; } = new List<G_giftInfo>();
        /// <summary>
        /// FrmGiftPay shows result.ErrorMessage when a certificate is refused.
        /// </summary>
        public ResultClass result { get; set; } = new ResultClass();
    }

    /// <summary>
    /// 礼券付款的请求与应答
    /// </summary>
    public class G_giftPay : G_giftuse
    {
        public string Project25 { get; set; } = string.Empty;
    }

    /// <summary>更新券状态的参数</summary>
    public class GiftUseJson
    {
        /// <summary>0 使用 1 作废储值送券 2 恢复可用</summary>
        public string OptType { get; set; } = string.Empty;
        /// <summary>券号，以 | 分隔</summary>
        public string GiftCertNo { get; set; } = string.Empty;
        public string FlowNo { get; set; } = string.Empty;
        public string PayOper { get; set; } = string.Empty;
        public string PayBranch { get; set; } = string.Empty;
        public string CardNo { get; set; } = string.Empty;
        public string Memo { get; set; } = string.Empty;
    }

    /// <summary>会员礼券列表/查询的参数</summary>
    public class G_CerfList
    {
        public string IsConnectServer { get; set; } = string.Empty;
        public string card_id { get; set; } = string.Empty;
    }

    /// <summary>会员可用礼券</summary>
    public class G_CertVipGift
    {
        public string giftcert_no { get; set; } = string.Empty;
        /// <summary>0 代金券 1 折扣券</summary>
        public string gift_type { get; set; } = string.Empty;
        public decimal gift_money { get; set; }
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
    }

    public class G_VipGiftList
    {
        public List<G_CertVipGift> data { get; set; } = new List<G_CertVipGift>();
    }

    /// <summary>新增礼券（pr_Pub_GiftCertAdd 的参数）</summary>
    public class G_CertAdd
    {
        /// <summary>
        /// When issuing from the form, BuildCerts fills this in for each copy; the other fields
        /// come from one shared template.
        /// </summary>
        public string giftcert_no { get; set; } = string.Empty;
        public string gift_type { get; set; } = string.Empty;
        /// <summary>
        /// Parsed from the face value text of the issue dialog.
        /// </summary>
        public decimal gift_money { get; set; }
        public string oper_id { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to today. The issue dialog overwrites it with the picked date.
        /// </summary>
        public DateTime begin_date { get; set; } = DateTime.Today;
        /// <summary>
        /// Defaults to today. The issue dialog sets it to 23:59:59 of the picked day.
        /// </summary>
        public DateTime end_date { get; set; } = DateTime.Today;
        public string send_branch { get; set; } = string.Empty;
        public string card_id { get; set; } = string.Empty;
        /// <summary>
        /// This field and the ones below are left empty by the issue dialog.
        /// </summary>
        public string vmplan_no { get; set; } = string.Empty;
        public string sale_flow_no { get; set; } = string.Empty;
        public string bag_no { get; set; } = string.Empty;
        public string Savelist_flowno { get; set; } = string.Empty;
        public string memo { get; set; } = string.Empty;
    }
}

// The engine (OperBll, PromoteDal) and the gift plug-in share these two rows.
namespace PubConsole
{
    /// <summary>礼券（t_pub_gift_certificate 一行）</summary>
    public class t_rm_gift_certificate
    {
        public string giftcert_no { get; set; } = string.Empty;
        public string gift_type { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so a row may have no amount.
        /// </summary>
        public decimal? gift_money { get; set; }
        /// <summary>1 可用 2 已用 4 作废</summary>
        public string status { get; set; } = string.Empty;
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string card_id { get; set; } = string.Empty;
        public string send_branch { get; set; } = string.Empty;
    }

    /// <summary>礼券类型（t_pub_gift_type 一行）</summary>
    public class t_rm_gift_type
    {
        /// <summary>
        /// Must not be blank: FrmGiftTypeMan refuses to save a row without it.
        /// </summary>
        public string gift_type_id { get; set; } = string.Empty;
        public string gift_type_name { get; set; } = string.Empty;
        /// <summary>范围：0 通用 1 品类 2 品牌 3 单品 4 计次项目</summary>
        public string type_flag { get; set; } = string.Empty;
        /// <summary>范围编码，逗号分隔</summary>
        public string gift_range { get; set; } = string.Empty;
        /// <summary>使用条件：1 按金额 2 按数量</summary>
        public string Gift_cond { get; set; } = string.Empty;
        /// <summary>买满金额/数量可用</summary>
        public decimal Gift_sum { get; set; }
        /// <summary>不可与其他礼券同时使用</summary>
        public string not_giftflag { get; set; } = string.Empty;
        /// <summary>0 代金券 1 折扣券</summary>
        public string gift_type { get; set; } = string.Empty;
    }
}
