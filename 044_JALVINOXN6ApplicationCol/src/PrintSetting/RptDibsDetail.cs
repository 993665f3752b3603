/*
 * Builds the print-grid columns for a transaction listing: slip number, consuming store code and
 * name, operation type, member ID and number, card level, operation date, cashier, transaction
 * amount and a remark. Get makes a new list of eleven new PrintGridColumnDTO objects on each call
 * and shares nothing between calls. The remark column is created with hidden true. No other column
 * in these settings classes is hidden.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; Get is its only member and the class keeps no fields.
    /// </summary>
    public class RptDibsDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            // A new list is built on each call, so callers can change the result without affecting
            // later calls.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();
            // The "" formatter used throughout this class is the same value as the string.Empty
            // used in the other classes. The slip number opens the list at width 150.
            columns.Add(new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "flow_no",

                // 列名称  
                title = "单号",
                hidden = false,
                width = 150,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Store code and store name come as a pair, 110 and 160 wide.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_no",

                // 列名称  
                title = "消费门店编码",
                hidden = false,
                width = 110,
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
                title = "消费门店名称",
                hidden = false,
                width = 160,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_way",

                // 列名称  
                title = "操作方式",
                hidden = false,
                width = 80,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "card_id",

                // 列名称  
                title = "会员ID",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "card_no",

                // 列名称  
                title = "会员号",
                hidden = false,
                width = 100,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Card level ("卡等级") is plain text, placed after the member ID and member number
            // columns.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "card_type_name",

                // 列名称  
                title = "卡等级",
                hidden = false,
                width = 80,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Operation date uses the "datetime" formatter but stays left-aligned, unlike the
            // centered date-time columns in RptDepositQuery.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "oper_date",

                // 列名称  
                title = "操作日期",
                hidden = false,
                width = 140,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "datetime",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "oper_id",

                // 列名称  
                title = "收银员",
                hidden = false,
                width = 80,
                orderIndex = 10,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The transaction amount is the only right-aligned column here, with the "amount"
            // formatter and sum "0".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_amount",

                // 列名称  
                title = "交易金额",
                hidden = false,
                width = 100,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The remark column stays in the list with its width and orderIndex, but hidden is
            // true.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "memo",

                // 列名称  
                title = "备注",
                hidden = true,
                width = 100,
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the eleven columns, the last of them hidden.
            return columns;
        }
    }

}
