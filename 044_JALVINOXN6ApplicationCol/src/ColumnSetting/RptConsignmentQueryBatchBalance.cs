/*
 * Describes the grid columns for the supplier batch-balance query report as twenty
 * t_sys_grid_column_setting entries. The columns cover branch, supplier, item category and item
 * codes and names, balance quantity, price and amount, batch_no, oper_date, trans_no and further
 * item fields such as unit_no, item_size and product_area. RptConsignmentQueryBatchBalance.Get is
 * the only member; it builds the list from literals on each call and keeps no state. Unlike the
 * three communication-plan layouts, every column here has sortable "1". settle_qty, settle_price,
 * settle_amt and purchase_tax are right-aligned and name the "qty", "price" and "amount"
 * formatters. oper_date names "datetime" and trans_no names "transNo".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商批次结存查询
    /// </summary>
    public class RptConsignmentQueryBatchBalance : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new setting objects. Edits a caller makes to one
        /// result, such as hiding a column or changing its width, are not seen by later calls. flag
        /// is "RptConsignmentQueryBatchBalance" on every entry.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 19 in list order; keep the two aligned when inserting or moving
            // a column. Codes precede names for branch, supplier and category: branch_no then
            // branch_name, supcust_no then supcust_name, item_clsno then item_clsname. settle_amt
            // and purchase_tax share the "amount" formatter. purchase_spec is right-aligned but
            // names no formatter. batch_no and oper_date are the widest at 160. hidden is "0" and
            // isPrint is "1" on every entry, so the full set is shown and printed unless a caller
            // changes the returned copy.
            List<t_sys_grid_column_setting> listReColumn = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "branch_no",
                    title = "机构编码", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "branch_name",
                    title = "机构名称", width = 120, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "supcust_no",
                    title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "supcust_name",
                    title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "item_clsno",
                    title = "类别编码", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "item_clsname",
                    title = "类别名称", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "item_no",
                    title = "货号", width = 110, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 6, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "item_name",
                    title = "品名", width = 150, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 7, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "settle_qty",
                    title = "结存数量", width = 80, align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "settle_price",
                    title = "结存单价", width = 80, align = "right", halign = "center", formatter = "price",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 9, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "settle_amt",
                    title = "结存金额", width = 80, align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 10, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "batch_no",
                    title = "批次号", width = 160, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 11, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "oper_date",
                    title = "日期", width = 160, align = "left", halign = "center", formatter = "datetime",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 12, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "trans_no",
                    title = "业务类型", width = 80, align = "left", halign = "center", formatter = "transNo",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 13, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "supcust_sale_way",
                    title = "经营方式", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 14, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "purchase_spec",
                    title = "进货规格", width = 80, align = "right", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 15, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "purchase_tax",
                    title = "进项税", width = 80, align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 16, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "unit_no",
                    title = "单位", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 17, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "item_size",
                    title = "规格", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 18, editable="" ,operId = ""  },
                new t_sys_grid_column_setting { flag = "RptConsignmentQueryBatchBalance", field = "product_area",
                    title = "产地", width = 80, align = "left", halign = "center", formatter = "",
                    editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 19, editable="" ,operId = ""  }
            };
            // The list always holds all twenty entries, and their widths sum to 2000. Twelve
            // columns are 80 wide and account for 960 of that. The other eight, at 120, 120, 90,
            // 130, 110, 150, 160 and 160, make up the remaining 1040.
            return listReColumn;
        }
    }
}
