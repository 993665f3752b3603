/*
 * Defines the grid columns for a per-branch sales performance report. RptBranchPerformance
 * implements IPrintSettings, and its Get method returns 23 fixed PrintGridColumnDTO entries. The
 * columns follow each branch's stock through a period: opening quantity and amount, purchases,
 * transfers in, sales, transfers out, other movements, losses, branch costs and closing stock,
 * then net profit and sales cost with their rates. All values are literals, and a new list is
 * built on every call, so callers get identical, independent lists and no state is shared between
 * calls. These entries don't set temp_no, so it keeps whatever default PrintGridColumnDTO gives
 * it.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using JALVINO.XN6.PublicComponent.CommonMethod;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店销售绩效表,报表设置
    /// </summary>
    public class RptBranchPerformance : IPrintSettings
    {
        //获取数据列定义
        public List<PrintGridColumnDTO> Get()
        {
            // Each column's formatter matches its kind. It is "qty" for quantities and "amount"
            // for money, such as init_amt, pi_amt, pos_amt, branch_cost and profit_amt. It is
            // "percent" for the four rates: loss_rate, branch_cost_rate, profit_rate and avg_rate.
            // branch_no is the only column with formatter "branch_no", and branch_name uses an
            // empty one. Not every quantity has an amount beside it: di_qty and do_qty stand
            // alone, while init, pi, pos, oo, loss and settle each come as a quantity followed by
            // an amount. orderIndex runs 0 to 22 in the order the entries are written.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            { 
                new PrintGridColumnDTO()  {
                    // The two branch columns are 120 wide and aligned left. Every other column is
                    // aligned right. Most are 110 wide, but oo_amt and loss_amt are 90. The
                    // properties in each entry are written in a different order from the other
                    // report classes, but that has no effect, because an object initializer sets
                    // each named property no matter where it appears. Every entry sets hidden =
                    // false, halign "center" and sum "0".
                    field = "branch_no",
                    title = "分店编号",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "branch_no",
                    hidden = false,
                    orderIndex = 0,
                    sum = "0"
                },
                new PrintGridColumnDTO() {
                    field = "branch_name",
                    title = "分店名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "init_qty",
                    title = "期初数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 2,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "init_amt",
                    title = "期初金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 3,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "pi_qty",
                    title = "采购数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 4,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "pi_amt",
                    title = "采购金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 5,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "di_qty",
                    title = "调拨入库",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 6,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "pos_qty",
                    title = "销售数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 7,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "pos_amt",
                    title = "销售金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 8,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "do_qty",
                    title = "调拨出库",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 9,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "oo_qty",
                    title = "其他数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 10,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "oo_amt",
                    title = "其他金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 11,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "loss_qty",
                    title = "损耗数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 12,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "loss_amt",
                    title = "损耗金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 13,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "loss_rate",
                    title = "损耗率",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 14,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "branch_cost",
                    title = "门店费用",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 15,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "branch_cost_rate",
                    title = "费用率",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 16,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "settle_qty",
                    title = "结存数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 17,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "settle_amt",
                    title = "结存金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 18,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "profit_amt",
                    title = "净利金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 19,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "profit_rate",
                    title = "净利率",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 20,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "avg_cost_amt",
                    title = "销售成本",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 21,
                    sum = "0"
                },
                new PrintGridColumnDTO()  {
                    field = "avg_rate",
                    title = "销售毛利率",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 22,
                    sum = "0"
                }
            };
           
            // The caller gets a newly built list. A column added after avg_rate would take
            // orderIndex 23 to keep orderIndex equal to list position.
            return list;
        }
    }
}
