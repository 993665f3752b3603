/*
 * Supplies a fixed set of seven print grid column definitions for an item report, building the
 * list anew on each call to Get. Every column shares temp_no -1, centred header alignment and sum
 * "0", and only the two quantity columns, send_qty and sml_real_qty, set a formatter ("qty").
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSSItemQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are in ascending orderIndex from 0 to 6 with no gaps. The quantity columns
            // are left-aligned like the text columns, and the declared widths add up to
            // 140+140+120+90+100+90+100 = 780.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() { temp_no=-1,field="item_no", title="货号", width=140, align="left", halign="center", formatter="", hidden=false, orderIndex=0, sum="0" },
                 new PrintGridColumnDTO() { temp_no=-1,field="item_name", title="品名", width=140, align="left", halign="center", formatter="", hidden=false, orderIndex=1, sum="0"  },
                 new PrintGridColumnDTO() { temp_no=-1,field="item_subno", title="自编码", width=120, align="left", halign="center", formatter="", hidden=false, orderIndex=2 , sum="0" },
                 new PrintGridColumnDTO() { temp_no=-1,field="item_clsno", title="类别编码", width=90, align="left", halign="center", formatter="", hidden=false, orderIndex=3, sum="0"  },
                 new PrintGridColumnDTO() { temp_no=-1,field="item_clsname", title="类别名称", width=100, align="left", halign="center", formatter="", hidden=false, orderIndex=4, sum="0"  },
                 new PrintGridColumnDTO() { temp_no=-1,field="send_qty", title="赠送数量", width=90, align="left", halign="center", formatter="qty", hidden=false, orderIndex=5,  sum="0" },
                 new PrintGridColumnDTO() { temp_no=-1,field="sml_real_qty", title="小计数量", width=100, align="left", halign="center", formatter="qty", hidden=false, orderIndex=6,  sum="0" },
        };
           
            return list;
        }
    }
}
