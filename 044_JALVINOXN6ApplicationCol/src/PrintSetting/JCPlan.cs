/*
 * Defines nine grid columns for a plan listing: plan number and name, card type, branch,
 * consumption amount and count, default valid days, status and memo. Get builds them anew on every
 * call and returns them through IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state of its own. Its whole behaviour is the literal data in Get.
    /// </summary>
    public class JCPlan : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and reads nothing outside the method, so the result depends only on
        /// these literals.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These entries number orderIndex 0 through 8, matching their list positions.
            // Reordering the initializers without renumbering them would make the two orders
            // disagree.
            var list = new List<PrintGridColumnDTO>(){
            new PrintGridColumnDTO()
            {
                // All columns are visible, with centred headers, no formatter, temp_no -1 and sum
                // "0". Widths total 90 + 180 + 110 × 3 + 80 × 3 + 120 = 960. Only consum_amt
                // aligns its cells right; every other column aligns left.
                temp_no = -1,
                field = "server_no",
                title = "方案编号",
                hidden = false,
                width = 90,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "server_name",
                title = "方案名称",
                hidden = false,
                width = 180,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "stored_flag",
                title = "卡类型",
                hidden = false,
                width = 110,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "分店",
                hidden = false,
                width = 110,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "consum_amt",
                title = "消费金额",
                hidden = false,
                width = 110,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "consum_count",
                title = "消费次数",
                hidden = false,
                width = 80,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "valid_days",
                title = "默认有效天数",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "stop_flag",
                title = "状态",
                hidden = false,
                width = 80,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            },
            new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = false,
                width = 120,
                orderIndex =8,
                align = "left",
                halign = "center",
                formatter="",
                sum = "0"
            }
        };
            // Returns the new list. Nothing is cached, so edits made by one caller do not reach
            // the next.
            return list;
        }
    }
}
