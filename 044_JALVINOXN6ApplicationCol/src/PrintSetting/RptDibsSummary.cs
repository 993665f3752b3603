/*
 * Builds six print-grid columns keyed by cashier and branch: cashier number and name, branch
 * number and name, deposited amount and used amount. Get builds a new list on every call. Its
 * orderIndex values run from 0 to 5 in the same order as the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member; no fields are kept between calls.
    /// </summary>
    public class RptDibsSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();
            // The cashier number opens the list at orderIndex 0, followed by the cashier name.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_id",

                // 列名称  
                title = "收银员编号",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "oper_name",

                // 列名称  
                title = "收银员名称",
                hidden = false,
                width = 110,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Branch number and branch name follow as a code-then-name pair, 80 and 110 wide.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_no",

                // 列名称  
                title = "分店编号",
                hidden = false,
                width = 80,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_name",

                // 列名称  
                title = "分店名称",
                hidden = false,
                width = 110,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Both amount columns are right-aligned, 160 wide, with the "amount" formatter and sum
            // "0". Unlike RptDibsQuery, this layout has no change-balance column.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_amount",

                // 列名称  
                title = "存入金额",
                hidden = false,
                width = 160,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "already_amount",

                // 列名称  
                title = "使用金额",
                hidden = false,
                width = 160,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // Returns the six columns, with list order matching orderIndex.
            return columns;
        }
    }
}
