/*
 * Defines the five-column layout for a goods-distribution master grid: batch number, item code,
 * item name, stock quantity and distribution status. Get returns a newly built list, so no state
 * is shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DivisionOfGoodsMaster : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These columns repeat the first five of DivisionOfGoodsDetailOrderDTO, with the same
            // fields, titles and orderIndex values. The differences are that item_no is 100 wide
            // instead of 150 and item_name is 220 wide instead of 100.
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="barcode_no",title="分货批号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_no",title="商品编码",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_name",title="商品名称",hidden=false,width=220,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="status",title="分货状态",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
			};

            // Only stock_qty is right-aligned and names a formatter (qty). The widths total 670.
            return content;
        }
    }
}
