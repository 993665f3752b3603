using System;
using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 进程内共享的运行上下文（单例），Init 后保存数据库连接和系统参数
    /// </summary>
    public partial class SpContext
    {
        /// <summary>
        /// GetMcContext uses double-checked locking. The outer test skips the lock once the context
        /// exists, and the inner test stops two threads from both creating it.
        /// </summary>
        private static readonly object _lock = new object();
        private static SpContext _context;

        /// <summary>
        /// The constructor is private, so the shared instance can only be reached through
        /// GetMcContext.
        /// </summary>
        private SpContext()
        {
        }

        /// <summary>
        /// 取得共享的上下文
        /// </summary>
        public static SpContext GetMcContext()
        {
            if (_context == null)
            {
                lock (_lock)
                {
                    if (_context == null)
                        _context = new SpContext();
                }
            }
            return _context;
        }

        /// <summary>
        /// 促销参数，Init 前为 null
        /// </summary>
        public GParm SParam { get; set; }
    }

    /// <summary>
    /// 促销运行参数（Init 时从调用方和 t_sys_system 读取）
    /// </summary>
    public partial class GParm
    {
        public string AppId { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string OperId { get; set; } = string.Empty;
        public string zbBranchNo { get; set; } = string.Empty;
        public string BranchNo { get; set; } = string.Empty;
        public string StockNo { get; set; } = string.Empty;
        public string ServerConnStr { get; set; } = string.Empty;
        public DBHelper dbHelper { get; set; }
        /// <summary>
        /// SGConn starts as an empty GConn, so IsConnectServer reads false before Init instead of
        /// throwing.
        /// </summary>
        public GConn SGConn { get; set; } = new GConn();

        /// <summary>弹出窗口选择促销/赠品</summary>
        public bool is_PopSel { get; set; }
        /// <summary>自助收银</summary>
        public bool is_SelfPos { get; set; }
        /// <summary>商品资料取本地库</summary>
        public bool IsItemQLocal { get; set; }
        /// <summary>累加相同商品</summary>
        public bool IsSumItem { get; set; }
        /// <summary>退货按特价</summary>
        public bool PosReturnTj { get; set; }
        /// <summary>按单退货时不改变商品价格</summary>
        public bool PosNoChangeitem { get; set; }
        /// <summary>特价商品参与满额促销</summary>
        public bool IsSpePriceJoinFull { get; set; }
        /// <summary>按原价参与促销条件</summary>
        public bool IsPromotionBySource { get; set; }
        /// <summary>按原价计算促销</summary>
        public bool IsPromotionSourceCx { get; set; }
        /// <summary>不允许折上折</summary>
        public bool IsUnenDisNodis { get; set; }
        public bool IsPos_Js_Overstep { get; set; }
        public bool IsPos_Js_NsNz { get; set; }
        /// <summary>赠品数量可修改</summary>
        public bool Pos_cx_num_modify { get; set; }
        /// <summary>买赠不按倍数</summary>
        public bool IsNotPosCxMaMultiple { get; set; }
        /// <summary>一单只允许一个促销方案</summary>
        public bool IsNotPosCxMaMultiplePlan { get; set; }
        /// <summary>允许无库存赠送</summary>
        public bool IsNonStockSale { get; set; }
        public bool IsPsNoPu { get; set; }
        /// <summary>赠品价格不参与满额条件</summary>
        public bool ExtGiftPromotionCon { get; set; }
        /// <summary>赠品价格不参与满额优惠</summary>
        public bool ExtGiftPromotionDis { get; set; }
        /// <summary>默认赠品种数</summary>
        public decimal gift_num { get; set; }
        /// <summary>
        /// This is a string flag, not a bool, with "0" as the default.
        /// </summary>
        public string enabled_wcf { get; set; } = "0";
    }

    /// <summary>
    /// 连接状态及数据访问（服务器库 / 本地库）
    /// </summary>
    public class GConn
    {
        /// <summary>是否连接服务器</summary>
        public bool IsConnectServer { get; set; }
        /// <summary>服务器库数据访问</summary>
        public PromoteDal ServerDal { get; set; }
        /// <summary>本地库数据访问</summary>
        public PromoteDal LocalDal { get; set; }
    }

    /// <summary>
    /// 销售方式，值与销售行的 sell_way 一致
    /// </summary>
    public enum PosSaleWay
    {
        /// <summary>
        /// The values are the chars 'A' and 'B' (65 and 66), so (char)PosSaleWay.Return gives "B",
        /// the same as sell_way.
        /// </summary>
        Sale = 'A',
        Return = 'B'
    }

    /// <summary>
    /// 非录入计算时需要重置的销售行范围
    /// </summary>
    public enum ReBackDataType
    {
        None,
        ReBackItem,
        ReBackAll
    }

    /// <summary>
    /// 按单退货信息
    /// </summary>
    public class ReturnInfo
    {
        public bool IsReturnBySheet { get; set; }
    }

    /// <summary>
    /// 会员储值优惠项目
    /// </summary>
    public class MemberGarnoNix
    {
        /// <summary>选中的优惠项目（DM 方案号）</summary>
        public List<string> salesProjectList { get; set; } = new List<string>();
    }

    /// <summary>
    /// 前台销售状态
    /// </summary>
    public class OperState
    {
        /// <summary>
        /// A new state starts as a sale, not a return.
        /// </summary>
        public PosSaleWay CurSaleWay { get; set; } = PosSaleWay.Sale;
        /// <summary>是否重新读取促销方案</summary>
        public bool IsReRead { get; set; }
        /// <summary>是否会员销售</summary>
        public bool VipSaleState { get; set; }
        public t_rm_vip_info VipInfo { get; set; }
        public ReturnInfo RetInfo { get; set; }
        public MemberGarnoNix MemberGarnoNix { get; set; }
        /// <summary>
        /// The line list starts empty, so callers can add to it without a null check.
        /// </summary>
        public List<t_rm_saleflow> ListSaleFlow { get; set; } = new List<t_rm_saleflow>();
    }
}
