using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 单据实体（表的一行）
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>促销方案主表</summary>
    public class t_pub_plan_master : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public string plan_name { get; set; } = string.Empty;
        public string plan_memo { get; set; } = string.Empty;
        /// <summary>
        /// Not nullable: GetEntity reads begin_date, end_date and oper_date with
        /// Convert.ToDateTime, which throws on DBNull, so a plan row must carry all three.
        /// </summary>
        public DateTime begin_date { get; set; }
        public DateTime end_date { get; set; }
        /// <summary>7 位，第 n 位为 1 表示星期 n 有效</summary>
        public string week { get; set; } = "1111111";
        public string vip_type { get; set; } = string.Empty;
        public DateTime oper_date { get; set; }
        public string oper_man { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, unlike the dates above; GetEntity fills confirm_date and stop_date through
        /// SISString.TryDateTime.
        /// </summary>
        public DateTime? confirm_date { get; set; }
        public string confirm_man { get; set; } = string.Empty;
        public DateTime? stop_date { get; set; }
        public string stop_man { get; set; } = string.Empty;
        /// <summary>0 未审核 1 已审核 2 已终止</summary>
        public string approve_flag { get; set; } = "0";
        public string rule_no { get; set; } = string.Empty;
        public string range_flag { get; set; } = string.Empty;
        public string oper_branch { get; set; } = string.Empty;
        public string Multiple_Flag { get; set; } = "0";
        public decimal amt { get; set; }
        public decimal ex_amt { get; set; }
        public string is_time { get; set; } = "0";
        public string time_begin { get; set; } = string.Empty;
        public string time_end { get; set; } = string.Empty;
        public string card_limit { get; set; } = "0";
        public string cross_flag { get; set; } = "0";
        public decimal sale_price { get; set; }
        public decimal ex_amt1 { get; set; }
        public string notacc_flag { get; set; } = "0";
        public string gift_type { get; set; } = string.Empty;
        public string sect_dis { get; set; } = "0";
        public string over_nodis { get; set; } = "0";
        public decimal et_give_qty { get; set; }
        /// <summary>
        /// Stored as text in the table; GetEntity maps only the exact trimmed value "1" to true and
        /// anything else to false.
        /// </summary>
        public bool orgi_cond { get; set; }
        public bool orgi_compute { get; set; }
        /// <summary>
        /// A new plan object starts with pub_flag true, but one loaded by GetEntity is true only
        /// when the column reads "1", so a missing value loads as false.
        /// </summary>
        public bool pub_flag { get; set; } = true;
        public string VipNew_Flag { get; set; } = "0";
        public decimal VipnewInqty { get; set; }
        /// <summary>互斥方案列表</summary>
        public string mutex_plan { get; set; } = string.Empty;
        /// <summary>不触发送券送储值的付款方式列表</summary>
        public string no_paywaylist { get; set; } = string.Empty;
    }

    /// <summary>促销方案规则参数</summary>
    public class t_pub_plan_detail : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public int row_id { get; set; }
        public string rule_para { get; set; } = string.Empty;
        public string rule_val { get; set; } = string.Empty;
    }

    /// <summary>促销方案适用分店</summary>
    public class t_pub_plan_branch : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public string branch_no { get; set; } = string.Empty;
    }

    /// <summary>促销方案流水（报表用）</summary>
    public class t_pub_plan_flow : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public string plan_name { get; set; } = string.Empty;
        public string plan_desc { get; set; } = string.Empty;
        public string rule_no { get; set; } = string.Empty;
        public string vip_type { get; set; } = string.Empty;
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string week { get; set; } = string.Empty;
        public string begin_time { get; set; } = string.Empty;
        public string end_time { get; set; } = string.Empty;
        public int group_no { get; set; }
        public string item_clsno { get; set; } = string.Empty;
        public string item_brandno { get; set; } = string.Empty;
        public string item_no { get; set; } = string.Empty;
        public string branch_no { get; set; } = string.Empty;
        public decimal amt { get; set; }
        public decimal ex_amt { get; set; }
        public decimal rate { get; set; }
        public decimal sale_price { get; set; }
        public decimal price { get; set; }
        public decimal limit { get; set; }
        public decimal limit_vip { get; set; }
        public decimal ex_amt1 { get; set; }
        public string gift_type { get; set; } = string.Empty;
    }

    /// <summary>促销方案商品/类别/品牌明细（后几项为显示用的商品资料）</summary>
    public class t_pub_plan_detail_b : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public int row_id { get; set; }
        public string range_flag { get; set; } = string.Empty;
        public string item_no { get; set; } = string.Empty;
        public decimal value { get; set; }
        public decimal extvalue { get; set; }
        public decimal limit_qty { get; set; }
        public string group_id { get; set; } = string.Empty;
        public string begin_time { get; set; } = string.Empty;
        public string end_time { get; set; } = string.Empty;
        public decimal num1 { get; set; }
        public decimal num2 { get; set; }
        public decimal num3 { get; set; }
        public string other1 { get; set; } = string.Empty;
        public string other2 { get; set; } = string.Empty;
        public string other3 { get; set; } = string.Empty;
        public string item_subno { get; set; } = string.Empty;
        public string item_name { get; set; } = string.Empty;
        public string unit_no { get; set; } = string.Empty;
        public string item_size { get; set; } = string.Empty;
        public decimal sale_price { get; set; }
        public decimal in_price { get; set; }
        /// <summary>档案联营扣率，没有时为空</summary>
        public decimal? base_rate { get; set; }
    }

    /// <summary>促销赠送商品、礼券、例外商品</summary>
    public class t_pub_plan_sendext : IEntity
    {
        public string plan_no { get; set; } = string.Empty;
        public int row_id { get; set; }
        /// <summary>I 商品 G 礼券 E 例外商品 F 仅此商品 R 其他</summary>
        public string item_flag { get; set; } = string.Empty;
        public string item_no { get; set; } = string.Empty;
        public decimal qty { get; set; }
        public decimal amt { get; set; }
        public string valid_day_mode { get; set; } = string.Empty;
        public int valid_day { get; set; }
        public DateTime? valid_begin_date { get; set; }
        public DateTime? valid_end_date { get; set; }
        public decimal start_day { get; set; }
        public string item_subno { get; set; } = string.Empty;
        public string item_name { get; set; } = string.Empty;
        public string unit_no { get; set; } = string.Empty;
        public string item_size { get; set; } = string.Empty;
        public decimal sale_price { get; set; }
    }

    /// <summary>方案上传下载参数：D 从总部下载，U 上传总部</summary>
    public class PromTransClass
    {
        /// <summary>
        /// New instances are set to download; only "D" and "U" are described.
        /// </summary>
        public string DUFlag { get; set; } = "D";
        public string ServerName { get; set; }
        public string Database { get; set; }
        public string LogId { get; set; }
        public string LogPass { get; set; }
    }

    /// <summary>单据查询条件</summary>
    public class SheetQueryParamsEntity
    {
        public string SheetNo { get; set; } = string.Empty;
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ApproveFlag { get; set; } = string.Empty;
        /// <summary>操作员授权分店（SQL in 列表）</summary>
        public string Oper_GrantBranch { get; set; } = string.Empty;
        /// <summary>只查本机构</summary>
        public bool IsBranch { get; set; }
        /// <summary>本机构编码前缀</summary>
        public string DataGrantBranch { get; set; } = string.Empty;
        /// <summary>"1" 含已过期、已终止的方案</summary>
        public string Expire { get; set; } = string.Empty;
    }

    /// <summary>分页查询</summary>
    public class PagingDataModel
    {
        public bool GeAllData { get; set; }
        public int PageIndex { get; set; } = 1;
        public int PageSize { get; set; } = 100;
        public string OrderStr { get; set; } = string.Empty;
        /// <summary>点列头排序的排序串，优先于 OrderStr</summary>
        public string ColSortStr { get; set; } = string.Empty;
        /// <summary>要合计的列及其合计</summary>
        public Dictionary<string, decimal> DicSum { get; set; } = new Dictionary<string, decimal>();
        /// <summary>
        /// ResultDt has no default and stays null until a query sets it, while DicSum always starts
        /// as an empty dictionary.
        /// </summary>
        public DataTable ResultDt { get; set; }
        public int RowCount { get; set; }
    }

    /// <summary>商品关联销售查询条件（近四周、上周、本周、上月、本月）</summary>
    public class ItemRelaSaleQueryCond
    {
        public string ItemNo { get; set; }
        public string BranchList { get; set; }
        public string SaleBranch { get; set; }
        public DateTime Dt4WeekStart { get; set; }
        public DateTime dt4WeekEnd { get; set; }
        public DateTime DtLastWeekStart { get; set; }
        public DateTime dtLastWeekEnd { get; set; }
        public DateTime DtThisWeekStart { get; set; }
        public DateTime dtThisWeekEnd { get; set; }
        public DateTime DtLastMonthStart { get; set; }
        public DateTime dtLastMonthEnd { get; set; }
        public DateTime DtThisMonthStart { get; set; }
        public DateTime dtThisMonthEnd { get; set; }

        /// <summary>按日期算出各区间（周一为一周开始）</summary>
        public ItemRelaSaleQueryCond(DateTime today)
        {
            // Only the date part is kept, so every start and end below is a midnight value and
            // every range ending today ends at today's date.
            DateTime day = today.Date;
            // Maps DayOfWeek, where Sunday is 0, to days since Monday: Monday gives (1 + 6) % 7 =
            // 0, Wednesday (3 + 6) % 7 = 2, Sunday (0 + 6) % 7 = 6, so a Sunday still belongs to
            // the week that began six days earlier.
            int dow = ((int)day.DayOfWeek + 6) % 7;
            DtThisWeekStart = day.AddDays(-dow);
            dtThisWeekEnd = day;
            // Last week is the full Monday-to-Sunday week just before this one: seven days back
            // for the start, the day before this Monday for the end.
            DtLastWeekStart = DtThisWeekStart.AddDays(-7);
            dtLastWeekEnd = DtThisWeekStart.AddDays(-1);
            // Subtracting 27 days gives a 28-day window that includes today, not one starting four
            // weeks ago on the same weekday.
            Dt4WeekStart = day.AddDays(-27);
            dt4WeekEnd = day;
            DtThisMonthStart = new DateTime(day.Year, day.Month, 1);
            dtThisMonthEnd = day;
            // AddMonths on the first of the month always lands on the first of the previous month,
            // crossing into the previous year in January.
            DtLastMonthStart = DtThisMonthStart.AddMonths(-1);
            // The day before this month's first day is last month's last day, so 28, 29, 30 and
            // 31-day months need no special case.
            dtLastMonthEnd = DtThisMonthStart.AddDays(-1);
        }
    }

    /// <summary>选商品窗口选中的行</summary>
    public class SelectItemEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the caller's list itself, not a copy; handlers see later changes made to it and
        /// can change it for other handlers.
        /// </summary>
        public List<DataGridViewRow> DataGridViewRows { get; private set; }

        public SelectItemEventArgs(List<DataGridViewRow> rows)
        {
            DataGridViewRows = rows;
        }
    }

    /// <summary>查询订单（自定义按键）</summary>
    public delegate void QuryDataDelegate();

    /// <summary>单元格编辑结束</summary>
    public delegate void DlgCellEndEdit(object sender, DataGridViewCellEventArgs e);

    /// <summary>单元格开始编辑</summary>
    public delegate void DlgCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e);
}
