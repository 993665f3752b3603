/*
 * Builds the print columns for a branch sales summary that repeats one set of metrics three times.
 * After branch number and name comes a base block: sale amount, share, quantity, profit and
 * profit-percent. The same five fields follow with an m2m_ prefix and then a y2y_ prefix, and each
 * of those two blocks ends with an extra inc_percent column. Titles repeat across the blocks, so
 * only the field name separates, for example, sale_amt from m2m_sale_amt. All nineteen entries are
 * centered, have temp_no -1 and are 80 wide, except branch_name at 120.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no state; every Get call returns new descriptors.
    /// </summary>
    public class RptSaleSummaryBranchAnalyze : IPrintSettings
    {
        /// <summary>
        /// Only the first three entries get distinct orderIndex values: branch_no 0, branch_name 1
        /// and sale_amt 2. All sixteen columns after sale_amt share orderIndex 3, so orderIndex
        /// gives them no order among themselves, and their list sequence is the only order this
        /// method sets.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Formatter keys follow one pattern per metric. amt is used for amounts and profit,
            // percentSymbol for the share columns, qty for quantities, colorLabel for
            // profit-percent and incLabel for the two inc_percent columns. Adding another block
            // means copying those keys together with the prefixed field names.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_no"       , title="门店编号",  width=80,align="center",halign="center",formatter="", hidden=false, orderIndex=0},//门店编号
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_name"     , title="门店名称" , width=120,align="center",halign="center",formatter="", hidden=false, orderIndex=1},//门店名称
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_amt"       , title="销售" ,  width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=2},//销售
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_percent"        , title="占比" ,  width=80,align="center",halign="center",formatter="percentSymbol", hidden=false, orderIndex=3},//占比
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_qty"       , title="销量" ,  width=80,align="center",halign="center",formatter="qty", hidden=false, orderIndex=3},//销量
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_profit"       , title="利润"  , width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=3},//利润
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_profit_percent"       , title="毛利率" ,  width=80,align="center",halign="center",formatter="colorLabel", hidden=false, orderIndex=3},//毛利率
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_sale_amt"       , title="销售" ,  width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_sale_percent"        , title="占比" ,  width=80,align="center",halign="center",formatter="percentSymbol", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_sale_qty"       , title="销量" ,  width=80,align="center",halign="center",formatter="qty", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_sale_profit"       , title="利润"  , width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_sale_profit_percent"       , title="毛利率" ,  width=80,align="center",halign="center",formatter="colorLabel", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="m2m_inc_percent"       , title="增长率" ,  width=80,align="center",halign="center",formatter="incLabel", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_sale_amt"       , title="销售",  width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=3},//销售
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_sale_percent"       , title="占比" ,  width=80,align="center",halign="center",formatter="percentSymbol", hidden=false, orderIndex=3},//占比
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_sale_qty"       , title="销量",  width=80,align="center",halign="center",formatter="qty", hidden=false, orderIndex=3},//销量
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_sale_profit"       , title="利润",  width=80,align="center",halign="center",formatter="amt", hidden=false, orderIndex=3},//利润
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_sale_profit_percent"       , title="毛利率" ,  width=80,align="center",halign="center",formatter="colorLabel", hidden=false, orderIndex=3},//毛利率
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="y2y_inc_percent"       , title="增长率" ,  width=80,align="center",halign="center",formatter="incLabel", hidden=false, orderIndex=3},//增长率

            };

            // Nineteen entries are always returned.
            return listColumn;
        }
    }
}
