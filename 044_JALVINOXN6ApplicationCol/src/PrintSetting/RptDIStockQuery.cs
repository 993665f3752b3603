/*
 * Supplies the print layout for a stock-in item query: sixteen columns describing each item by its
 * number, name, self-assigned code, mnemonic code, third-party code, unit, specification,
 * category, brand and short name, plus the received quantity, purchase specification, reference
 * supplier name and receipt time. Get builds the whole list on each call and holds no state.
 * Display order follows orderIndex, which here runs 0 to 15 in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings by providing Get, which returns this query's full column set.
    /// </summary>
    public class RptDIStockQuery : IPrintSettings
    {
        /// <summary>
        /// Creates new column objects on every call, so changes a caller makes to the result do not
        /// reach later callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Four formatters appear in this list: "itemNo" on item_no, "qty" on real_qty and
            // purchase_spec, and "date" on oper_date. Every other column has an empty formatter.
            // Only the two "qty" columns are right-aligned; the other fourteen are left-aligned.
            // Widths are 90 for eleven columns, 120 for item_name and 100 for item_subname,
            // purchase_spec, sup_name and oper_date, giving 990 + 120 + 400 = 1510.
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Every entry in this list uses temp_no -1, hidden false, a centered header and sum
            // "0". Only field, title, width, orderIndex, align and formatter vary from column to
            // column.
            temp_no= -1,
            field = "item_no",
            title = "货号",
            hidden = false,
            width = 90,
             orderIndex=0,
            align = "left",
            halign = "center",
            formatter = "itemNo",
            sum="0"
               },
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_name",
            title = "品名",
            hidden = false,
            width = 120,
             orderIndex=1,
            align = "left",
            halign = "center",
            formatter = "",

            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_subno",
            title = "自编码",
            hidden = false,
            width = 90,
             orderIndex=2,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_rem",
            title = "助记码",
            hidden = false,
            width = 90,
             orderIndex=3,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_supcust",
            title = "第三方编码",
            hidden = false,
            width = 90,
             orderIndex=4,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "real_qty",
            title = "入库数量",
            hidden = false,
            width = 90,
             orderIndex=5,
            align = "right",
            halign = "center",
            formatter = "qty",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "unit_no",
            title = "单位",
            hidden = false,
            width = 90,
             orderIndex=6,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
				new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_size",
            title = "规格",
            hidden = false,
            width = 90,
             orderIndex=7,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_clsno",
            title = "类别编码",
            hidden = false,
            width = 90,
             orderIndex=8,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
             new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_clsname",
            title = "类别名称",
            hidden = false,
            width = 90,
             orderIndex=9,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_brand",
            title = "品牌编码",
            hidden = false,
            width = 90,
             orderIndex=10,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
           
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_brandname",
            title = "品牌名称",
            hidden = false,
            width = 90,
             orderIndex=11,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "item_subname",
            title = "简称",
            hidden = false,
            width = 100,
             orderIndex=12,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                  new PrintGridColumnDTO(){
            temp_no= -1,
            field = "purchase_spec",
            title = "进货规格",
            hidden = false,
            width = 100,
             orderIndex=13,
            align = "right",
            halign = "center",
            formatter = "qty",
            sum="0"
               },
                			new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sup_name",
            title = "参考供应商名称",
            hidden = false,
            width = 100,
             orderIndex=14,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                			new PrintGridColumnDTO(){
            temp_no= -1,
            field = "oper_date",
            title = "入库时间",
            hidden = false,
            width = 100,
             orderIndex=15,
            align = "left",
            halign = "center",
            formatter = "date",
            sum="0"
               }
		};
            // Sixteen columns are returned whatever the caller later hides or reorders.
            return columns;
        }
    }
}
