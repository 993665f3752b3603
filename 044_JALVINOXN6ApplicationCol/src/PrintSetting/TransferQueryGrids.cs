/*
 * Four IPrintSettings implementations, each of whose Get method builds and returns a fixed list of
 * PrintGridColumnDTO entries describing the columns of one transfer document query grid. Nothing
 * is shared between the classes or kept between calls: every call allocates a new list and new
 * column objects, so a caller can change the result without affecting later calls. TIQueryGrid and
 * TNQueryGrid return nine columns with orderIndex 0 to 8. TOQueryGrid and TYQueryGrid insert an
 * order_status column at index 2 and push every later column up by one, giving ten columns
 * numbered 0 to 9. Every column in these four classes has temp_no -1, halign "center" and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 调拨出库 列表
    /// </summary>
    public class TIQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds nine columns. They are added in the same sequence as their orderIndex values, 0
        /// through 8, so list position and orderIndex agree for every entry.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list on each call, so nothing built here is cached or shared with the other
            // grid classes.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The sheet number is the widest column at 120 and left aligned. It has no formatter,
            // so the empty formatter string is the value carried for it.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_no",
                title = "单号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Approval status is kept narrow at 45 and centred. It carries the formatter name
            // "approved", the same name used for this field in all four grids in this file, so
            // renaming that formatter means editing each class.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "approved",
                title = "审核状态",
                hidden = false,
                width = 45,
                orderIndex = 1,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });

            // branch_name is titled 发放仓库 (issuing warehouse) here. TNQueryGrid reuses the same
            // field under a different title, so the title is the only thing that tells the two
            // grids apart for this column.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "发放仓库",
                hidden = false,
                width = 90,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The document amount is the only right aligned column and uses the "amount"
            // formatter. Like every other column here its sum is the string "0", not a number.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_amt",
                title = "单据金额",
                hidden = false,
                width = 90,
                orderIndex = 3,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // d_branch_name is titled 领用分店 (receiving branch) in this grid, paired with
            // branch_name as the other side of the transfer.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "d_branch_name",
                title = "领用分店",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Operator name at width 58, the same width as the approver column at orderIndex 7.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_name",
                title = "操作员",
                hidden = false,
                width = 58,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The operation date is centred at width 107 and uses the "date" formatter, the only
            // column in this grid with that formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 107,
                orderIndex = 6,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            // confirm_manName mixes snake case with a capitalised suffix; the field string has to
            // be kept exactly as written here for the column to keep the same field value.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "confirm_manName",
                title = "审核人",
                hidden = false,
                width = 58,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The memo column is the only one in this grid with hidden set to true; it still has a
            // width of 100 and the last orderIndex, 8.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = true,
                width = 100,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Hands back the freshly built list of nine columns.
            return columns;
        }
    }
    /// <summary>
    /// 调拨入库 列表
    /// </summary>

    public class TNQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Same nine fields, widths, alignments, formatters and orderIndex values as TIQueryGrid;
        /// only the titles of branch_name and d_branch_name differ. Because each class builds its
        /// own objects, a change in one grid is not carried over to the other.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list on every call, as in the other classes.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_no",
                title = "单号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "approved",
                title = "审核状态",
                hidden = false,
                width = 45,
                orderIndex = 1,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });

            // branch_name is titled 正品仓库 (genuine goods warehouse) here, instead of the issuing
            // warehouse title TIQueryGrid gives the same field.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "正品仓库",
                hidden = false,
                width = 90,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_amt",
                title = "单据金额",
                hidden = false,
                width = 90,
                orderIndex = 3,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // d_branch_name is titled 试用品仓 (trial goods warehouse) here, the counterpart of
            // branch_name in this grid.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "d_branch_name",
                title = "试用品仓",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_name",
                title = "操作员",
                hidden = false,
                width = 58,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Centred date column at width 107 with the "date" formatter, identical to its
            // TIQueryGrid entry.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 107,
                orderIndex = 6,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "confirm_manName",
                title = "审核人",
                hidden = false,
                width = 58,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Memo stays hidden and last, at orderIndex 8, matching TIQueryGrid.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = true,
                width = 100,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the nine columns built above.
            return columns;
        }
    }



    /// <summary>
    /// 调拨出库 列表
    /// </summary>
    public class TOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Ten columns. Compared with TIQueryGrid, order_status is inserted at orderIndex 2 and
        /// each later column's orderIndex is one higher: branch_name 3, sheet_amt 4, d_branch_name
        /// 5 and so on up to memo at 9. The titles are otherwise the same as TIQueryGrid's.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_no",
                title = "单号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "approved",
                title = "审核状态",
                hidden = false,
                width = 45,
                orderIndex = 1,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });

            // The document status column is 50 wide, left aligned, and uses the formatter name
            // "diOrderStatus". Adding or removing a column at this position shifts the orderIndex
            // of every column after it.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "order_status",
                title = "单据状态",
                hidden = false,
                width = 50,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "diOrderStatus",
                sum = "0"
            });

            // branch_name keeps the issuing warehouse title but now sits at orderIndex 3 because
            // of the inserted status column.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "发放仓库",
                hidden = false,
                width = 90,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The amount column keeps its right alignment and "amount" formatter; only its
            // orderIndex moves, from 3 in TIQueryGrid to 4.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_amt",
                title = "单据金额",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // d_branch_name is titled 领用分店 (receiving branch), as in TIQueryGrid, at orderIndex 5.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "d_branch_name",
                title = "领用分店",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_name",
                title = "操作员",
                hidden = false,
                width = 58,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 107,
                orderIndex = 7,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "confirm_manName",
                title = "审核人",
                hidden = false,
                width = 58,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Memo is hidden and last, now at orderIndex 9.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = true,
                width = 100,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the ten columns built above.
            return columns;
        }
    }
    /// <summary>
    /// 调拨入库 列表
    /// </summary>
    public class TYQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Same ten fields, widths, formatters and orderIndex values as TOQueryGrid, including
        /// order_status at 2. The only difference is the d_branch_name title.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_no",
                title = "单号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "approved",
                title = "审核状态",
                hidden = false,
                width = 45,
                orderIndex = 1,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });

            // Document status with the "diOrderStatus" formatter at orderIndex 2, as in
            // TOQueryGrid.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "order_status",
                title = "单据状态",
                hidden = false,
                width = 50,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "diOrderStatus",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "发放仓库",
                hidden = false,
                width = 90,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sheet_amt",
                title = "单据金额",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // d_branch_name is titled 领用仓库 (receiving warehouse) here, where TOQueryGrid uses 领用分店
            // (receiving branch) for the same field.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "d_branch_name",
                title = "领用仓库",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_name",
                title = "操作员",
                hidden = false,
                width = 58,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 107,
                orderIndex = 7,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "confirm_manName",
                title = "审核人",
                hidden = false,
                width = 58,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Memo is hidden and has the highest orderIndex, 9.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = true,
                width = 100,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the ten columns built above.
            return columns;
        }
    }
}
