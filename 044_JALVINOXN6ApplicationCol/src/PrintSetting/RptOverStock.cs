/*
 * Supplies the default print column layout for an overstock report as a fixed list of seventeen
 * grid column descriptors. Each descriptor ties a data field name to a Chinese header title, a
 * body alignment, a display formatter, a width and an orderIndex position. Every entry has temp_no
 * -1, sum "0", a centred header and hidden false, so the entries differ only in field, title,
 * alignment, formatter, width and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Implements IPrintSettings through its single public method Get, and holds no fields or state
   /// between calls.
   /// </summary>
   public class RptOverStock:IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that reorders, hides or resizes entries in
        /// the returned list changes only its own copy, and the result is never empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The four quantity columns (stock_qty, f_sale_qty, sale_qty, d_pi_qty) are
            // right-aligned with formatter "qty". Codes, names and dates are left-aligned with an
            // empty formatter, so e_oper_date, oper_date and build_date get no date formatting
            // here. The widths add up to 1523
            // (80+80+110+130+67+79+103+79+103+79+110+103+80+80+80+80+80).
            List<PrintGridColumnDTO> l_columns = new List<PrintGridColumnDTO>(){ 
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title = "仓库编码",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=0 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title = "仓库名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=1 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_no", title = "货号",align="left",halign="center",formatter="",width=110,hidden=false, orderIndex=2 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_name", title = "品名",align="left",halign="center",formatter="",width=130,hidden=false, orderIndex=3 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="stock_qty", title = "库存数量",align="right",halign="center",formatter="qty",width=67,hidden=false, orderIndex=4 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="f_sale_qty", title = "期间销售量",align="right",halign="center",formatter="qty",width=79,hidden=false, orderIndex=6 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="e_oper_date", title = "最近销售日期",align="left",halign="center",formatter="",width=103,hidden=false, orderIndex=7 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_qty", title = "最近销售数量",align="right",halign="center",formatter="qty",width=79,hidden=false, orderIndex=8 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_date", title = "最近进货日期",align="left",halign="center",formatter="",width=103,hidden=false, orderIndex=9 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="d_pi_qty", title = "最近进货数量",align="right",halign="center",formatter="qty",width=79,hidden=false, orderIndex=10 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_subno", title = "自编码",align="left",halign="center",formatter="",width=110,hidden=false, orderIndex=11 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="build_date", title = "引进日期",align="left",halign="center",formatter="",width=103,hidden=false, orderIndex=12 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_size", title = "规格",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=13, sum="0"},
             new PrintGridColumnDTO() {  temp_no=-1,field="item_clsno", title = "类别",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=14, sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_clsname", title = "类别名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=15, sum="0"},
             new PrintGridColumnDTO() {  temp_no=-1,field="item_brand", title = "品牌",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=16, sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="item_brandname", title = "品牌名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=17, sum="0"}
            };
            return l_columns;
        }
    }
}
