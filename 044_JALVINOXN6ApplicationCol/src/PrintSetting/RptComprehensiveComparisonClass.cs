/*
 * Supplies the column layout for a comparison report grouped by category. Each measure (purchase,
 * sale, promotion and member sale) has a current column and a same-period column, marked by the
 * "same" prefix in the field names. Each of these comes as a quantity and an amount.
 * RptComprehensiveComparisonClass implements IPrintSettings, and Get returns 18 fixed
 * PrintGridColumnDTO entries. It builds a new list from literals on every call, so no state is
 * shared. RptComprehensiveComparisonItem uses the same field names, widths, formatters and
 * orderIndex values. It differs only in the titles of code_id and code_name, which here name a
 * category number and category name.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using JALVINO.XN6.PublicComponent.CommonMethod;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 综合对比表（按类别分组）,报表设置
    /// </summary>
    public class RptComprehensiveComparisonClass : IPrintSettings
    {
        //获取数据列定义
        public List<PrintGridColumnDTO> Get()
        {
            // In this list, orderIndex doesn't follow position. The eight quantity columns are
            // written first and take the even indexes 2–16. The eight amount columns come after
            // them and take the odd indexes 3–17. Sorted by orderIndex, the sequence runs code_id
            // 0, code_name 1, purchase_qty 2, purchase_amt 3, samePurchase_qty 4, samePurchase_amt
            // 5, and so on, down to sameVip_qty 16 and sameVip_amt 17. Each quantity therefore
            // sits beside its amount, and each current figure comes before its same-period figure.
            // Each index from 0 to 17 is used exactly once.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            { 
                 new PrintGridColumnDTO()  {
                    // code_id and code_name are aligned left with width 80 and an empty formatter.
                    // The other sixteen columns are aligned right with width 90. The two
                    // exceptions are sameVip_qty and sameVip_amt, at 110. The formatter is "qty"
                    // for the *_qty fields and "amount" for the *_amt fields. Every entry sets
                    // temp_no to -1, hidden = false, halign "center" and sum "0".
                    temp_no = -1,
                    field = "code_id",
                    title = "类别编号",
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
                    title = "类别名称",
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
         

            // The list is returned in the order it was written, not sorted by orderIndex. A new
            // column must take an index not yet used, such as 18, or the later indexes must be
            // shifted to make room.
            return list;
        }
    }
}
