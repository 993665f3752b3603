/*
 * Defines the eleven columns of the grid tagged "JiCiPackageQueryGrid" for the IColumnSettings
 * contract. Get returns them as a new list in which position and orderIndex agree, 0 through 10,
 * and every flag is set to the class name. Every entry has sortable "1", hidden "0" and isPrint
 * "1", with empty editor and editable strings, so no column is set up for in-place editing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class JiCiPackageQueryGrid : IColumnSettings
    {

        /// <summary>
        /// No state is kept between calls; the list and its entries are created fresh each time Get
        /// runs.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()

        {
            // consum_amt and sale_amt are the two right-aligned money columns and share the amount
            // formatter. package_no uses sheetNo, approve_flag uses planApproveStatus and
            // stop_flag uses fstatus, while the remaining columns leave the formatter empty.
            // Widths range from 70 for the two status columns to 120 for the name and memo
            // columns.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="package_no",title="套餐编号",width=100,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="package_name",title="套餐名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="consum_amt",title="套餐价值",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="sale_amt",title="套餐售价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="package_type",title="套餐类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="pack_way",title="消费类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=7,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="approve_flag",title="审核状态",width=70,align="left",halign="center",formatter="planApproveStatus",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=8,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="stop_flag",title="套餐状态",width=70,align="left",halign="center",formatter="fstatus",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=9,operId=""},
            new t_sys_grid_column_setting() {flag="JiCiPackageQueryGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=10,operId=""}
            };

            // The entries are already in orderIndex order, so a caller that keeps list order and
            // one that sorts by orderIndex get the same sequence.
            return retList;
        }
    }
}
