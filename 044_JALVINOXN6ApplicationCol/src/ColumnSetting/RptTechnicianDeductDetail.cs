/*
 * Supplies the grid columns for the RptTechnicianDeductDetail report. Get creates eleven
 * t_sys_grid_column_setting objects flagged "RptTechnicianDeductDetail" and returns them via
 * IColumnSettings. The columns run in branch, technician, customer, sheet, service, date, amount
 * and memo order. The list is new on each call and nothing is kept between calls.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Keeps no state; changing the report layout means editing the initializers in Get.
    /// </summary>
    public class RptTechnicianDeductDetail : IColumnSettings
    {
        /// <summary>
        /// The result depends on no input, and every value is a literal, so the method has no empty
        /// or failing case.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0 to 10 in list order. Two entries differ from the plain
            // left-aligned text pattern. oper_date is centered with formatter "date". deduct_amt
            // is right-aligned with formatter "amount" and, alone among these eleven, leaves
            // sortable and checkbox as empty strings instead of "1" and "0". Widths are 100 or
            // 120, and every entry has hidden "0" and isPrint "1".
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="branch_no", title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="branch_name", title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="technician_no", title="技师编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="technician_name", title="技师姓名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="cust_no", title="客户编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="cust_name", title="客户姓名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="sheet_no", title="单号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="server_name", title="服务项目",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="oper_date", title="操作日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="deduct_amt", title="提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=9,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductDetail", field="memo", title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""}
            };
            // Returns the new list; the caller may change it without affecting later calls.
            return list;
        }
    }
}
