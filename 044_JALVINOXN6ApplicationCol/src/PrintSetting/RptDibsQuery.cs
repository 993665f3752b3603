/*
 * Builds a six-column print layout per card: card ID, card number, card level, deposited amount,
 * used amount and change balance ("零钱包余额"). Get returns a new list of new column objects on each
 * call. The three text columns are left-aligned, and the three money columns are right-aligned
 * with the "amount" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; Get is its only member and holds no state.
    /// </summary>
    public class RptDibsQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();
            // Card ID comes first at width 80, followed by card number and card level.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_id",

                // 列名称  
                title = "卡ID",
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
                field = "card_no",

                // 列名称  
                title = "卡号",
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
                field = "card_type_name",

                // 列名称  
                title = "卡等级",
                hidden = false,
                width = 160,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // All three amount columns keep sum "0", so none carries the "1" sum flag set in
            // RptDepositQuery.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_amount",

                // 列名称  
                title = "存入金额",
                hidden = false,
                width = 100,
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
                width = 190,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // change_amt closes the list, 160 wide.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "change_amt",

                // 列名称  
                title = "零钱包余额",
                hidden = false,
                width = 160,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // Returns the six columns in the order they were added.
            return columns;
        }
    }
}
