/*
 * VipAllocationQuery returns, through IPrintSettings.Get, the eleven columns of the grid that
 * shows members bound to salespeople, built new on every call. After the member ID, card number,
 * name, grade and mobile number come the salesperson code and name before and after the change,
 * then the operator and the operation date. List order and orderIndex agree, running from 0 to 10.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;



namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员绑定营销员
    /// </summary>
    public class VipAllocationQuery : IPrintSettings
    {
        /// <summary>
        /// Each call returns a new list. None of the columns is hidden, and all are left aligned
        /// except the operation date.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The member ID and card number are separate columns, both 100 wide and with no
            // formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_id",
                title = "会员ID",
                hidden = false,
                width = 100,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_no",
                title = "会员卡号",
                hidden = false,
                width = 100,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "vip_name",
                title = "会员名称",
                hidden = false,
                width = 100,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // card_type_name is shown under the title 会员等级 (member grade).
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_type_name",
                title = "会员等级",
                hidden = false,
                width = 100,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "mobile",
                title = "手机号码",
                hidden = false,
                width = 100,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The four salesperson code and name columns, before and after the change, are 120
            // wide to fit their longer titles. The other columns are 100 wide.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "old_oper_id",
                title = "操作前营销员编码",
                hidden = false,
                width = 120,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "old_oper_name",
                title = "操作前营销员名称",
                hidden = false,
                width = 120,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The after-change pair uses new_oper_id and new_oper_name, in the same code-then-name
            // order as the before-change pair.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "new_oper_id",
                title = "操作后营销员编码",
                hidden = false,
                width = 120,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "new_oper_name",
                title = "操作后营销员名称",
                hidden = false,
                width = 120,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // oper_id is shown under the title 操作员 (operator), so this column displays the
            // operator's code field, not a name field.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_id",
                title = "操作员",
                hidden = false,
                width = 100,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The operation date is the only centred column in this grid and the only one with a
            // formatter, "date".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            // Returns the eleven columns.
            return columns;


        }


    }
}
