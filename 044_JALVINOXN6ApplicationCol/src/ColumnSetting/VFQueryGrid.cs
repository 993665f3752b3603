/*
 * Supplies the column layout for a grid of sheet records. Get builds nine rows flagged
 * "VFQueryGrid" and returns them in a new list on every call. No row sets an editor, so this
 * layout only describes display, whereas VFGrid names an editor on every column.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so the layout cannot vary between instances.
    /// </summary>
    public class VFQueryGrid : IColumnSettings
    {
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // sheet_no uses the sheetNo formatter, approved uses the approved formatter and is
            // centred, sheet_amt uses amount, and oper_date uses date. The remaining columns have
            // no formatter. oper_name is the only hidden column. sortable is "1" on six rows but
            // is an empty string on oper_name, confirm_manName and memo. checkbox is an empty
            // string throughout.
            var columnS = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>(){
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="sheet_no", title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="branch_name", title="所属机构",width=139,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="approved", title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="sheet_amt", title="单据金额",width=118,align="left",halign="right",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="vip_name", title="会员名",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="oper_name", title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="oper_date", title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="confirm_manName", title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="VFQueryGrid", field="memo", title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}, 
                                         };
            // Hands back the list built above; each call yields independent objects.
            return columnS;

        }
    }
}
