/*
 * Supplies the default grid columns for the branch-level member sales comparison report, under the
 * flag "RptVipBranchComseqAnalysisForHB". Get builds the column list on each call and shares no
 * state. The first three columns identify the row by period, branch code and branch name. Five
 * measures follow: sales amount, sales quantity, order count, unit price and member count. Each
 * measure appears as a current, a same-period and a period-on-period (环比) rate column. Apart from
 * the branch columns and the flag, this layout matches the major-category comparison report.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Application;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields. Every column carries the literal flag
    /// "RptVipBranchComseqAnalysisForHB", which links these settings to the branch report's grid
    /// regardless of the class name.
    /// </summary>
    public class RptVipBranchComseqAnalysisForHB : IColumnSettings
    {
        /// <summary>
        /// Builds new entity objects on each call, so callers can adjust a returned column without
        /// altering later results. No input is used and the result always contains 18 columns.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Columns are listed in display order, with orderIndex equal to position. A measure
            // column's index is 3 + 3g + v, where g counts amount, quantity, order count, unit
            // price and member count from 0, and v is 0, 1 or 2 for current, _last and _rate. For
            // example, cust_num_last is g=2 and v=1, giving 10. Rate columns use "percent", and
            // amount and price columns use "amount". Member counts use formatters named after
            // their own fields. The three leading columns set sortable and checkbox to "0", while
            // the measures leave both empty.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> tasks = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>()    
            { 
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="period",title="周期",width=100,align="left",halign="center",formatter="period",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_amount",title="当前销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_amount_last",title="同期销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_amount_rate",title="销售金额环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_qty",title="当前销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_qty_last",title="同期销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_qty_rate",title="销售数量环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_num",title="当前客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_num_last",title="同期客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_num_rate",title="客单数环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_price",title="当前客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_price_last",title="同期客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="cust_price_rate",title="客单价环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="vip_num",title="当前会员数",width=100,align="right",halign="center",formatter="vip_num",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="vip_num_last",title="同期会员数",width=100,align="right",halign="center",formatter="vip_num_last",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBranchComseqAnalysisForHB",field="vip_num_rate",title="会员数环比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId =""}
            }; 

            // Returns the list as built. Inserting a column means renumbering every later
            // orderIndex so that index and position stay equal.
            return tasks;
        }
    }
}
