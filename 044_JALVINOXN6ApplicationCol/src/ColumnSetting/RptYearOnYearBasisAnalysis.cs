/*
 * Provides the column layout tagged "RptYearOnYearBasisAnalysis": branch number and name, followed
 * by three groups for sales sum, profit and profit rate. Each group holds a this-year column, a
 * last-year column and a comparison column. Get returns a new list of these 11 columns on each
 * call, with nothing shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and keeps no fields.
    /// </summary>
    public class RptYearOnYearBasisAnalysis : IColumnSettings 
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts here, every column sets sortable="1". All columns are left
            // aligned, numeric ones included, with no editor and none hidden, and orderIndex runs
            // 0 to 10 without gaps. Sums and profits use the amount formatter, while the three
            // *_basis columns and both profit-rate columns use rate. The comparison columns are 80
            // wide, against 100 for the yearly figures.
            var list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="branch_no",title="分店编号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="branch_name",title="分店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="thisyear_salesum",title="今年销售额累计",width=100,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="lastyear_salesum",title="去年销售额累计",width=100,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="salesum_basis",title="销售额同比",width=80,align="left",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="thisyear_profit",title="今年毛利额累计",width=100,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="lastyear_profit",title="去年毛利额累计",width=100,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="profit_basis",title="毛利额同比",width=80,align="left",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="thisyear_profitrate",title="今年毛利率累计",width=100,align="left",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="lastyear_profitrate",title="去年毛利率累计",width=100,align="left",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptYearOnYearBasisAnalysis",field="profitrate_basis",title="毛利率同比",width=80,align="left",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
            };

            // Each call hands back a newly built list, so callers can alter it freely.
            return list;
        }
    }
}
