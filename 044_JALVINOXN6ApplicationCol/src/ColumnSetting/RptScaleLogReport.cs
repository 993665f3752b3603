/*
 * Defines the eleven columns of the grid tagged "RptScaleLogReport" through IColumnSettings. Get
 * builds a fresh list on each call, with orderIndex 0 to 10 in list order. Every entry sets
 * sortable, checkbox and hidden to "0" and isPrint to "1". All columns are left-aligned with
 * centred headers, including the date columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 电子秤补传日志报表
    /// </summary>
    public class RptScaleLogReport : IColumnSettings
    {

        /// <summary>
        /// Get has no parameters and reads no fields, so two calls return equal but separate lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="branch_no",title="门店编号",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="scale_code",title="称类型",width=120,align="left",halign="center",formatter="scaleCode",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="scale_id",title="称ID",width=70,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="scale_name",title="称名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="ip_addr",title="称IP地址",width=120,align="left",halign="center",formatter="ip",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="sheet_no",title="单据号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="is_exp",title="是否异常",width=80,align="left",halign="center",formatter="isExp",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="oper_date",title="操作日期",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="last_date",title="最后补传日期",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting() {flag="RptScaleLogReport",field="memo",title="备注",width=200,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}

            };
            // The list is returned exactly as built, so its order is the display order. Every
            // entry leaves operId empty, and nothing here filters by it.
            return retList;
        }
    }
}
