/*
 * Supplies the default grid column layout for the salesperson card-issuing report. Get builds a
 * fresh list of five t_sys_grid_column_setting entries. Each entry is tagged with the flag
 * "RptSaleManCreateVip", and orderIndex runs from 0 to 4 in the same order as the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Because it implements IColumnSettings, this layout can be used anywhere that interface is
    /// accepted, with no report-specific code.
    /// </summary>
    public class RptSaleManCreateVip : IColumnSettings
    {
        /// <summary>
        /// 营业员发卡统计，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The text columns are left aligned, and the numeric vipnums count is right aligned.
            // Every column is sortable ("1"), not hidden ("0") and printable ("1"). No column
            // names a formatter or editor.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSaleManCreateVip",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManCreateVip",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManCreateVip",field="sale_id",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleManCreateVip",field="sale_name",title="营业员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},               
                new t_sys_grid_column_setting(){flag="RptSaleManCreateVip",field="vipnums",title="会员发卡数量",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
            };
            // Both the list and its entries are built anew on every call, so a caller can change
            // them without affecting what later calls return.
            return ret;
        }
    }
}
