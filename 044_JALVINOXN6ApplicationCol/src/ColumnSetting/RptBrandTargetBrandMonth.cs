/*
 * Supplies the grid columns flagged RptBrandTargetBrandMonth: period, brand code and name, target
 * amount, the amount reached for the month, and its completion rate. Get builds six settings rows
 * from literals on each call and returns them through IColumnSettings, with no state kept.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 品牌销售分析
    /// </summary>
    public class RptBrandTargetBrandMonth : IColumnSettings
    {
        /// <summary>
        /// Each call allocates new rows, so callers may change them freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the brand sales analysis layouts, every row here has sortable "1". monthamt
            // and targetamt use the amount formatter. monthper has an empty formatter, so it gets
            // no amount or qty formatting. orderIndex runs 0 to 5 with no gaps, in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="year_month",title="期间",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="code_id",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="codeName",title="品牌名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="targetamt",title="目标销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="monthamt",title="已完成销售额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBrandTargetBrandMonth",field="monthper",title="销售额完成率",width=120,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" }
            };
            // The freshly built list goes straight to the caller.
            return list;
        }

    }
}
