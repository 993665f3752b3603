/*
 * Adjusts the columns of the item-by-supplier report for the current operator. Base processing of
 * cols comes first. The operator is then loaded through OperService. When operId equals "1001",
 * isAdmin is set; for any other id the operator's branch_no is kept in branchNo. Nine column
 * settings flagged "RptItemNoSupcust" follow, numbered 0 to 8 in display order. They cover
 * supplier code and name, mnemonic code, delivery and settlement cycles, business mode and
 * salesperson.
 */
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Application.Core.Admin;


namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// Plugs report-specific column handling into the base grid column control by overriding its
    /// operator-rights hook.
    /// </summary>
    public class RptItemNoSupcustGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 进一步处理栏目的列表，和操作员的权限相结合
        /// </summary>
        /// <param name="cols"></param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs the shared base processing on cols first, before this report's own steps.
            base.DealColumnsWithOperRights(operId, cols);

            // Each call constructs its own service instances; nothing is cached between calls.
            BranchService branchCoManage = new BranchService();
            OperService operCoManage = new OperService();
            // This lookup happens for every operId, even "1001", whose record is not read
            // afterwards.
            t_sys_operator operCoEntity = operCoManage.GetOperator(operId);
            // Defaults to an empty string, which is what remains when operId is "1001".
            string branchNo = "";

            bool isAdmin = false;
            // Exact string match only, so variants of "1001" with padding are treated as other
            // operators.
            if (operId == "1001")
            {
                isAdmin = true;
            }
            else
            {
                // The branch is taken from the fetched operator entity.
                branchNo = operCoEntity.branch_no;
            }

            //编码
            var eSupplierNo = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "supcust_no",
                title = "编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                operId = ""
            };

            // Main supplier name column, orderIndex 1. All nine columns share flag, alignment,
            // header alignment, hidden "0" and isPrint "1", and they differ only in field, title,
            // width and orderIndex.
            var eBrName = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "sup_name",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                operId = ""
            };


            // Mnemonic code column at orderIndex 2.
            var eSubNo = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "sub_no",
                title = "助记码",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                operId = ""
            };
            // Delivery cycle in days, at orderIndex 3.
            var ePOCycle = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "po_cycle",
                title = "送货周期(天)",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            // Business mode column, width 90.
            var eSaleway = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "sale_way",
                title = "经营方式",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };
            // Salesperson column bound to oper_name, at orderIndex 5.
            var eSaleCycle = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "oper_name",
                title = "业务员",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };

            // Settlement method column at orderIndex 6.
            var eCheckOutFlag = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "check_out_flag",
                title = "结算方式",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };
            // Settlement cycle column at orderIndex 7.
            var eCheckOutDay = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "check_out_day",
                title = "结账周期",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };

            // Monthly settlement cycle column, closing the sequence at orderIndex 8.
            var eCheckOutDate = new t_sys_grid_column_setting()
            {
                flag = "RptItemNoSupcust",
                field = "check_out_date",
                title = "月结账周期",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
        }
    }
}
