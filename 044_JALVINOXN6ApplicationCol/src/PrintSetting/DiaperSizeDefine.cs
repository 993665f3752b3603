/*
 * Gives the three-column layout for a diaper size table of code, size name and weight range, built
 * fresh by Get on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DiaperSizeDefine : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // start_end_weight is the only column with the weightFmt formatter. orderIndex runs 0
            // to 2, and the widths sum to 355.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="diapersize_no",title="编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="diapersize_name",title="尺码",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="start_end_weight",title="对应体重(kg)",hidden=false,width=155,orderIndex=2,align="left",halign="center",formatter="weightFmt",sum="0"},
			};

            return content;
        }
    }
}
