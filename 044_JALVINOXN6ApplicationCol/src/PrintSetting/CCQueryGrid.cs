/*
 * Defines seven default columns for a sheet query grid: sheet number, approval state, operator
 * code and name, operation date, approver and memo. Get builds and returns a new list each call
 * and keeps no state. The layout matches CFQueryGrid entry for entry in widths and alignments,
 * except that it has no sheet_amt and its sheet_no has an empty formatter instead of "sheetNo". A
 * change meant for both grids must be made in both files.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.DR;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CCQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex is not the list position here: the seven entries carry 0, 1, 3, 4, 5, 6 and
        /// 7. The value 2, which CFQueryGrid uses for sheet_amt, is absent, so sorting by
        /// orderIndex keeps list order while the last index, 7, exceeds the last position, 6.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////卡促销 Col
        {
            // No column is hidden; the widths total 139 + 68 + 100 + 100 + 90 + 64 + 172 = 733.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry sets temp_no -1, sum "0" and halign "center". approved is the
                    // only centred column and uses the "approved" formatter, and oper_date uses
                    // "date".
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号", 
                    hidden = false, 
                    width = 139, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "approved",
                    title = "审核状态", 
                    hidden = false, 
                    width = 68, 
                    orderIndex = 1, 
                    align = "center", 
                    halign = "center",
                    formatter = "approved", 
                    sum = "0" ,
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_id",
                    title = "操作员编码", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 3, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员名称", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 4, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期", 
                    hidden = false, 
                    width = 90, 
                    orderIndex = 5, 
                    align = "left", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人", 
                    hidden = false, 
                    width = 64, 
                    orderIndex = 6, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注", 
                    hidden = false, 
                    width = 172, 
                    orderIndex = 7, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
            };
            // Returns the new list to the caller, who owns it; a later Get builds a separate one.
            return arr;
        }
    }
}
