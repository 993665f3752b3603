/*
 * Builds the print-grid columns for a delivery staff summary: area, staff, warehouse, delivered
 * quantity, total amount, commission rate, commission amount and total delivery days. Get creates
 * a new list of eleven new PrintGridColumnDTO objects on each call, so callers never share them.
 * Unlike RptDeliveryStaffSummaryClass, this list has no member or item columns, and its orderIndex
 * values start at 2 rather than 0.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member and keeps no state between calls.
    /// </summary>
    public class RptDeliveryStaffSummaryItem : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The first column reads the field "other" and is titled as an area number ("区域编号");
            // title sets the header text and field sets the row value, so the two can be changed
            // independently.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "other",

                // 列名称  
                title = "区域编号",
                hidden = false,
                width = 80,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            // supcust_clsname supplies the area name column, 100 wide.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "supcust_clsname",

                // 列名称  
                title = "区域名称",
                hidden = false,
                width = 100,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "order_man",

                // 列名称  
                title = "送奶员编号",
                hidden = false,
                width = 80,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "name",

                // 列名称  
                title = "送奶员名称",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            // Warehouse number and warehouse name follow the staff columns, each 100 wide,
            // left-aligned text with no formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_no",

                // 列名称  
                title = "仓库编号",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "branch_name",

                // 列名称  
                title = "仓库名称",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });

            // From here to the end, every column is right-aligned; delivered quantity uses the
            // "qty" formatter, and the money columns that follow use "amount".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "real_qty",

                // 列名称  
                title = "已派送数量",
                hidden = false,
                width = 120,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "sheet_amt",

                // 列名称  
                title = "总金额",
                hidden = false,
                width = 120,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // The commission rate uses the "amount" formatter, the same key as the money columns
            // beside it, not a separate rate key.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "return_rate",

                // 列名称  
                title = "提成比率",
                hidden = false,
                width = 120,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "total_price",

                // 列名称  
                title = "提成金额",
                hidden = false,
                width = 120,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // Total delivery days is right-aligned but, unlike the other numeric columns, has an
            // empty formatter; all eleven columns keep sum "0".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "qty",

                // 列名称  
                title = "派送总天数",
                hidden = false,
                width = 120,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Returns the eleven columns in the order they were added.
            return columns;
        }
    }

}
