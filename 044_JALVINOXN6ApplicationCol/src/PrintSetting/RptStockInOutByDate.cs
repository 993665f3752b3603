/*
 * Builds the column layout for printing the stock receipt-and-issue detail grid, returned through
 * the IPrintSettings contract as a list of PrintGridColumnDTO objects. The single Get method keeps
 * no state: each call creates new DTO instances, so a caller that edits widths, visibility or
 * order on the returned list does not change what the next call returns. The columns run from item
 * and branch identity, through component-item, unit, batch and date fields, to quantities, prices
 * and amounts, and end with category, brand and supplier codes. In each DTO, field names the row
 * value to show and title is the printed heading.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Data.SqlClient;
using Newtonsoft;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品收发明细表
    /// </summary>
    public class RptStockInOutByDate :IPrintSettings
    {
        #region RptStockInOutByDate
        /// <summary>
        /// Returns 34 column definitions, all visible. Unlike the stock-query layouts, none of them
        /// sets temp_no or sum, so those two properties keep whatever defaults PrintGridColumnDTO
        /// declares. Header alignment (halign) is "center" on every column. Cell alignment follows
        /// the data type: text fields align left, while the date columns produce_date, valid_date
        /// and oper_date align center. Quantity, price and amount columns align right.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // Formatters follow the same grouping. The date formatter is set only on produce_date
            // and valid_date. oper_date is centered but has an empty formatter. The six quantity
            // columns, from in_qty through rest_qty, use qty. The price and amount columns use
            // price, except in_amt, which uses amount. orderIndex counts up from 0 to 18 one
            // column at a time, but it is not unique after that. pre_qnty, balance_qnty and
            // rest_qty all carry 19, sale_price and sale_amt share 22, and cost_price and cost_amt
            // share 23. Only their position in this list tells those columns apart. The last
            // column, sup_name, has orderIndex 29.
            v_columns = new List<PrintGridColumnDTO>(){  
                    new PrintGridColumnDTO() { field = "item_no", title = "货号"   ,width = 110 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =0},
                    new PrintGridColumnDTO() { field = "branch_no", title = "分店编码"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =1},
                    new PrintGridColumnDTO() { field = "branch_name", title = "分店名称"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =2},
                    new PrintGridColumnDTO() { field = "sheet_no", title = "单号"   ,width = 150 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =3},
                    new PrintGridColumnDTO() { field = "item_name", title = "品名"   ,width = 130 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =4},
                    new PrintGridColumnDTO() { field = "item_subno", title = "自编码"   ,width = 110 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =5},
                   
                    new PrintGridColumnDTO() { field = "c_item_no", title = "成分货号"   ,width = 130 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =6},
                    new PrintGridColumnDTO() { field = "c_item_name", title = "成分品名"   ,width = 130 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =7},
                    new PrintGridColumnDTO() { field = "c_item_subno", title = "成分自编码"   ,width = 110 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =8},
                    new PrintGridColumnDTO() { field = "unit_no", title = "单位"   ,width = 60 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =9},
                    new PrintGridColumnDTO() { field = "item_size", title = "规格"   ,width = 60 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =10},
                    new PrintGridColumnDTO() { field = "item_barcode", title = "批次号"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =11},
                    
                    new PrintGridColumnDTO() { field = "produce_date", title = "生产日期"   ,width = 100 ,align = "center",halign = "center",
                        formatter = "date" ,hidden = false,orderIndex =12},
                    new PrintGridColumnDTO() { field = "valid_date", title = "有效期"   ,width = 100 ,align = "center",halign = "center",
                        formatter = "date" ,hidden = false,orderIndex =13},
                    new PrintGridColumnDTO() { field = "trans_name", title = "业务类型"   ,width = 120 ,align = "left",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =14},
                    new PrintGridColumnDTO() { field = "oper_date", title = "日期"   ,width = 120 ,align = "center",halign = "center",
                        formatter = "" ,hidden = false,orderIndex =15},
                    new PrintGridColumnDTO() { field = "in_qty", title = "进项数量"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =16},
                    new PrintGridColumnDTO() { field = "out_qty", title = "出项数量"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =17 },
                    new PrintGridColumnDTO() { field = "difference_qty", title = "差额(数量)"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =18 },
                    new PrintGridColumnDTO() { field = "pre_qnty", title = "变更前库存"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =19 },
                    new PrintGridColumnDTO() { field = "balance_qnty", title = "变更后库存"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =19 },
                    new PrintGridColumnDTO() { field = "rest_qty", title = "剩余数量"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "qty",hidden = false,orderIndex =19 },
                                      
                    new PrintGridColumnDTO() { field = "in_price", title = "进价(单价)"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "price",hidden = false,orderIndex =20 },
                    new PrintGridColumnDTO() { field = "in_amt", title = "进价(单价)金额"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "amount",hidden = false,orderIndex =21 },
                    new PrintGridColumnDTO() { field = "sale_price", title = "售价"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "price",hidden = false,orderIndex =22 },
                    new PrintGridColumnDTO() { field = "sale_amt", title = "售价金额"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "price",hidden = false,orderIndex =22 },
                    new PrintGridColumnDTO() { field = "cost_price", title = "成本价"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "price",hidden = false,orderIndex =23 },
                    new PrintGridColumnDTO() { field = "cost_amt", title = "成本金额"   ,width = 90 ,align = "right",halign = "center",
                        formatter = "price",hidden = false,orderIndex =23 },
                   
                    new PrintGridColumnDTO() { field = "item_clsno", title = "类别编码"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =24},
                    new PrintGridColumnDTO() { field = "item_clsname", title = "类别名称"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =25},
                    new PrintGridColumnDTO() { field = "item_brand", title = "品牌编码"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =26},
                    new PrintGridColumnDTO() { field = "item_brandname", title = "品牌名称"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =27},
                    new PrintGridColumnDTO() { field = "supcust_no", title = "供应商编号"   ,width = 80 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =28},
                    new PrintGridColumnDTO() { field = "sup_name", title = "供应商名称"   ,width = 130 ,align = "left",halign = "center",
                        formatter = "",hidden = false,orderIndex =29}
                };
            // The list comes back in declaration order and is not sorted here. Declaration order
            // matches ascending orderIndex, with the ties noted above kept in list order.
            return v_columns;
        }
        #endregion
    }
}
