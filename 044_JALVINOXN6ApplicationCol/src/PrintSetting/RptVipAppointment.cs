/*
 * Supplies the default print-grid layout for the member appointment report. One Get call builds
 * the column definitions from constants and returns them, reading no input and keeping no state
 * between calls. Each entry pairs a field key with a Chinese header, a width and a position
 * (orderIndex). It also sets body and header alignment, a formatter name and fixed temp_no and sum
 * values. The columns cover the booking store, the member card and its level, the member's name
 * and mobile, the appointment date and time span, the technician, and the operators who
 * registered, confirmed, cancelled and recorded arrival.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. The class has no fields, so one instance can be shared and its
    /// Get called any number of times with the same result.
    /// </summary>
    public class RptVipAppointment : IPrintSettings
    {
        /// <summary>
        /// Builds a new list of new column objects on each call, so a caller that reorders, hides
        /// or resizes columns in the returned list does not change what the next call returns. The
        /// list holds 19 columns whose widths add to 80 + 110 + 17 × 120 = 2230; only the two store
        /// columns are narrower than 120.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Initializer order is list order, and orderIndex follows it: 0 to 9 for branch_no
            // through end_date, then 12 to 20 for technician_name through arrive_oper_name. Each
            // identifier column (branch_no, card_id, oper_id, check_oper_id, cancel_oper_id,
            // arrive_oper_id) sits directly before its matching name or number column, so moving
            // one of a pair means renumbering orderIndex for both.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Every column here sets temp_no to -1, hidden to false, sum to the string
                    // "0", body alignment to left and header alignment to center. Only
                    // appointment_date (预约日期, appointment date) names a formatter, "date".
                    // begin_date and end_date (开始时间 and 结束时间, start and end time) keep an empty
                    // formatter string, like the text columns.
                    temp_no = -1,
                    field = "branch_no",
                    title = "预约门店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "预约门店名称",
                    hidden = false,
                    width = 110,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "card_id",
                    title = "会员ID",
                    hidden = false,
                    width = 120,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "card_no",
                    title = "会员卡号",
                    hidden = false,
                    width = 120,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "type_name",
                    title = "卡类等级",
                    hidden = false,
                    width = 120,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "vip_name",
                    title = "姓名",
                    hidden = false,
                    width = 120,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "mobile",
                    title = "手机",
                    hidden = false,
                    width = 120,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "appointment_date",
                    title = "预约日期",
                    hidden = false,
                    width = 120,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "begin_date",
                    title = "开始时间",
                    hidden = false,
                    width = 120,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "end_date",
                    title = "结束时间",
                    hidden = false,
                    width = 120,
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "technician_name",
                    title = "预约技师",
                    hidden = false,
                    width = 120,
                    orderIndex = 12,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oper_id",
                    title = "登记人编号",
                    hidden = false,
                    width = 120,
                    orderIndex = 13,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "登记人名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 14,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "check_oper_id",
                    title = "确认人编号",
                    hidden = false,
                    width = 120,
                    orderIndex = 15,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "check_oper_name",
                    title = "确认人名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 16,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "cancel_oper_id",
                    title = "取消人编号",
                    hidden = false,
                    width = 120,
                    orderIndex = 17,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "cancel_oper_name",
                    title = "取消人名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 18,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "arrive_oper_id",
                    title = "到店登记人编号",
                    hidden = false,
                    width = 120,
                    orderIndex = 19,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "arrive_oper_name",
                    title = "到店登记人名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 20,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
            };
            // Returns the list as built. Nothing is cached, and the result is never null or empty
            // because all 19 entries are always added.
            return printList;
        }
    }
}
