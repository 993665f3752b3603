/*
 * Lists the default columns of a wholesale document query grid as eleven hard-coded
 * t_sys_grid_column_setting entries. Get allocates a fresh list of new entries on each call and
 * returns it, with no input, lookup or shared state. The columns cover sheet number, approval
 * state, warehouse, customer, delivery state, sheet amount, operator, operation date, approver,
 * audit state and remark. Several of them name dedicated formatter keys instead of the generic
 * amount or date ones.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Service.ColumnSetting;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation whose entries all carry the flag literal
    /// RptWholesaleQuery. That literal is typed into each of the eleven entries and is not derived
    /// from the class name, so the two can drift apart on a rename.
    /// </summary>
    public class RptWholesaleQuery: IColumnSettings
    {
        /// <summary>
        /// Unlike the other report settings, orderIndex here runs without gaps from 0 to 10,
        /// matching each entry's position in the list. Widths are uneven values, ranging from 64
        /// for the approver column up to 176 for the customer column, with 139 for the sheet number
        /// and 172 for the remark.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
            {
                // sortable takes two kinds of value here. It is DefineValue.Yes for most columns
                // and an empty string for delivery_status, confirm_manName, audit_status and memo;
                // no entry uses DefineValue.No for sortable. Likewise, checkbox is DefineValue.No
                // only on sheet_no and an empty string on the other ten entries.
                List<t_sys_grid_column_setting> rls = new List<t_sys_grid_column_setting>()
                {
				   new t_sys_grid_column_setting{
														// The formatter keys used are sheetNo, approved,
														// delivery_status, amount, date and auditStatus, and
														// the other five columns leave formatter empty.
														// approved and oper_date are centre-aligned,
														// sheet_amt and oper_name right-aligned, and the
														// rest left-aligned. Every entry keeps hidden at
														// DefineValue.No and isPrint at DefineValue.Yes, and
														// leaves editor, styler, editable and operId empty.
														flag = "RptWholesaleQuery",
														field = "sheet_no",
														title = "单号",
														width = 139,
														align = "left",
														halign = "center",
														formatter = "sheetNo",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 0,
														editable = "",
														operId = ""

													  },
					new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "approved",
														title = "审核状态",
														width = 68,
														align = "center",
														halign = "center",
														formatter = "approved",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 1,
														editable = "",
														operId = ""

													  },
					new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "branch_name",
														title = "仓库",
														width = 118,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 2,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "sup_name",
														title = "客户",
														width = 176,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 3,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "delivery_status",
														title = "发货状态",
														width = 75,
														align = "left",
														halign = "center",
														formatter = "delivery_status",
														editor = "",																
														sortable = "",
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 4,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "sheet_amt",
														title = "单据金额",
														width = 107,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 5,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "oper_name",
														title = "操作员",
														width = 107,
														align = "right",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 6,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "oper_date",
														title = "操作日期",
														width = 117,
														align = "center",
														halign = "center",
														formatter = "date",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 7,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "confirm_manName",
														title = "审核人",
														width = 64,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = "",
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 8,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "audit_status",
														title = "审批状态",
														width = 75,
														align = "left",
														halign = "center",
														formatter = "auditStatus",
														editor = "",																
														sortable = "",
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 9,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleQuery",
														field = "memo",
														title = "备注",
														width = 172,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = "",
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 10,
														editable = "",
														operId = ""

													  }
		       };
               // The eleven entries are returned in declaration order, without sorting or
               // filtering.
               return rls;
      }
    }
}
