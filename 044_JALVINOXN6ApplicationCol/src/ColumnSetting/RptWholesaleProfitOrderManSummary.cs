/*
 * Supplies the grid column layout for a wholesale profit summary grouped by order man. A single
 * Get call builds a fresh list of five column settings, each tagged with the flag
 * "RptWholesaleProfitOrderManSummary": two identifying text columns followed by quantity, amount
 * and profit-rate figures.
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
    /// Implements IColumnSettings, so callers can fetch this layout through the same interface as
    /// the other column-setting classes in this namespace.
    /// </summary>
    public class RptWholesaleProfitOrderManSummary : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that edits, removes or reorders the
        /// returned columns does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 7, 8, 11, so it is a stored position value and not the list
            // index. The checkbox of real_qty is "" while the other four use "0". The widths add
            // up to 90+120+80+80+80 = 450.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitOrderManSummary",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitOrderManSummary",field="oper_name",title="业务员姓名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitOrderManSummary",field="real_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitOrderManSummary",field="sub_amt",title="销售金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitOrderManSummary",field="profit_per",title="毛利率",width=80,align="right",halign="center",formatter="profitRate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            };
            return Cols;
        }

    }
}
