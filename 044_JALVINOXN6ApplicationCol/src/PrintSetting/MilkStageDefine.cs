/*
 * Returns the three print columns for a stage list: code, name and a baby-age range that uses the
 * "start_end" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class MilkStageDefine : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Positions are 0, 2 and 3, with no entry at 1, and every entry has temp_no -1 and sum
            // "0". All three columns show, with widths 80+120+155 = 355.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					new PrintGridColumnDTO(){ temp_no=-1, field = "milkstage_no", title = "编码", hidden = false, width = 80, orderIndex = 0 ,align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "milkstage_name", title = "名称", hidden = false, width = 120, orderIndex = 2 ,align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "start_end", title = "适合宝宝月龄", hidden = false, width = 155,  orderIndex = 3 ,align = "left",halign = "center" ,  formatter =  "start_end" ,sum = "0"},
				};
            return list;

        }
    }
}
