/*
 * Returns a minimal two-column layout of item number and item name for a distribution detail grid;
 * the list is rebuilt on every Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DivisionOfGoodsDetailTextAlignByBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Both columns are visible and left-aligned with an empty formatter, and their widths
            // sum to 350.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="item_no",title="货号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_name",title="商品名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			};

            return content;
        }
    }
}
