/*
 * Supplies the print column layout for the branch purchase-sales-stock analysis at major class
 * subtotal level. Columns run from branch and item class identifiers through opening stock,
 * purchases, wholesale, transfers in and out, POS sales, returns and gifts. They continue with
 * closing stock and its cost figures, other movements, sales cost and gross profit, then tax-free
 * purchases, the sales total, the region columns and kb_sale_amt. Get builds all 36 columns from
 * literals on each call and shares no state with other classes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Infrastructure.Exceptions;
using JALVINO.XN6.Domain.Core;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so the layout depends on nothing but the literals in Get.
    /// </summary>
    public class RptDaysumAnalysisBigClassSum : IPrintSettings
    {
        /// <summary>
        /// Returns 36 columns, all visible, all with temp_no -1m and sum "0"; none of them sets sum
        /// to "1" as the cumulative columns of the customer churn layout do. Quantity columns use
        /// the "qty" formatter and money columns "amount". Code and name columns have an empty
        /// formatter and left alignment, figures are right-aligned, and every header is centred.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is not contiguous: the branch columns take 0 and 1, the class columns 5
            // and 6, and the figures start at 9, so values such as 2 to 4, 7 to 8 and 35 to 37
            // appear on no column. The region columns branch_clsno and branch_clsname come after
            // the figure columns, with orderIndex 40 and 41, and kb_sale_amt takes 45. Each figure
            // is 110 wide, codes and names are 90 or 110, and sale_total is 120.
            List<PrintGridColumnDTO> json = new List<PrintGridColumnDTO>() {
                //分店进销存分析查询        大类小计
                new PrintGridColumnDTO { temp_no = -1m, field = "branch_no", title = "分店编码", hidden = false, width = 90, orderIndex = 0,  align="left",halign = "center",formatter="",sum = "0" },
                new PrintGridColumnDTO { temp_no = -1m, field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1,  align="left" ,halign = "center",formatter="",sum = "0"},

                new PrintGridColumnDTO { temp_no = -1m, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 5,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "item_clsname", title = "类别名称", hidden = false, width = 110, orderIndex = 6,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "init_qty", title = "期初数量", hidden = false, width = 110, orderIndex = 9,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "init_amt", title = "期初成本金额", hidden = false, width = 110, orderIndex = 10,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "init_amt2", title = "期初售价金额", hidden = false, width = 110, orderIndex = 11,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pi_qty", title = "采购数量", hidden = false, width = 110, orderIndex = 12,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pi_amt", title = "采购金额", hidden = false, width = 110, orderIndex = 13,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "so_qty", title = "批发数量", hidden = false, width = 110, orderIndex = 14,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "so_amt", title = "批发销售金额", hidden = false, width = 110, orderIndex = 15,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "mi_qty", title = "调入数量", hidden = false, width = 110, orderIndex = 16,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "mi_amt", title = "调入金额", hidden = false, width = 110, orderIndex = 17,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "mo_qty", title = "调出数量", hidden = false, width = 110, orderIndex = 18,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "mo_amt", title = "调出金额", hidden = false, width = 110, orderIndex = 19,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_qty", title = "pos数量", hidden = false, width = 110, orderIndex = 20,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_amt", title = "pos销售金额", hidden = false, width = 110, orderIndex = 21,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_ret_qty", title = "pos退货数量", hidden = false, width = 110, orderIndex = 22,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_ret_amt", title = "pos退货金额", hidden = false, width = 110, orderIndex = 23,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_send_qty", title = "pos赠送数量", hidden = false, width = 110, orderIndex = 24,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pos_send_amt", title = "pos赠送金额", hidden = false, width = 110, orderIndex = 25,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "settle_qty", title = "结存数量", hidden = false, width = 110, orderIndex = 26,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "settle_amt", title = "结存成本金额", hidden = false, width = 110, orderIndex = 27,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "compute_settle_amt", title = "成本调整金额", hidden = false, width = 110, orderIndex = 28,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "nosettle_amt", title = "不含税结存成本", hidden = false, width = 110, orderIndex = 29,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "settle_amt2", title = "结存售价金额", hidden = false, width = 110, orderIndex = 30,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "oo_qty", title = "其它数量", hidden = false, width = 110, orderIndex = 31,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "oo_amt", title = "其它金额", hidden = false, width = 110, orderIndex = 32,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "avg_cost_amt", title = "销售成本", hidden = false, width = 110, orderIndex = 33,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "avg_profit_amt", title = "销售毛利", hidden = false, width = 110, orderIndex = 34,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                
                new PrintGridColumnDTO { temp_no = -1m, field = "cost_change_amt", title = "成本调整差额", hidden = false, width = 110, orderIndex = 38,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "pi_amt_notax", title = "不含税采购金额", hidden = false, width = 110, orderIndex = 39,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sale_total", title = "销售合计", hidden = false, width = 120, orderIndex = 39,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "branch_clsno", title = "区域编码", hidden = false, width = 90, orderIndex = 40,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "branch_clsname", title = "区域名称", hidden = false, width = 90, orderIndex = 41,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 110, orderIndex = 45,  align="right" ,halign = "center",formatter="amount",sum = "0"}
            };
            // The list is returned in declaration order. Callers get a new list each time, so a
            // change to one result, such as hiding a column, does not carry into the next call.
            return json;
        }


    }

}
