/*
 * Defines eight default columns for a sheet query grid with a top-up amount: sheet number,
 * approval state, amount, operator code and name, operation date, approver and memo. Get creates a
 * fresh list on each call and holds no state. Apart from sheet_amt and the "sheetNo" formatter on
 * sheet_no, the entries repeat CCQueryGrid's widths, alignments and formatters, so a change meant
 * for both grids has to be made in both files.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.DR;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CFQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 7 and equals each entry's list position, so sheet_amt is third both
        /// by position and by index.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////卡充值 Col
        {
            // Nothing is hidden. The widths are CCQueryGrid's 733 plus 107 for sheet_amt, 840 in
            // all. sheet_amt is the only right-aligned column and has an empty formatter, unlike
            // CHQueryGrid's sheet_amt, which uses "amount".
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no -1, sum "0" and halign "center". sheet_no alone
                    // uses "sheetNo", approved uses "approved" and oper_date uses "date".
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号", 
                    hidden = false, 
                    width = 139, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "sheetNo", 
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
                    field = "sheet_amt",
                    title = "充值金额", 
                    hidden = false, 
                    width = 107, 
                    orderIndex = 2, 
                    align = "right", 
                    halign = "center", 
                    formatter = "", 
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
            // Ownership of the new list passes to the caller, and a later Get returns a separate
            // list.
            return arr;
        }
    }
}
