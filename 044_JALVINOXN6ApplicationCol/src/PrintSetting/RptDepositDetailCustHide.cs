/*
 * Supplies the print grid layout for a deposit ledger detail report. Get builds a fresh list of
 * seventeen column definitions. Each one names a data field and carries a header title, a width, a
 * position key and display hints. The class holds no state, so every call returns new objects, and
 * a caller may edit or reorder them without changing what the next call returns. Money appears
 * only in pay_amt, which is the one column flagged for a total, and the two timestamps use the
 * datetime formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 订金流水帐明细
    /// </summary>
    public class RptDepositDetailCustHide : IPrintSettings
    {
        /// <summary>
        /// Implements the IPrintSettings contract with no inputs and no failure path. The result is
        /// never null and always holds the same seventeen entries in the same list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false and a centred header. orderIndex values
            // rise with list position but skip 1, 10 and 11. Leading zeros change nothing because
            // C# integer literals have no octal form, so 012 is twelve. sum is the string "0" or
            // "1", not a number or a bool, and pay_amt is the only "1" here.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                                     new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 00, align = "left", halign = "center", formatter = "", sum = "0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden =false, width =80, orderIndex =002, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "flow_no", title = "订金单号", hidden = false, width =150, orderIndex =003, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "付款方式", hidden = false, width =76, orderIndex =004, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "temp_cust_no", title = "客户编码", hidden = false, width =78, orderIndex =005, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_name", title = "客户名称", hidden = false, width =105, orderIndex =006, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_man", title = "联系人", hidden = false, width =88, orderIndex =007, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "操作员", hidden = false, width =81, orderIndex =008, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "销售时间", hidden = false, width =150, orderIndex =009, align ="center", halign ="center", formatter ="datetime", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_no", title = "结算单号", hidden = false, width =150, orderIndex =012, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_amt", title = "结算金额", hidden = false, width =90, orderIndex =013, align ="right", halign ="center", formatter ="amount", sum ="1"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_oper", title = "结算人员", hidden = false, width =82, orderIndex =014, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "pay_date", title = "结算日期", hidden = false, width =150, orderIndex =015, align ="center", halign ="center", formatter ="datetime", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_tel", title = "客户电话", hidden = false, width =105, orderIndex =016, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_addr", title = "客户地址", hidden = false, width =150, orderIndex =017, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_other1", title = "客户备注1", hidden = false, width =150, orderIndex =018, align ="left", halign ="center", formatter ="", sum ="0"}
                                   , new PrintGridColumnDTO() { temp_no = -1, field = "cust_other2", title = "客户备注2", hidden = false, width =150, orderIndex =019, align ="left", halign ="center", formatter ="", sum ="0"}
                            };
            // The list goes back to the caller exactly as built. Nothing here sorts it by
            // orderIndex, so when a column is added its list position and its orderIndex have to
            // be chosen separately.
            return list;
        }
    }
}
