/*
 * Builds the print layout for a deposit (订金) query. The columns cover branch, deposit slip number,
 * deposit counterparty, payment method, customer code, name and contact, operator and sale time,
 * and sale amount. They continue with the settlement flag, number, amount, operator and date, then
 * customer phone, address and two remark fields. Get returns a new list of 19 new
 * PrintGridColumnDTO objects on each call and has no input or shared state. This is the only
 * settings class here that sets sum "1" on any column, on sale amount and settlement amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method.
    /// </summary>
    public class RptDepositQuery : IPrintSettings
    {
        /// <summary>
        /// The output depends only on the literals below, so the same 19 columns come back on every
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list per call means a caller that edits widths or hides columns does not
            // affect the next caller.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // Branch code opens the list at orderIndex 0, width 80. Every column here keeps
            // temp_no -1 and halign "center", and none is hidden.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_no",

                // 列名称  
                title = "分店编码",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = string.Empty,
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
                width = 80,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // The deposit slip number is 150 wide, the same width as the settlement number, both
            // date-time columns and the address and remark columns.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "flow_no",

                // 列名称  
                title = "订金单号",
                hidden = false,
                width = 150,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // pay_name is titled as the deposit counterparty ("订金往来") and payment_name as the
            // payment method. Both are left-aligned text with no formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_name",

                // 列名称  
                title = "订金往来",
                hidden = false,
                width = 76,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "payment_name",

                // 列名称  
                title = "付款方式",
                hidden = false,
                width = 80,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Customer code, name and contact use widths 78, 105 and 88. Each width is set per
            // column rather than taken from a shared default.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "temp_cust_no",

                // 列名称  
                title = "客户编码",
                hidden = false,
                width = 78,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_name",

                // 列名称  
                title = "客户名称",
                hidden = false,
                width = 105,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_man",

                // 列名称  
                title = "联系人",
                hidden = false,
                width = 88,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // The operator ID is text, so it stays left-aligned with an empty formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "oper_id",

                // 列名称  
                title = "操作员",
                hidden = false,
                width = 81,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Sale time uses the "datetime" formatter. It is centered in the cell as well as in
            // the header, unlike the left-aligned text columns.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "oper_date",

                // 列名称  
                title = "销售时间",
                hidden = false,
                width = 150,
                orderIndex = 9,
                align = "center",
                halign = "center",
                formatter = "datetime",
                sum = "0"
            });
            // Sale amount is one of the two columns in this list with sum "1"; every other column
            // uses "0". Like the other money column, it is right-aligned with the "amount"
            // formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "sale_amt",

                // 列名称  
                title = "销售金额",
                hidden = false,
                width = 102,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "1"
            });
            // pay_flag, titled "是否结算", is plain left-aligned text with an empty formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_flag",

                // 列名称  
                title = "是否结算",
                hidden = false,
                width = 81,
                orderIndex = 11,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_no",

                // 列名称  
                title = "结算单号",
                hidden = false,
                width = 150,
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Settlement amount is the second column with sum "1", paired with the sale amount
            // above.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_amt",

                // 列名称  
                title = "结算金额",
                hidden = false,
                width = 90,
                orderIndex = 13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "1"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_oper",

                // 列名称  
                title = "结算人员",
                hidden = false,
                width = 82,
                orderIndex = 14,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Settlement date mirrors sale time: width 150, centered, with the "datetime"
            // formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "pay_date",

                // 列名称  
                title = "结算日期",
                hidden = false,
                width = 150,
                orderIndex = 15,
                align = "center",
                halign = "center",
                formatter = "datetime",
                sum = "0"
            });
            // Customer phone, address and the two customer remark fields close the list, all
            // left-aligned text.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_tel",

                // 列名称  
                title = "客户电话",
                hidden = false,
                width = 105,
                orderIndex = 16,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_addr",

                // 列名称  
                title = "客户地址",
                hidden = false,
                width = 150,
                orderIndex = 17,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_other1",

                // 列名称  
                title = "客户备注1",
                hidden = false,
                width = 150,
                orderIndex = 18,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "cust_other2",

                // 列名称  
                title = "客户备注2",
                hidden = false,
                width = 150,

                orderIndex = 19,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            // Returns all 19 columns in the order they were added.
            return columns;
        }
    }

}
