/*
 * Defines the six-column grid layout for the wholesale profit summary analysed by customer, each
 * column carrying the flag "RptWholesaleProfitSummarycustAnalyze". It has the same shape as the
 * branch analysis layout, with customer code and name replacing the branch columns. Only the
 * widths of the first, third and fifth columns differ.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;
using System.Web.Script.Serialization;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col.DataReportSrv;
using JALVINO.XN6.Application.Col.DataReportSrv.Interface;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptWholesaleProfitSummarycustAnalyze : IColumnSettings
    {
        /// <summary>
        /// Needs no state or earlier call, and builds a new list each time it runs.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // supcust_no and sup_name are the only sortable columns ("1"); the figure columns use
            // an empty sortable. sup_name and send_qty set cellCss to "ggCss". orderIndex skips 2,
            // 6 and 7, as in the branch and sheet layouts. Widths total 120+120+90+120+130+100 =
            // 680, the same sum as the branch layout even though the individual widths differ.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="supcust_no",title="客户编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="real_qty",title="批发数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="send_qty",title="批发赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="sub_amt",title="批发金额",width=130,align="right",halign="center",formatter="amt",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarycustAnalyze",field="profit_perrate",title="毛利率",width=100,align="center",halign="center",formatter="colorLabel",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            };
            // Hands the caller its own list instance, so later changes made by that caller stay
            // local to it.
            return Cols;
        }
    }
}
