/*
 * Supplies a fixed default column layout for an item class grid with five columns: code, name,
 * comp_rate, profit_rate and display_flag. Each call to Get builds the list anew.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemCls : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Here comp_rate is centred, while the brand layout left-aligns it. display_flag, at
            // width 70, is the only column with a non-empty formatter, "displayflag". All five
            // share orderIndex 0, so that value alone does not tell them apart.
            var cs = new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_clsno",title="编码",hidden=false,width=200,orderIndex=0,align="center", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_clsname",title="名称",hidden=false,width=300,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="comp_rate",title="提成比率",hidden=false,width=150,orderIndex=0,align="center", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="profit_rate",title="毛利率",hidden=false,width=150,orderIndex=0,align="center", halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="display_flag",title="前台显示",hidden=false,width=70,orderIndex=0,align="left", halign="center",formatter="displayflag",sum="0"},
            };
            return cs;
        }
    }
}
