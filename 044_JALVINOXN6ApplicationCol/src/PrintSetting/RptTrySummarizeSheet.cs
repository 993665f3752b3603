/*
 * Builds the fixed default print layout for a per-document grid. It shows sending and receiving
 * branch, document number, referenced document, status flags, outgoing and incoming quantities and
 * amounts, tax, approval date and memo. Get creates a new list of 17 new column objects on each
 * call, so changes a caller makes to the result stay local to that result. No state is kept and no
 * call order is required.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; all instances give the same 17-column layout.
    /// </summary>
    public class RptTrySummarizeSheet : IPrintSettings
    {
        /// <summary>
        /// Returns 17 entries with orderIndex 0 through 16 in list order. None is hidden, so the
        /// full printed width is 80+120+80+120+150+150+80+80+90×7+110+80 = 1680.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the content. Codes, names, document numbers and memo are left. The
            // two status flags and the date are centered. The seven figures at indices 8–14 are
            // right-aligned with "qty" or "amount". Headers are centered everywhere, and every
            // entry uses temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Columns 0–3 match those of the item-level branch layout field for field.
                    // Columns 4 and 5 (sheet_no, voucher_no) are the widest at 150 and use the
                    // "sheetNo" formatter. Column 15 (work_date) uses "date".
                    temp_no = -1,field = "branch_no",title = "发货分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_name",title = "发货分店名称",hidden = false,width = 120,orderIndex = 1,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "d_branch_no",title = "收货分店编码",hidden = false,width = 80,orderIndex = 2,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "d_branch_name",title = "收货分店名称",hidden = false,width = 120,orderIndex = 3,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "sheet_no",title = "单号",hidden = false,width = 150,orderIndex = 4,align = "left",
                    halign = "center",formatter = "sheetNo",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "voucher_no",title = "引用单据",hidden = false,width = 150,orderIndex = 5,align = "left",
                    halign = "center",formatter = "sheetNo",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "order_status",title = "单据状态",hidden = false,width = 80,orderIndex = 6,align = "center",
                    halign = "center",formatter = "",sum = "0"
                },


                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "approve_flag",title = "审核状态",hidden = false,width = 80,orderIndex = 7,align = "center",
                    halign = "center",formatter = "",sum = "0"
                },
                
                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mo_qty",title = "调出数量",hidden = false,width = 90,orderIndex = 8,align = "right",
                    halign = "center",formatter = "qty",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mo_amt",title = "调出金额",hidden = false,width = 90,orderIndex = 9,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "notax_mo_amt",title = "不含税调出金额",hidden = false,width = 90,orderIndex = 10,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mi_qty",title = "调入数量",hidden = false,width = 90,orderIndex = 11,align = "right",
                    halign = "center",formatter = "qty",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mi_amt",title = "调入金额",hidden = false,width = 90,orderIndex = 12,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "notax_mi_amt",title = "不含税调入金额",hidden = false,width = 90,orderIndex = 13,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "tax_amt",title = "税额",hidden = false,width = 90,orderIndex = 14,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "work_date",title = "审核日期",hidden = false,width = 110,orderIndex = 15,align = "center",
                    halign = "center",formatter = "date",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "memo",title = "备注",hidden = false,width = 80,orderIndex = 16,align = "left",
                    halign = "center",formatter = "",sum = "0"
                }

            };
            // Returned unsorted; list position and orderIndex agree for every entry.
            return list;
        }
    }
}
