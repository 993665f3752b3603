/*
 * Defines the print grid columns for a transfer report analysed by sending and receiving branch.
 * Get allocates a new list per call and appends 15 column definitions whose orderIndex runs 0 to
 * 14 without gaps, matching list position exactly. Text columns are left-aligned with no
 * formatter, quantities use "qty", money uses "amount", and every entry sets temp_no -1, hidden
 * false, halign "center" and sum "0".
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds no state. It implements IPrintSettings only through Get.
    /// </summary>
    public class RptDirectDeliveryQueryBranchAnalyze : IPrintSettings
    {
        /// <summary>
        /// Returns the full layout on each call. Since the list is rebuilt every time, changes a
        /// caller makes to one result do not carry into the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex equals the 0-based position in this list, so the nth Add has
            // orderIndex n−1.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            // The sending branch code and name take 0 and 1. Both are 120 wide to fit the longer
            // captions.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_no",
                title = "调出分店编码",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "branch_name",
                title = "调出分店名称",
                hidden = false,
                width = 120,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The receiving branch is keyed by the d_ prefixed fields at 2 and 3, mirroring the
            // sending pair.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "d_branch_no",
                title = "调入分店编码",
                hidden = false,
                width = 120,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "d_branch_name",
                title = "调入分店名称",
                hidden = false,
                width = 120,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The outbound group runs from 4 to 7: quantity, gift quantity, amount and
            // tax-exclusive amount. Plain quantity and amount are 90 wide; the gift and
            // tax-exclusive columns are 120.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mo_qty",
                title = "调出数量",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "send_qty_out",
                title = "调出赠送数量",
                hidden = false,
                width = 120,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mo_amt",
                title = "调出金额",
                hidden = false,
                width = 90,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "notax_mo_amt",
                title = "不含税调出金额",
                hidden = false,
                width = 120,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The inbound group at 8–11 repeats the outbound pattern with mi_qty, send_qty_in,
            // mi_amt and notax_mi_amt.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mi_qty",
                title = "调入数量",
                hidden = false,
                width = 90,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "send_qty_in",
                title = "调入赠送数量",
                hidden = false,
                width = 120,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "mi_amt",
                title = "调入金额",
                hidden = false,
                width = 90,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "notax_mi_amt",
                title = "不含税调入金额",
                hidden = false,
                width = 120,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The tax amount is a single 90-wide amount column at 12.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "tax_amt",
                title = "税额",
                hidden = false,
                width = 90,
                orderIndex = 12,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // The transfer difference quantity (13) and amount (14) close the grid, each 110 wide.
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "diff_qty",
                title = "调拨差异数量",
                hidden = false,
                width = 110,
                orderIndex = 13,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            list.Add(new PrintGridColumnDTO() {
                temp_no = -1M,
                field = "diff_amt",
                title = "调拨差异金额",
                hidden = false,
                width = 110,
                orderIndex = 14,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // Returns the 15 definitions to the caller.
            return list;
        }
    }
}
