/*
 * Returns the default print column layout for the distribution sheet query grid: ten
 * PrintGridColumnDTO entries, from the sheet number to the branch name. The list is built fresh on
 * each call and is passed once to ColomnsExtension.ShowPrintNum before it is returned. Whatever
 * that helper does therefore acts on this finished list and not on any shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. Get takes no arguments, so
    /// its output depends only on the literals below and on the helper call.
    /// </summary>
    [CommunicationMethod]
    public class DPQueryGrid: IPrintSettings
    {
        /// <summary>
        ///配货打印
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 要货配货单
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden=false,width = 139, orderIndex = 0,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden=false,width = 68, orderIndex = 1,align = "center",halign = "center",formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden=false,width = 118, orderIndex = 2,align = "right",halign = "center",formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "客户", hidden=false,width = 100, orderIndex = 3,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden=false,width = 58, orderIndex = 5,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden=false,width = 107, orderIndex = 6,align = "center",halign = "center",formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "work_date", title = "审核日期", hidden=false,width = 107, orderIndex = 7,align = "center",halign = "center",formatter = "datetime", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden=false,width = 100, orderIndex = 8,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden=false,width = 100, orderIndex = 9,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden=false,width = 120, orderIndex = 10,align = "left",halign = "center",formatter = "", sum = "0" }
            };

            // This call comes after the collection initializer has finished, so the helper
            // receives all ten columns. A column added below this line would not be passed through
            // it.
            ColomnsExtension.ShowPrintNum(columns);
            // All ten columns are built visible. work_date uses the "datetime" formatter while
            // oper_date uses "date", and sheet_amt is the only right-aligned column.
            return columns;
        }
    }
}
