/*
 * Defines the default columns of the RptSaveComsumItemDetail report, one row per consumed item.
 * Get creates twenty-three t_sys_grid_column_setting entries tagged with that flag. They cover the
 * branch, the member card, the document number, the item's codes, batch, dates, category, brand
 * and supplier, the consumption time, quantity, price, amount, memo, issuing branch and
 * salesperson. All entries are sortable, visible and printable. Each call builds and returns a new
 * list, and no state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so the columns come entirely from the literal
    /// values inside Get.
    /// </summary>
    public class RptSaveComsumItemDetail : IColumnSettings
    {
        /// <summary>
        /// Get has no parameters and no conditional logic, so the result is the same twenty-three
        /// entries on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            { 
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 0,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 1,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 2,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
			    new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_name", title = "品名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 6,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 7,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_barcode", title = "批次号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 8,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 9,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 10,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_clsno", title = "类别", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 11,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "item_brand", title = "品牌", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 12,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "main_supcust", title = "供应商", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 13,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "oper_date", title = "消费时间", width = 130, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 14,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "sale_qnty", title = "数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 15,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "sale_price", title = "销售价格", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 16,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "sale_money", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 17,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 18,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 19,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "sale_man", title = "营业员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 20,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemDetail", field = "sale_name", title = "营业员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 21,editable="", operId = "" },  
            };

            // The three date columns are centred and the quantity, price and amount columns are
            // right-aligned; all other columns are left-aligned. flow_no is 150 wide, oper_date is
            // 130 and the other twenty-one are 100, so the widths add up to 2380. item_barcode is
            // titled as a batch number rather than a barcode, and sale_man and sale_name hold the
            // salesperson's ID and name as separate columns. The list is returned in declaration
            // order.
            return columns;
        }
    }
}
