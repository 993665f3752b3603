/*
 * Defines the default grid columns for the RptSupcustPayWay report as a fresh list of eight
 * t_sys_grid_column_setting entries. They cover warehouse code and name, supplier code and name,
 * business mode, payment method code and name, and an allocated amount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; all of its data lives in the list that Get builds.
    /// </summary>
    public class RptSupcustPayWay : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike RptStopOrderQuery, orderIndex here starts at 1 and runs to 8 in list order.
            // Every column is sortable, visible and printable, with centred headers. Only
            // assign_amount is right-aligned with the "amount" formatter. branch_name, sup_name,
            // sale_way and pay_name are the wide columns at 130, and the other four are 80.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "branch_no",title = "仓库编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "branch_name",title = "仓库名称",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "supcust_no",title = "供应商编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "sup_name",title = "供应商名称",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "sale_way",title = "经营方式",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "pay_way",title = "付款方式",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "pay_name",title = "付款方式名称",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupcustPayWay",field = "assign_amount",title = "分摊金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = "", }
            };

            // Each call hands back a newly built list, so changes a caller makes to the entries
            // stay local to that call's result.
            return lstRtn;
        }
    }
}
