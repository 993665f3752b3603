/*
 * Lays out the item-level wholesale profit grid under the flag
 * "RptWholesaleProfitSummaryitemAnalyze", the widest of these layouts at sixteen columns. Twelve
 * left-aligned, sortable descriptive columns come first: branch, item code and name, sub code and
 * sub name, unit, size, class code and name, and brand code and name. Four figure columns follow:
 * wholesale quantity, gift quantity, amount and profit rate. Get builds the whole list from
 * literals on each call, with no input or shared state.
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
    /// Implements IColumnSettings like the other layout classes, so it can be requested through the
    /// same interface by anything holding that type.
    /// </summary>
    public class RptWholesaleProfitSummaryitemAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call; callers may change it freely without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts 0 to 14 without gaps through sub_amt, then jumps to 17 for
            // profit_perrate. The jump means orderIndex cannot be used as a list position: there
            // are only sixteen entries, so no valid index 17 exists. Three entries set cellCss to
            // "ggCss": branch_name, item_brandname and send_qty. The descriptive columns all use
            // sortable "1" and an empty formatter. The figure columns leave sortable empty and
            // format with "qty", "amt" or "colorLabel". Summed widths come to 1570, so this grid
            // is over twice as wide as the 680 of the branch and customer layouts.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="branch_name",title="门店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_name",title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_subname",title="简称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="real_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="send_qty",title="批发赠送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="sub_amt",title="批发金额",width=80,align="right",halign="center",formatter="amt",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummaryitemAnalyze",field="profit_perrate",title="毛利率",width=80,align="center",halign="center",formatter="colorLabel",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            };
            // No filtering or ordering is applied before returning; entries come back in the order
            // they are written above.
            return Cols;
        }

    }
}
