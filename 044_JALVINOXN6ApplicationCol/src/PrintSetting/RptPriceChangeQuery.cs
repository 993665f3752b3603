/*
 * Builds the default print column layout for a price change query. There is one grid column
 * descriptor per report field: item identity, stock quantity, effective date and branch list come
 * first. Old and new values follow for the purchase, sale, member, wholesale and delivery prices
 * and for numbered member prices 2 to 5, with difference columns for purchase and sale. Category,
 * sheet number and approval date close the list. Get takes no input and reads no shared state, so
 * it can be called at any time and in any order. Every entry is built from literals with temp_no
 * -1 and hidden false.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method. The class holds no fields, so any
    /// instance gives the same result as any other.
    /// </summary>
    public class RptPriceChangeQuery : IPrintSettings
    {
        /// <summary>
        /// Constructs the list and every descriptor inside it anew on each call. A caller that
        /// reorders, hides or resizes columns changes only its own copy, and the next caller still
        /// gets the untouched defaults.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry pairs a data field name with its Chinese header caption, a width, a body
            // alignment (align), a header alignment (halign, "center" on every entry) and a
            // formatter key such as "price", "date" or "sheetNo". The price pairs from old_price
            // to new_vip5 are 150 wide, left aligned and use "price". The stock quantity and the
            // four difference columns are 80 wide, centered and carry no formatter key. Those same
            // five entries leave sum out of their initializers, so they keep whatever value
            // PrintGridColumnDTO gives that property by default rather than "0".
            List<PrintGridColumnDTO> printGridColumnDTOs = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){temp_no = -1,field= "item_no",title = "货号",hidden = false,width =80,orderIndex=0,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "item_name",title = "品名",hidden = false,width =130,orderIndex=1,align="left",halign="center",formatter="",sum="0",},
				new PrintGridColumnDTO (){temp_no = -1,field= "unit_no",title = "单位",hidden = false,width =103,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO (){temp_no = -1,field= "item_size",title = "规格",hidden= false,width =103,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO (){temp_no = -1,field= "stock_qty",title = "库存数量",hidden= false,width =80,orderIndex=4,align="center",halign="center",formatter=""},
                 new PrintGridColumnDTO (){temp_no = -1,field= "valid_date",title = "生效日期",hidden= false,width =103,orderIndex=4,align="left",halign="center",formatter="date",sum="0"},
                 new PrintGridColumnDTO (){temp_no = -1,field= "branch_list",title = "调价分店",hidden= false,width =120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO (){temp_no = -1,field= "old_price",title = "原进价",hidden= false,width =150,orderIndex=6,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_price",title = "新进价",hidden= false,width =150,orderIndex=7,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "price_difference",title = "进价差值",hidden= false,width =80,orderIndex=8,align="center",halign="center",formatter=""},
                    new PrintGridColumnDTO (){temp_no = -1,field= "price_amount_diff",title = "进价差额",hidden= false,width =80,orderIndex=9,align="center",halign="center",formatter=""},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_price1",title = "原售价",hidden= false,width =150,orderIndex=10,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_price1",title = "新售价",hidden= false,width =150,orderIndex=11,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "sale_price_difference",title = "售价差值",hidden= false,width =80,orderIndex=12,align="center",halign="center",formatter=""},
                    new PrintGridColumnDTO (){temp_no = -1,field= "sale_price_amount_diff",title = "售价差额",hidden= false,width =80,orderIndex=13,align="center",halign="center",formatter=""},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_price2",title = "原会员价",hidden= false,width =150,orderIndex=14,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_price2",title = "新会员价",hidden= false,width =150,orderIndex=15,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_price3",title = "原批发价",hidden= false,width =150,orderIndex=16,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_price3",title = "新批发价",hidden= false,width =150,orderIndex=17,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_price4",title = "原配送价",hidden= false,width =150,orderIndex=18,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_price4",title = "新配送价",hidden= false,width =150,orderIndex=19,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_vip2",title = "原会员价2",hidden= false,width =150,orderIndex=20,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_vip2",title = "新会员价2",hidden= false,width =150,orderIndex=21,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_vip3",title = "原会员价3",hidden= false,width =150,orderIndex=22,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_vip3",title = "新会员价3",hidden= false,width =150,orderIndex=23,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_vip4",title = "原会员价4",hidden= false,width =150,orderIndex=24,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_vip4",title = "新会员价4",hidden= false,width =150,orderIndex=25,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "old_vip5",title = "原会员价5",hidden= false,width =150,orderIndex=26,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "new_vip5",title = "新会员价5",hidden= false,width =150,orderIndex=27,align="left",halign="center",formatter="price",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "item_clsno",title = "类别",hidden= false,width =90,orderIndex=28,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "sheet_no",title = "单据编号",hidden= false,width =150,orderIndex=29,align="left",halign="center",formatter="sheetNo",sum="0"},
                    new PrintGridColumnDTO (){temp_no = -1,field= "work_date",title = "审核日期",hidden= false,width =150,orderIndex=30,align="left",halign="center",formatter="date",sum="0"},
            };
            // Returns the 32 descriptors in declaration order, with each old price column placed
            // directly before its new counterpart.
            return printGridColumnDTOs;
        }
    }
}
