/*
 * Gives the column layout of the report tagged "ShiftJKRpt", which lists pay-in sheets by store
 * with the sheet number, cashier, sale date, pay-in date, amount paid in and the sheet's memo.
 * ShiftJKRpt's Get is the only member; each call builds nine new t_sys_grid_column_setting records
 * and returns them. No state is kept between calls. orderIndex runs 0 to 8, matching list position
 * one for one.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
   /// <summary>
   /// ShiftJKRpt implements IColumnSettings and holds no fields; its columns are defined only by
   /// the initializers in Get.
   /// </summary>
   public class ShiftJKRpt : IColumnSettings
    {
        /// <summary>
        /// Each call returns a separate new list. Every entry has sortable "1", hidden "0", isPrint
        /// "1" and checkbox "0", with editor, styler, editable and operId set to "".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are added in written order. sheet_no at orderIndex 2 is 150 wide, centred,
            // and uses the "sheetNo" formatter name. sell_date and payin_date, at 5 and 6, are 100
            // wide and centred, with "date". payin_amount at 7 is 90 wide and right aligned, with
            // "amount". sheet_memo at 8 is the widest column at 200 and is left aligned.
            var list = new List<t_sys_grid_column_setting> {

                        new t_sys_grid_column_setting()
                        {
                        // The flag "ShiftJKRpt" is the same on all nine records. The store and
                        // cashier code and name columns are 80 wide, left aligned, with formatter
                        // "".
                        flag="ShiftJKRpt",
                        field= "branch_no",
                        title= "分店编码",
                        width= 80,
                        align= "left",
                        halign= "center",
                        formatter= "",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 0,
                        editable= "",operId=""
                        },
                         new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "branch_name",
                        title= "分店名称",
                        width= 80,
                        align= "left",
                        halign= "center",
                        formatter= "",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 1,
                        editable= "",operId=""
                        },
                        new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "sheet_no",
                        title= "单据号",
                        width= 150,
                        align= "center",
                        halign= "center",
                        formatter= "sheetNo",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 2,
                        editable= "",operId=""
                        },

                        new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "casher_id",
                        title= "收银员编码",
                        width= 80,
                        align= "left",
                        halign= "center",
                        formatter= "",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 3,
                        editable= "",operId=""
                        },
                         new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "casher_name",
                        title= "收银员名称",
                        width= 80,
                        align= "left",
                        halign= "center",
                        formatter= "",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 4,
                        editable= "",operId=""
                        },
                        new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "sell_date",
                        title= "销售日期",
                        width= 100,
                        align= "center",
                        halign= "center",
                        formatter= "date",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 5,
                         editable= "",operId=""
                        },
                        new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "payin_date",
                        title= "缴款日期",
                        width= 100,
                        align= "center",
                        halign= "center",
                        formatter= "date",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 6,
                        editable= "",operId=""
                        },
                         new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "payin_amount",
                        title= "缴款金额",
                        width= 90,
                        align= "right",
                        halign= "center",
                        formatter= "amount",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 7,
                        editable= "",operId=""
                        },
                        new t_sys_grid_column_setting()
                        {
                        flag="ShiftJKRpt",
                        field= "sheet_memo",
                        title= "单据备注",
                        width= 200,
                        align= "left",
                        halign= "center",
                        formatter= "",
                        editor= "",
                        sortable= "1",
                        hidden= "0",
                        checkbox= "0",
                        isPrint= "1",
                        styler= "",
                        orderIndex= 8,editable= "",operId=""
                        }
                    };
            // Returns the nine-entry list, from branch_no at orderIndex 0 to sheet_memo at
            // orderIndex 8.
            return list;
        }
    
    }
}
