/*
 * Defines the default print columns for a sales report that places each item against its three
 * class levels. For the big, middle and little class it gives the class code, the class name, that
 * class's sales amount and its sales share. Get returns a newly built list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleItemClsRate : IPrintSettings
    {
        /// <summary>
        /// Declaration order and orderIndex agree here. Indexes run from 0 to 13 with no gaps or
        /// ties, so sorting by orderIndex keeps the listed sequence.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry is visible and sets temp_no to -1 and sum to "0". The share columns
            // big_rate_all, mid_rate_all and lit_rate_all use formatter "percent", and the
            // per-class totals use "amount". The code and name columns are left-aligned with no
            // formatter. Each level repeats the widths 70, 120, 100 and 100 for its four columns.
            List<PrintGridColumnDTO> lst = new List<PrintGridColumnDTO> {
            new PrintGridColumnDTO { temp_no=-1,  field="item_no",title="货号", hidden=false,width=100,orderIndex=0,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="item_name",title="品名", hidden=false,width=150,orderIndex=1,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="big_item_clsno",title="大类编码", hidden=false,width=70,orderIndex=2,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="big_item_clsname",title="大类名称", hidden=false,width=120,orderIndex=3,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="big_totalall",title="销售金额(大类)", hidden=false,width=100,orderIndex=4,align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="big_rate_all",title="销售占比(大类)", hidden=false,width=100,orderIndex=5,align="right", halign="center", formatter="percent",sum="0"},

            new PrintGridColumnDTO { temp_no=-1,  field="mid_item_clsno",title="中类编码", hidden=false,width=70,orderIndex=6,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="mid_item_clsname",title="中类名称", hidden=false,width=120,orderIndex=7,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="mid_totalall",title="销售金额(中类)", hidden=false,width=100,orderIndex=8,align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="mid_rate_all",title="销售占比(中类)", hidden=false,width=100,orderIndex=9,align="right", halign="center", formatter="percent",sum="0"},

            new PrintGridColumnDTO { temp_no=-1,  field="lit_item_clsno",title="小类编码", hidden=false,width=70,orderIndex=10,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="lit_item_clsname",title="小类名称", hidden=false,width=120,orderIndex=11,align="left", halign="center", formatter="",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="lit_totalall",title="销售金额(小类)", hidden=false,width=100,orderIndex=12,align="right", halign="center", formatter="amount",sum="0"},
            new PrintGridColumnDTO { temp_no=-1,  field="lit_rate_all",title="销售占比(小类)", hidden=false,width=100,orderIndex=13,align="right", halign="center", formatter="percent",sum="0"},

        };
            // To add a column, add an entry above and continue orderIndex from 14.
            return lst;
        }
    }
}
