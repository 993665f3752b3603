/*
 * Supplies a three-column layout keyed by code_name, code_id and memo, built as a new list by Get
 * on each call with no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class BranchCostType : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All three entries keep orderIndex 0, so list position alone decides their order:
            // code_name (width 300) first, then code_id (200, centred), then memo (150), 650 in
            // all.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry sets temp_no -1, sum "0" and halign "center", and none is hidden
                    // or has a formatter.
                    temp_no = -1, 
                    field = "code_name", 
                    title = "名称", 
                    hidden = false, 
                    width = 300, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "code_id",
                    title = "编码", 
                    hidden = false, 
                    width = 200, 
                    orderIndex = 0, 
                    align = "center", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注", 
                    hidden = false, 
                    width = 150, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
            };
            return arr;
        }
    }
}
