/*
 * Defines the default columns for a payment flow query grid. The columns are branch, voucher
 * number, sale time, sale mode, voucher amount, payment method and amount, payment card, member
 * card and member, cashier, salesperson, and the original voucher of a return. Get returns 17
 * settings whose orderIndex runs 0 to 16 in the same order as the list. All of them have the same
 * flag, sortable "1", hidden "0", checkbox "0" and isPrint "1", so every column here is sortable,
 * shown and printed by default.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so instances are interchangeable and hold no
    /// configuration.
    /// </summary>
    public class RptPayFlowQuery : IColumnSettings
    {
        /// <summary>
        /// Builds everything inside the method body, so every call allocates a new list and new
        /// setting objects. Changing one returned column's width or hidden flag leaves the result
        /// of later calls unaffected.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // oper_date uses the "datetime" formatter, whereas the operation date in RptOperRecord
            // uses "date". sale_amount and pay_amount are the only right-aligned columns and the
            // only ones with the "amount" formatter. vip_name, both cashier columns, both
            // salesperson columns and voucher_no are centred; vip_no stays left-aligned. Widths
            // run from 80 to 140, with flow_no, oper_date and voucher_no at 140 and branch_name at
            // 128.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "branch_no"	, title = "分店编码", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 0 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "branch_name"		, title = "分店名称", width = 128, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 1 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "flow_no"		, title = "单号", width = 140, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 2 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "oper_date"	, title = "销售时间", width = 140, align = "left", halign="center", formatter ="datetime",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 3 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "sell_way"		, title = "销售方式", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 4 , editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "sale_amount"		, title = "单据金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 5 , editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "pay_way"		, title = "付款方式", width = 90, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 6, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "pay_amount"		, title = "付款金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 7, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "card_no"		, title = "付款卡号", width = 100, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 8, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "card_id"	, title = "会员卡号", width = 100, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 9, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "vip_no"		, title = "会员ID", width = 100, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 10, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "vip_name"		, title = "会员姓名", width = 100, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 11, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "oper_id"		, title = "收银员", width = 80, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 12, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "oper_name"		, title = "收银员姓名", width = 100, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 13, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "sale_man"	, title = "售货员", width = 80, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 14, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "sale_name"	, title = "售货员姓名", width = 100, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 15, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptPayFlowQuery", field= "voucher_no"	, title = "退货原单号", width = 140, align = "center", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 16, editable ="", operId = "" },
            };
            // Returned unsorted, in initializer order; because orderIndex equals each entry's
            // position, a caller that sorts by it gets the same sequence.
            return list;
        }
    }
}
