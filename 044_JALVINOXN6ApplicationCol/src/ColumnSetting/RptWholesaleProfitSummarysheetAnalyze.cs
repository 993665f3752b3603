/*
 * Defines the grid layout for the wholesale profit summary analysed by sheet, under the flag
 * "RptWholesaleProfitSummarysheetAnalyze". It has sheet number and sheet name followed by the same
 * four figure columns as the branch and customer layouts. Get builds it from literals with no
 * shared state.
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
    /// <summary>
    /// Implements IColumnSettings, the shared interface for these column layout providers.
    /// </summary>
    public class RptWholesaleProfitSummarysheetAnalyze : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no is the widest column here at 150, and widths total 150+120+100+120+120+100
            // = 710. The sortable flag is "1" for the two sheet columns and empty for the figures.
            // sheet_name and send_qty carry cellCss "ggCss". orderIndex uses 0, 1, 3, 4, 5, 8, the
            // same sequence as the branch and customer layouts.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="sheet_name",title="单据名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="real_qty",title="批发数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="send_qty",title="批发赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="sub_amt",title="批发金额",width=120,align="right",halign="center",formatter="amt",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarysheetAnalyze",field="profit_perrate",title="毛利率",width=100,align="center",halign="center",formatter="colorLabel",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            };
            // Each call returns a distinct list, so shared mutation across callers cannot occur
            // through this method.
            return Cols;
        }

    }
}
