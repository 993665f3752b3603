/*
 * Supplies a fixed default column layout for an item brand grid with three columns: code, name and
 * comp_rate. Each call to Get builds new column objects.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemBrandGrid : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            var cs = new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_brand",title="编码",hidden=false,width=200,orderIndex=0,align="center", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_brandname",title="名称",hidden=false,width=300,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="comp_rate",title="提成比率",hidden=false,width=150,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
            };
            // Every call returns a new list, so a caller that edits it does not change what the
            // next call returns.
            return cs;
        }
    }
}
