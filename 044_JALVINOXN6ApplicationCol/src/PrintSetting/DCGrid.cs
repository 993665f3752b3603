/*
 * Provides the column layout for an item-level grid whose rows carry item code, self-assigned
 * code, name, unit, size, daily-clear case and unit quantities, system stock, memo and origin. Get
 * builds ten PrintGridColumnDTO entries and returns them. Nothing is cached or shared, so each
 * call stands alone.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DCGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is not the list position here. Values run 0 to 6, then 11, 25 and 20, so
            // anything that sorts by orderIndex places product_area (20) ahead of memo (25), even
            // though memo is listed first.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="item_no",title="货号",hidden=false,width=105,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=103,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_name",title="品名",hidden=false,width=196,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="unit_no",title="单位",hidden=false,width=44,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_size",title="规格",hidden=false,width=75,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="large_qty",title="日清箱数",hidden=false,width=87,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="real_qty",title="日清数量",hidden=false,width=79,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="stock_qty",title="系统库存",hidden=false,width=79,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="memo",title="备注",hidden=false,width=120,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="product_area",title="产地",hidden=false,width=120,orderIndex=20,align="left",halign="center",formatter="",sum="0"},
			};

            // The three quantity columns, large_qty, real_qty and stock_qty, are right-aligned
            // with the qty formatter. All ten columns are visible, and their widths sum to 1008.
            return content;
        }
    }
}
