/*
 * Two IPrintSettings column sets for the region and counter project sales statistics report.
 * VASProjectReportDetail lists fourteen columns, including the receipt number, date, customer
 * fields and memo. VASProjectReportSum lists eight columns that repeat the branch, project,
 * sub-item, quantity and amount definitions. Each Get call builds a new list and new objects, so
 * the two sets share nothing at run time. In both classes the order of Add calls differs from the
 * orderIndex values: quantity and amount are added before the project and sub-item columns but
 * carry higher indexes. A consumer that sorts by orderIndex and one that keeps list order will
 * therefore lay the columns out differently.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;



namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 大区和专柜项目销售统计表
    /// </summary>
    public class VASProjectReportDetail : IPrintSettings
    {
        /// <summary>
        /// Builds fourteen columns whose orderIndex values, in the order added, are 0, 0, 1, 6, 7,
        /// 4, 5, 2, 3, 8, 9, 10, 11, 12. Sorted by orderIndex, branch_name (1) is followed by
        /// pay_way (2), pay_way_name (3), trans_no (4), trans_name (5), sale_qty (6) and sale_amt
        /// (7).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The receipt number (小票号), width 130. This field is absent from VASProjectReportSum.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "flow_no",
                title = "小票号",
                hidden = false,
                width = 130,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Branch number and name at widths 80 and 130, repeated with the same values in the
            // summary set.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "分店编号",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 130,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Sales quantity is right aligned with the "qty" formatter. It is added fourth, yet
            // its orderIndex of 6 places it after the project and sub-item columns when sorted.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });

            // Sales amount is right aligned with the "amount" formatter at width 86 and orderIndex
            // 7, directly after quantity when sorted.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_amt",
                title = "销售金额",
                hidden = false,
                width = 86,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // The sub-item (子项) code and name pair uses widths 59 and 109, the same widths as the
            // project code and name pair, and takes orderIndex 4 and 5.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "trans_no",
                title = "子项编码",
                hidden = false,
                width = 59,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "trans_name",
                title = "子项名称",
                hidden = false,
                width = 109,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // pay_way is shown under the title 项目编码 (project code), and pay_way_name under 项目名称
            // (project name). The field names and titles differ, so the title is the only label a
            // reader sees. orderIndex 2 and 3 put them right after branch_name when sorted.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pay_way",
                title = "项目编码",
                hidden = false,
                width = 59,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pay_way_name",
                title = "项目名称",
                hidden = false,
                width = 109,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The date column is titled just 日期, is left aligned at width 99, and uses the "date"
            // formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "日期",
                hidden = false,
                width = 99,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            // Customer name, address and phone follow at orderIndex 9, 10 and 11 with widths 89,
            // 119 and 99.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "c_name",
                title = "客户名称",
                hidden = false,
                width = 89,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "c_address",
                title = "客户地址",
                hidden = false,
                width = 119,
                orderIndex = 10,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "c_tel",
                title = "客户电话",
                hidden = false,
                width = 99,
                orderIndex = 11,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });


            // Unlike the transfer grids, the memo here is visible (hidden is false). At width 149
            // it is the widest column in this set, and it is last at orderIndex 12.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = false,
                width = 149,
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the fourteen detail columns.
            return columns;
        }
    }

    /// <summary>
    /// 大区和专柜项目销售统计表
    /// </summary>
    public class VASProjectReportSum : IPrintSettings
    {
        /// <summary>
        /// Eight columns with the same field, title, width, alignment, formatter and orderIndex as
        /// their matches in VASProjectReportDetail. Here the indexes 0 to 7 are each used exactly
        /// once. Because each class creates its own objects, editing a column in one set does not
        /// change the other.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // Branch number first at orderIndex 0 with width 80.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "分店编号",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 130,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Quantity is added third but carries orderIndex 6, so sorting by orderIndex moves it
            // behind the four project and sub-item columns.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });

            // Sales amount with the "amount" formatter, width 86, orderIndex 7.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_amt",
                title = "销售金额",
                hidden = false,
                width = 86,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // Sub-item code and name at orderIndex 4 and 5.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "trans_no",
                title = "子项编码",
                hidden = false,
                width = 59,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "trans_name",
                title = "子项名称",
                hidden = false,
                width = 109,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Project code and name at orderIndex 2 and 3, directly after the branch name when
            // sorted.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pay_way",
                title = "项目编码",
                hidden = false,
                width = 59,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pay_way_name",
                title = "项目名称",
                hidden = false,
                width = 109,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });


            // Returns the eight summary columns.
            return columns;
        }
    }
}
