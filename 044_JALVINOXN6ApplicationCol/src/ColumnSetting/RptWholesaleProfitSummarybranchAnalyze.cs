/*
 * Defines the six-column grid layout for the wholesale profit summary analysed by branch. The
 * columns are branch code and name, wholesale quantity, gift quantity, amount and profit rate, and
 * each carries the flag "RptWholesaleProfitSummarybranchAnalyze". Get is the only member and needs
 * no setup or call order.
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
    /// Exposes its layout through IColumnSettings, the same interface the sibling layout classes
    /// implement.
    /// </summary>
    public class RptWholesaleProfitSummarybranchAnalyze : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the two branch columns set sortable to "1"; the four figure columns leave it as
            // an empty string. branch_name and send_qty are the only entries that set cellCss,
            // with "ggCss". profit_perrate is centred and uses "colorLabel", while the quantity
            // and amount columns are right-aligned with "qty" and "amt". Widths total
            // 100+140+100+120+120+100 = 680.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="branch_name",title="门店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="real_qty",title="批发数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="send_qty",title="批发赠送数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="",cellCss="ggCss"},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="sub_amt",title="批发金额",width=120,align="right",halign="center",formatter="amt",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptWholesaleProfitSummarybranchAnalyze",field="profit_perrate",title="毛利率",width=100,align="center",halign="center",formatter="colorLabel",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            };
            // Returns the freshly built list directly; nothing is cached on the instance, so each
            // call allocates six new setting objects.
            return Cols;
        }

    }
}
