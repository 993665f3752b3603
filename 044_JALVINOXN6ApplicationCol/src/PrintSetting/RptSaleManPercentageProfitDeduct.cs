/*
 * Lists the print grid columns for a salesperson gross-profit commission report. Branch,
 * salesperson and item identity columns come first, followed by quantity, sales, profit and
 * commission figures, percentage shares within the store, split commission, and a plan and memo
 * column. Get creates a new list with new column objects on every call. No entry sets sum, so that
 * property keeps whatever default PrintGridColumnDTO gives it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManPercentageProfitDeduct : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads no state; the result depends only on the literals below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first eight columns are text, left aligned and 80 wide except item_name at 100.
            // From sale_qty on, the figure columns are right aligned and carry a formatter name:
            // qty for the quantity, amount for money values, and percent for the rate and share
            // columns.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no =-1,field = "branch_no",title = "分店编码",width = 80,align = "left",halign="center",orderIndex=0,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "branch_name",title = "分店名称",width = 80,align = "left",halign="center",orderIndex=1,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_id",title = "营业员编号",width = 80,align = "left",halign="center",orderIndex=2,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_name",title = "营业员名称",width = 80,align = "left",halign="center",orderIndex=3,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "item_no",title = "货号",width = 80,align = "left",halign="center",orderIndex=4,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "item_name",title = "品名",width = 100,align = "left",halign="center",orderIndex=5,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "unit_no",title = "单位",width = 80,align = "left",halign="center",orderIndex=6,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "item_size",title = "规格",width = 80,align = "left",halign="center",orderIndex=7,formatter="",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_qty",title = "销售数量",width = 90,align = "right",halign="center",orderIndex=8,formatter="qty",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_money",title = "销售金额",width = 90,align = "right",halign="center",orderIndex=9,formatter="amount",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "profit_amt",title = "毛利",width = 90,align = "right",halign="center",orderIndex=9,formatter="amount",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "profit_deduct_amt",title = "毛利提成金额",width = 90,align = "right",halign="center",orderIndex=10,formatter="amount",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "profit_deduct_rate",title = "毛利提成比率",width = 90,align = "right",halign="center",orderIndex=11,formatter="percent",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_qty_rate",title = "销售数量本店占比",width = 120,align = "right",halign="center",orderIndex=12,formatter="percent",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "sale_money_rate",title = "销售金额本店占比",width = 120,align = "right",halign="center",orderIndex=13,formatter="percent",hidden=false },
                 new PrintGridColumnDTO() { temp_no =-1,field = "deduct_amt_rate",title = "提成金额本店占比",width = 120,align = "right",halign="center",orderIndex=14,formatter="percent",hidden=false },
                new PrintGridColumnDTO() { temp_no =-1,field = "break_amt",title = "分成提成金额",width = 90,align = "right",halign="center",orderIndex=15,formatter="amount",hidden=false },
                 new PrintGridColumnDTO() { temp_no =-1,field = "plan_memo",title = "方案及备注",width = 220,align = "right",halign="center",orderIndex=16,formatter="",hidden=false }
            };
            // The list holds eighteen entries in declared order. The three store-share columns are
            // widened to 120 and plan_memo to 220, while the other figure columns use 90.
            return result;
        }

    }
}
