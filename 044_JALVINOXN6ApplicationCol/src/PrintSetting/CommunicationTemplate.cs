/*
 * Defines seven default columns for a template grid: template number and name, contact method,
 * valid task days, status, content and memo. Get returns a new list per call and keeps no shared
 * state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CommunicationTemplate : IPrintSettings
    {
        /// <summary>
        /// orderIndex is 0 to 6 in list order. The key talk_content is titled 沟通内容 at width 200
        /// here, while CommunicationPlanQueryGrid titles the same key 方案摘要 at 150. Headings
        /// therefore follow the grid, not the key.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////沟通模板 Col
        {
            // Nothing is hidden; the widths add to 100 + 150 + 100 + 100 + 100 + 200 + 200 = 950.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no -1, sum "0" and halign "center". valid_days is the
                    // only right-aligned column and status the only centred one. talk_type carries
                    // "talkType" and status carries "modelStatus", and the other five have empty
                    // formatters.
                    temp_no = -1,
                    field = "model_no", 
                    title = "模板编号", 
                    hidden = false,
                    width = 100, 
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "model_name",
                    title = "模板名称", 
                    hidden = false, 
                    width = 150, 
                    orderIndex = 1, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "talk_type",
                    title = "沟通方式", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 2, 
                    align = "left", 
                    halign = "center", 
                    formatter = "talkType", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "valid_days",
                    title = "任务有效天数", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 3, 
                    align = "right", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "status",
                    title = "状态", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 4, 
                    align = "center", 
                    halign = "center",
                    formatter = "modelStatus", 
                    sum = "0" ,
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "talk_content",
                    title = "沟通内容", 
                    hidden = false, 
                    width = 200, 
                    orderIndex = 5, 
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
                    width = 200, 
                    orderIndex = 6, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
            };
            // Returns the fresh list, which the caller owns and may change without affecting later
            // calls.
            return arr;
        }
    }
}
