/*
 * Builds the five-column layout for the detail grid of a member exclusive special-price item plan,
 * returning a new list of t_sys_grid_column_setting records tagged VSSheetDetails on each Get
 * call. Unlike the query grids, every column has an editor key, and three columns are marked
 * editable. No column is sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员专享特价商品方案退详情界面显示的表格
    /// </summary>
    public class VSSheetDetails : IColumnSettings
    {
        /// <summary>
        /// 获取栏目设置信息
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The item code column is 160 wide with orderIndex 0. It is editable with the editor
            // key edItemNoText. Its sortable value is empty, as in every column here.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSSheetDetails",
                field = "item_no",
                title = "商品编码",
                width = 160,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edItemNoText",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "1",
                operId = "",

            });
            // The item name column has the editor key span but an empty editable value. At 200 it
            // is the widest column.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSSheetDetails",
                field = "item_name",
                title = "商品名称",
                width = 200,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = "",

            });
            // The special price column is right-aligned with the price formatter key. It is
            // editable through edSalePriceNumber.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSSheetDetails",
                field = "SalePrice",
                title = "特价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edSalePriceNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "1",
                operId = "",
            });
            // The per-order limit column is editable through edRealQtyNumber and uses the qty
            // formatter key, at width 79.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSSheetDetails",
                field = "VipQty",
                title = "每单限量",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edRealQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "1",
                operId = "",

            });
            // The original sale price column has the editor key edOriSalePriceNumber, but editable
            // is empty. So only item_no, SalePrice and VipQty carry editable "1".
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSSheetDetails",
                field = "Ori_Sale_Price",
                title = "售价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edOriSalePriceNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = "",

            });
            
            // The five widths add up to 160 + 200 + 90 + 79 + 79 = 608, with orderIndex running 0
            // to 4 without gaps.
            return list;
        }
    }
}
