/*
 * Builds the default grid columns for the stocktake difference detail view and hands them out
 * through IPrintSettings. Each call to Get creates thirty PrintGridColumnDTO entries. They cover
 * warehouse, sheet and reviewer identifiers, item identity, class and brand, and the system,
 * counted and difference quantities. They also cover paired cost-price and sale-price amounts,
 * batch and date fields, unit and supplier. Nothing is stored between calls, so the caller owns
 * every list it receives. Apart from field, title, width, orderIndex, align and formatter, every
 * entry repeats the same settings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 盘点查异明细
    /// </summary>
    public class RptPDSheetAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// Allocates new DTOs on every call instead of returning a shared instance. Changes that
        /// one caller makes to widths, titles or visibility cannot show up in the result of another
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Money columns come in cost-price and sale-price pairs, told apart by the header
            // suffix 成本价 or 售价. in_amt and sale_amt hold the difference, inPrice and salePrice the
            // counted value, and stock_in_amt and stock_sale_amt the system stock. All of these
            // are right-aligned with the "amount" formatter, as is sale_price in this layout;
            // quantities use "qty" and produce_date and valid_date use "date". List order does not
            // follow orderIndex: in_amt has 12 but is listed after item_brandname, which has 18,
            // so set both on purpose when inserting a column.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                new PrintGridColumnDTO {
                    // Each entry carries temp_no -1, hidden false, halign center and sum "0". The
                    // key and the header are chosen separately. sheet_no is headed 盘点批号 and
                    // item_barcode is headed 批次. memo is labelled as the reason for the count
                    // difference and is centered rather than left-aligned. Keys mix snake_case
                    // with camelCase (inPrice, salePrice). Each key is an exact string, so keep
                    // its spelling when editing and change only title to reword a header. Widths
                    // run from 67 for stock_qty to 130 for item_name and stock_in_amt, with most
                    // money columns at 120.
                    temp_no = -1,
                    field="branch_no",
                        title="仓库编码",
                        hidden= false,
                        width = 80,
                        orderIndex= 0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="branch_name",
                        title="仓库名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="sheet_no",
                        title="盘点批号",
                        hidden= false,
                        width = 126,
                        orderIndex= 2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="confirm_man",
                        title="审核人编号",
                        hidden= false,
                        width = 90,
                        orderIndex= 3,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="confirm_name",
                        title="审核人名称",
                        hidden= false,
                        width = 90,
                        orderIndex= 4,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_no",
                        title="货号",
                        hidden= false,
                        width = 110,
                        orderIndex= 5,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_subno",
                        title="自编码",
                        hidden= false,
                        width = 110,
                        orderIndex= 6,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_name",
                        title="品名",
                        hidden= false,
                        width = 130,
                        orderIndex= 7,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="stock_qty",
                        title="系统库存",
                        hidden= false,
                        width = 67,
                        orderIndex= 8,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="check_qty",
                        title="盘点数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 9,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="balance_qty",
                        title="盈亏数量",
                        hidden= false,
                        width = 79,
                        orderIndex= 10,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="process_status",
                        title="改库存",
                        hidden= false,
                        width = 79,
                        orderIndex= 11,
                        align="center",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="memo",
                        title="盘点差异原因",
                        hidden= false,
                        width = 130,
                        orderIndex= 14,
                        align="center",
                        halign="center",
                        formatter="",
                        sum="0"},
                     new PrintGridColumnDTO {
                         temp_no = -1, 
                         field="item_clsno",
                        title="类别",
                        hidden= false,
                        width = 80,
                        orderIndex= 15,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_clsname",
                        title="类别名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 16,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_brand",
                        title="品牌",
                        hidden= false,
                        width = 80,
                        orderIndex= 17,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_brandname",
                        title="品牌名称",
                        hidden= false,
                        width = 80,
                        orderIndex= 18,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                      new PrintGridColumnDTO {
                          temp_no = -1, 
                          field="in_amt",
                        title="盈亏金额（成本价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 12,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                     new PrintGridColumnDTO {
                         temp_no = -1, 
                         field="sale_amt",
                        title="盈亏金额（售价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 13,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="sale_price",
                        title="零售价",
                        hidden= false,
                        width = 120,
                        orderIndex= 14,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="inPrice",
                        title="盘点金额（成本价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 19,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="salePrice",
                        title="盘点金额（售价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 20,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="item_barcode",
                        title="批次",
                        hidden= false,
                        width = 100,
                        orderIndex= 21,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="produce_date",
                        title="生产日期",
                        hidden= false,
                        width = 100,
                        orderIndex= 22,
                        align="left",
                        halign="center",
                        formatter="date",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="valid_date",
                        title="有效日期",
                        hidden= false,
                        width = 100,
                        orderIndex= 23,
                        align="left",
                        halign="center",
                        formatter="date",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="unit_no",
                        title="单位",
                        hidden= false,
                        width = 100,
                        orderIndex= 24,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="supcust_no",
                        title="供应商编码",
                        hidden= false,
                        width = 100,
                        orderIndex= 25,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="sup_name",
                        title="供应商名称",
                        hidden= false,
                        width = 120,
                        orderIndex= 26,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="stock_in_amt",
                        title="系统库存金额（成本价）",
                        hidden= false,
                        width = 130,
                        orderIndex= 27,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                      new PrintGridColumnDTO {
                          temp_no = -1, 
                          field="stock_sale_amt",
                        title="系统库存金额（售价）",
                        hidden= false,
                        width = 120,
                        orderIndex= 28,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},
                #endregion
            };

            // Returns all thirty columns with hidden false, so none starts out hidden. The list is
            // never empty and holds no null entries.
            return list;
        }
    }
}
