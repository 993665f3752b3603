/*
 * Supplies the fixed grid column definitions for the summary form of the supplier payment report.
 * It keeps branch and supplier identity plus the four amount fields, and drops dates, document
 * numbers and memo. Get builds a new list of t_sys_grid_column_setting objects on every call and
 * holds no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// All entries use this class's name as flag.
    /// </summary>
    public class RptHisFundsSumQuery : IColumnSettings
    {
        /// <summary>
        /// Returns eight entries with contiguous orderIndex 0 through 7. Branch columns come first
        /// here, at 0 and 1, while the detailed report places them at 10 and 11.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Field names, titles, widths and formatters match the detailed report, for example
            // should_amt at width 100 with "amount". Only orderIndex differs, and no entry sets
            // cellCss. The comma after the last element adds no element.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="branch_name",title="分店名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="supcust_no",title="供应商编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="sup_name",title="供应商名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="should_amt",title="应付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="already_amt",title="已付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsSumQuery",field="not_pay_amt",title="未付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            };
            // Built per call, so the returned list belongs to the caller.
            return temp;
        }
    }
}
