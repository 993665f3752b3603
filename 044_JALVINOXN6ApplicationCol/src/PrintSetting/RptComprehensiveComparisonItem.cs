/*
 * Supplies the column layout for a comparison report keyed by item. Purchase, sale, promotion and
 * member sale figures each appear for the current period and for the same period ("same" prefix),
 * each as a quantity and an amount. RptComprehensiveComparisonItem implements IPrintSettings, and
 * Get returns 18 fixed PrintGridColumnDTO entries, building a new list from literals on each call.
 * Its field names, widths, formatters and orderIndex values are the same as in
 * RptComprehensiveComparisonClass. Only the titles of code_id and code_name differ: here they read
 * as item number and item name.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using JALVINO.XN6.PublicComponent.CommonMethod;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 综合对比表（按货号排序),报表设置
    /// </summary>
    public class RptComprehensiveComparisonItem : IPrintSettings
    {
        //获取数据列定义
        public List<PrintGridColumnDTO> Get()
        {
            // The entries are written in two groups. The quantity columns take even orderIndex
            // values 2–16, and the amount columns that follow take odd values 3–17. Sorted by
            // orderIndex, the columns interleave. For example, purchase_qty (2) is followed by
            // purchase_amt (3), then samePurchase_qty (4) and samePurchase_amt (5). The run ends
            // with sameVip_qty (16) and sameVip_amt (17). Indexes 0–17 each appear once. Changing
            // one column's index without adjusting the others would produce a duplicate or a gap.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            { 
                 new PrintGridColumnDTO()  {
                    // code_id and code_name are aligned left at width 80 with an empty formatter.
                    // All other columns are aligned right at width 90, except sameVip_qty and
                    // sameVip_amt at 110. The *_qty fields use formatter "qty" and the *_amt
                    // fields use "amount". Every entry sets temp_no to -1, hidden = false, halign
                    // "center" and sum "0".
                    temp_no = -1,
                    field = "code_id",
                    title = "货号",
                    hidden = false,
                    width = 80,
                    orderIndex =0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "code_name",
                    title = "品名",
                    hidden = false,
                    width = 80,
                    orderIndex =1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "purchase_qty",
                    title = "采购数量",
                    hidden = false,
                    width = 90,
                    orderIndex =2,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "samePurchase_qty",
                    title = "同期采购数量",
                    hidden = false,
                    width = 90,
                    orderIndex =4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sale_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex =6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sameSale_qty",
                    title = "同期销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex =8,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "promotion_qty",
                    title = "促销数量",
                    hidden = false,
                    width = 90,
                    orderIndex =10,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "samePromotion_qty",
                    title = "同期促销数量",
                    hidden = false,
                    width = 90,
                    orderIndex =12,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "vip_qty",
                    title = "会员销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex =14,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sameVip_qty",
                    title = "同期会员销售数量",
                    hidden = false,
                    width = 110,
                    orderIndex =16,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "purchase_amt",
                    title = "采购金额",
                    hidden = false,
                    width = 90,
                    orderIndex =3,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "samePurchase_amt",
                    title = "同期采购金额",
                    hidden = false,
                    width = 90,
                    orderIndex =5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sale_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex =7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sameSale_amt",
                    title = "同期销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex =9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "promotion_amt",
                    title = "促销金额",
                    hidden = false,
                    width = 90,
                    orderIndex =11,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "samePromotion_amt",
                    title = "同期促销金额",
                    hidden = false,
                    width = 90,
                    orderIndex =13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "vip_amt",
                    title = "会员销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex =15,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
                 new PrintGridColumnDTO()  {
                    temp_no = -1,
                    field = "sameVip_amt",
                    title = "同期会员销售金额",
                    hidden = false,
                    width = 110,
                    orderIndex =17,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum="0"
                },
            };
         

            // The list is returned in written order, not orderIndex order. A column added later
            // needs an unused index such as 18, or the following indexes must be renumbered.
            return list;
        }
    }
}
