/*
 * Supplies the default grid columns for the year-on-year variant of the major-category member
 * sales comparison, under the flag "RptVipBigClsComseqAnalysisForTB". Its single Get method builds
 * the full column list on each call and keeps nothing between calls. The field names, widths,
 * formatters and order match the period-on-period report column for column. Only the flag differs,
 * along with the rate titles, which say 同比 (year-on-year) instead of 环比. A grid bound to either
 * report therefore reads the same data fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields and does no work beyond Get. Every column it returns is tagged with
    /// the flag "RptVipBigClsComseqAnalysisForTB", which must stay distinct from the
    /// period-on-period report's flag so the two grid layouts do not mix.
    /// </summary>
    public class RptVipBigClsComseqAnalysisForTB : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list every time, so edits a caller makes to the returned entities stay
        /// local to that caller. No argument is taken and no case yields an empty or partial
        /// result: the method returns 18 entries.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // The list holds three leading text columns (period, category code, category name) and
            // then five measure triples. Each triple is ordered current, _last, then _rate, so
            // cust_price sits at 12, cust_price_last at 13 and cust_price_rate at 14. The leading
            // columns set sortable and checkbox to "0", while the measure columns leave both as
            // empty strings. All 18 entries are visible (hidden "0") and printable (isPrint "1"),
            // and every column is 100 wide with centred headers.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> tasks = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>()    
            { 
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="period",title="周期",width=100,align="left",halign="center",formatter="period",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="item_clsno",title="大类编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="item_clsname",title="大类名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_amount",title="当前销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_amount_last",title="同期销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_amount_rate",title="销售金额同比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_qty",title="当前销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_qty_last",title="同期销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_qty_rate",title="销售数量同比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_num",title="当前客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_num_last",title="同期客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_num_rate",title="客单数同比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_price",title="当前客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_price_last",title="同期客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="cust_price_rate",title="客单价同比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="vip_num",title="当前会员数",width=100,align="right",halign="center",formatter="vip_num",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="vip_num_last",title="同期会员数",width=100,align="right",halign="center",formatter="vip_num_last",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBigClsComseqAnalysisForTB",field="vip_num_rate",title="会员数同比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId =""}
            }; 

            // Hands back the list. Any column added above needs its own unique orderIndex, and the
            // entries after it need renumbering, so that orderIndex keeps matching list position.
            return tasks;
        }
    }
}
