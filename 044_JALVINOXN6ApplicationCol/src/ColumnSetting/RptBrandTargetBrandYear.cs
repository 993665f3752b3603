/*
 * Supplies the grid columns flagged RptBrandTargetBrandYear for yearly brand targets. It matches
 * RptBrandTargetBrandMonth except that the achieved amount and rate come from yearamt and yearper.
 * Get builds six rows from literals on each call and returns them through IColumnSettings, keeping
 * no state.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandTargetBrandYear : IColumnSettings
    {
        /// <summary>
        /// The result is newly allocated on every call and does not depend on any input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All rows are sortable ("1") and printable, and they keep the flag equal to the class
            // name. The period column still reads the field year_month. yearper has an empty
            // formatter, while targetamt and yearamt use amount. orderIndex is contiguous from 0
            // to 5.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="year_month",title="期间",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="code_id",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="codeName",title="品牌名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="targetamt",title="目标销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="yearamt",title="已完成销售额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandYear",field="yearper",title="销售额完成率",width=120,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" }
            };
            // The caller receives and owns the list just built.
            return list;
        }

    }
}
