/*
 * Builds a 32-column layout with a remark column at orderIndex 0, followed by one numbered column
 * for each of 1 to 31, generated in a loop.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDailyReport : IPrintSettings
    {
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            List<Core.PrintGridColumnDTO> r = new List<Core.PrintGridColumnDTO>();
            r.Add(new Core.PrintGridColumnDTO
            {
                temp_no = -1,
                field = "remark",
                title = "",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // i runs from 1 through 31 inclusive. For i = 7 the column gets field "amt_7", title
            // "7" and orderIndex 7, so list position and orderIndex always match.
            for (int i = 1; i <=31; i++)
            {
                Core.PrintGridColumnDTO dto = new Core.PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "amt_"+i,
                    title = i.ToString(),
                    hidden = false,
                    width = 80,
                    orderIndex = i,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                };
                r.Add(dto);
            }
            
            return r;
        }
    }
}
