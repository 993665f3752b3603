/*
 * Gives the fixed three-column layout for the luggage storage flow report: branch code, branch
 * name and storage flow number. orderIndex runs 0 to 2 in list order, and every column is visible,
 * printed and without an editor.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 此报表为行李寄存流水报表
    /// </summary>
    public class RptLuggageQueryDetailSum : IColumnSettings
    {
        //行李寄存流水报表的列设置


        public List<t_sys_grid_column_setting> Get()
        {
            // All three columns use flag "RptLuggageQueryDetailSum". flow_no is shown through the
            // "frt_flow_no" formatter, and every column is sortable.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
			{
			   new t_sys_grid_column_setting{flag= "RptLuggageQueryDetailSum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			   new t_sys_grid_column_setting{flag= "RptLuggageQueryDetailSum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			   new t_sys_grid_column_setting{flag= "RptLuggageQueryDetailSum",field="flow_no",title="寄存流水单号",width=150,align="left",halign="center",formatter="frt_flow_no",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
		};

            // A new list is built on each call, so changes a caller makes to it do not carry into
            // later calls.
            return columns;
        }
    }
}
