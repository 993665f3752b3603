/*
 * Lays out ten columns for a goods-distribution detail grid that pairs a batch and an item with
 * per-store figures: batch number, item code and name, stock, distribution status, store code and
 * name, store stock, store requested quantity and distributed quantity. Get returns a new list on
 * each call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Although the name ends in DTO, the class carries no data fields; it only implements
    /// IPrintSettings through Get.
    /// </summary>
    public class DivisionOfGoodsDetailOrderDTO : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The four quantity columns, stock_qty, dy_stock_qty, dy_qty and bt_qty, are
            // right-aligned with the qty formatter. orderIndex runs 0 to 9 in list order, and the
            // widths total 1100 (two columns at 150 plus eight at 100).
            List<PrintGridColumnDTO> content = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO()
                {temp_no=-1,field="barcode_no",title="分货批号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_no",title="商品编码",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="item_name",title="商品名称",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="status",title="分货状态",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_no",title="门店编号",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="dy_stock_qty",title="门店库存数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="dy_qty",title="门店要货数量",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
			new PrintGridColumnDTO()
                {temp_no=-1,field="bt_qty",title="分货数量",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
			};

            return content;
        }
    }
}
