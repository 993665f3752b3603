/*
 * Gives a fixed column layout for a supplier list grid of fifteen entries. They cover supplier
 * code and name, business mode, settlement cycle and method, mnemonic code, delivery cycle,
 * monthly settlement date, salesperson code and name, phone, region code and name, and two yes/no
 * freeze flags for accounts and for business. Get is the only member and takes no input, so it
 * builds the same layout every time. Unlike the other layouts in this document, none of these
 * entries names a formatter, and every orderIndex is 0.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields of its own, so any instance produces the same
    /// result.
    /// </summary>
    public class Supplier : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of fifteen visible columns built only from constants.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list and each column object are created inside this call, so changes a caller
            // makes to the result do not carry into the next call.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All fifteen entries carry orderIndex 0, so orderIndex alone does not rank
                    // these columns. The sequence of the list is the only ordering this code
                    // expresses, running from supcust_no first to orderflag_YesOrNo last. Every
                    // entry also shares temp_no -1, sum "0", hidden false, a centered header and
                    // an empty formatter. Only the code column centers its cells; the other
                    // fourteen align left. Widths fall into three groups. The code, phone, region
                    // and both freeze flags are 100 wide and the name is 120. Business mode, the
                    // cycles, settlement, mnemonic and salesperson columns are 150. The keys
                    // payflag_YesOrNo and orderflag_YesOrNo are used exactly as written, including
                    // case.
                    temp_no = -1,
                    field = "supcust_no",
                    title = "编码",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sup_name",
                    title = "名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_way",
                    title = "经营方式",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "check_out_day",
                    title = "结账周期",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "check_out_flag",
                    title = "结算方式",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sub_no",
                    title = "助记码",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "po_cycle",
                    title = "送货周期",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "check_out_date",
                    title = "月结账日期",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_id",
                    title = "业务员编码",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "业务员名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sup_tel",
                    title = "电话",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "supcust_clsno",
                    title = "区域编码",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "region_name",
                    title = "区域名称",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "payflag_YesOrNo",
                    title = "是否冻结账款",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "orderflag_YesOrNo",
                    title = "是否冻结业务",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                }


            };

        }
    }
}
