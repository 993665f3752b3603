/*
 * Builds the column list for a sheet-number selection grid, driven by the sheet type given to the
 * constructor and by system settings. Spec always adds the two branch columns. It then adds
 * customer, memo, voucher-usage and original-sheet columns as the sheet type and settings allow,
 * and changes some widths for MD. Finally it marks every column in the list sortable. With the
 * parameterless constructor the sheet type stays empty, so none of the type-specific columns are
 * added.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DISelectSheetNoGridColumnSpec : IGridColumnSpec
    {
        
        /// <summary>
        /// Compared by exact string with "SONew", "DO" and "MD"; any other value, including the
        /// empty default, matches none of them.
        /// </summary>
        private string sheetType = string.Empty;
        public DISelectSheetNoGridColumnSpec() { }
        public DISelectSheetNoGridColumnSpec(string sheetType)
        {
            this.sheetType = sheetType;
        }

        /// <summary>
        /// Adds to whatever IList the caller passes, in place, without checking for existing
        /// entries, so calling it twice on one list appends the columns twice.
        /// </summary>
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var sysSetting = new SysSettingService();

            var colbranchName = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "branch_name",
                title = "调出仓库",
                width = 60,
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
                operId = "",
            };

            var colDBranchName = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "d_branch_name",
                title = "收货仓库",
                width = 60,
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
                operId = "",
            };

            var colSupName = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "sup_name",
                title = "客户名称",
                width = 60,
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
                operId = "",
            };
            var colUsedVoucherText = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "Used_VoucherText",
                title = "是否引用",
                width = 60,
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
                operId = "",
            };
            // Used_Voucher is hidden, zero width and not printed. It is always added together with
            // the visible Used_VoucherText column.
            var colUsedVoucher = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "Used_Voucher",
                title = "",
                width = 0,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 6,
                operId = "",

            };
            var colMemo = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "memo",
                title = "备注",
                width = 60,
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
                operId = "",
            };
            var originSheetNo = new t_sys_grid_column_setting
            {
                flag = "BaseSelectSheetNo",
                field = "voucher_no",
                title = "原出库单号",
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
                orderIndex = 8,
                operId = "",
            };

            cols.Add(colbranchName);
            cols.Add(colDBranchName);
            // The customer-name column is added only for SONew.
            if (sheetType == "SONew")
            {
                cols.Add(colSupName);
            }
            ISysSettingService iSysSettingService = new SysSettingService();
            // The memo column depends only on the add_do_memo setting, not on the sheet type.
            var iAdd_Memo = iSysSettingService.ShowSysVarId ("add_do_memo");
            if (iAdd_Memo)
            { 
            cols.Add(colMemo);
            }
            if ((sheetType == "DO") || (sheetType == "SONew"))
            {              
                // For DO and SONew the voucher-usage pair is added only when ShowUsedVoucher is
                // true, and the two columns are always added together.
                if (sysSetting.ShowUsedVoucher())
                {
                    cols.Add(colUsedVoucherText);

                    cols.Add(colUsedVoucher);

                }
            }
            //调拨时要显示原始单据
            if (sheetType == "MD")
            {
                // The loop covers the whole list, including the caller's columns and the branch
                // columns added above. So for MD both branch columns end up 40 wide instead of 60,
                // and any order_status column the caller passed becomes 35.
                foreach (var i in cols)
                {
                    if (i.field == "order_status")
                    {
                        i.width = 35;
                    }
                    if (i.field == "branch_name" || i.field == "d_branch_name")
                    {
                        i.width = 40;
                    }
                }
                // Added after the width loop, so originSheetNo keeps its width of 80.
                cols.Add(originSheetNo);
            }

            // Runs last so it covers every column added above as well as those the caller
            // supplied.
            EnSort(cols);
        }

        /// <summary>
        /// Sets sortable to "1" on each entry whatever its previous value, including null or empty.
        /// </summary>
        public void EnSort(IList<t_sys_grid_column_setting> cols)
        {
            foreach (var item in cols)
            {
                if (item.sortable != "1")
                {
                    item.sortable = "1";
                }
            }
        }
    }
}
