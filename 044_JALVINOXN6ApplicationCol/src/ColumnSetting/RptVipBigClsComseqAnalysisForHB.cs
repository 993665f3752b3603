/*
 * Supplies the default grid column layout for the major-category member sales comparison report,
 * identified by the flag "RptVipBigClsComseqAnalysisForHB". The class implements IColumnSettings
 * through one Get method that builds and returns the column list. It keeps no fields, so calls
 * share no state and can happen in any order. The grid opens with three identifying columns:
 * period, major-category code and major-category name. Five measures follow, each shown as a
 * current value, a same-period value and a rate whose title uses 环比 (period-on-period).
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class holds no state. Every entry it builds carries a flag string equal to the class
    /// name, and that string ties the columns to this report's grid. The flag is a literal, so
    /// renaming the class leaves it unchanged; to keep the two aligned, edit both together.
    /// </summary>
    public class RptVipBigClsComseqAnalysisForHB : IColumnSettings
    {
        /// <summary>
        /// Creates a new list of new entity objects on each call. A caller can therefore change a
        /// returned item's width, hidden state or order without affecting what the next call
        /// returns. Get reads no input and has no empty case: the result always holds 18 columns.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Entries are written in display order, and each orderIndex equals the entry's
            // position, from 0 to 17. A measure column's index is 3 + 3g + v. Here g runs 0 to 4
            // over amount, quantity, order count, unit price and member count, and v is 0 for
            // current, 1 for _last and 2 for _rate. For example, cust_qty_rate has g=1 and v=2,
            // giving 8. Rates use the "percent" formatter and amounts and prices use "amount".
            // Quantity and order count use "qty", while member-count columns use formatters named
            // after their own fields.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> tasks = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>()    
            { 
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="period",title="周期",width=100,align="left",halign="center",formatter="period",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="item_clsno",title="大类编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="item_clsname",title="大类名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_amount",title="当前销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_amount_last",title="同期销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_amount_rate",title="销售金额环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_qty",title="当前销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_qty_last",title="同期销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_qty_rate",title="销售数量环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_num",title="当前客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_num_last",title="同期客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_num_rate",title="客单数环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_price",title="当前客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_price_last",title="同期客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="cust_price_rate",title="客单价环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="vip_num",title="当前会员数",width=100,align="right",halign="center",formatter="vip_num",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="vip_num_last",title="同期会员数",width=100,align="right",halign="center",formatter="vip_num_last",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForHB",field="vip_num_rate",title="会员数环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId =""}
            }; 

            // Returns the list exactly as built. If a column is inserted above, every later
            // orderIndex must be shifted so that index and position stay equal.
            return tasks;
        }
    }
}
