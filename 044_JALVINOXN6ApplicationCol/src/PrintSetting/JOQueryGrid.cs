/*
 * Supplies twelve columns for a sheet query grid. They cover the sheet number, approval state,
 * warehouse code and name, operator id and name, operation date, approver name, approval date, a
 * separate audit status, sheet amount and a hidden memo. Get creates the PrintGridColumnDTO
 * entries on each call and returns them through IPrintSettings. The class keeps nothing between
 * calls, and orderIndex runs 0 to 11 in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Holds no fields, so any instance returns the same layout and instances need no setup before
   /// Get is called.
   /// </summary>
   public class JOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Reads no input. The returned list is always these twelve literal entries, newly
        /// allocated.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Eleven columns are visible and only memo is hidden. Visible widths sum to 120 + 90 +
            // 80 + 90 + 58 + 58 + 107 + 58 + 107 + 75 + 75 = 918, and showing memo adds 100 for
            // 1018. Five formatters are named: "approved" on approved, "date" on both oper_date
            // and work_date, "auditStatus" on audit_status and "amount" on sheet_amt. The other
            // seven are empty.
            var list = new List<PrintGridColumnDTO>
                {
                      new PrintGridColumnDTO()
                            {
                                // orderIndex matches list position from 0 on sheet_no to 11 on
                                // memo, so inserting a column here means shifting every later
                                // index by one. approved, oper_date and work_date centre their
                                // cells, while the other nine align left. All headers are centred,
                                // and every entry uses temp_no -1 and sum "0".
                                temp_no=-1,
                                  field="sheet_no",
                                  title="单号",
                                  hidden=false,
                                  width=120,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="approved",
                                  title="审核状态",
                                  hidden=false,
                                  width=90,
                                  orderIndex=1,
                                  align="center",
                                  halign="center",
                                  formatter="approved",
                                  sum="0"
                            },
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="branch_no",
                                  title="仓库编码",
                                  hidden=false,
                                  width=80,
                                  orderIndex=2,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                          new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="branch_name",
                                  title="仓库名称",
                                  hidden=false,
                                  width=90,
                                  orderIndex=3,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_id",
                                  title="操作员编码",
                                  hidden=false,
                                  width=58,
                                  orderIndex=4,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_name",
                                  title="操作员名称",
                                  hidden=false,
                                  width=58,
                                  orderIndex=5,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_date",
                                  title="操作日期",
                                  hidden=false,
                                  width=107,
                                  orderIndex=6,
                                  align="center",
                                  halign="center",
                                  formatter="date",
                                  sum="0"
                            },
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="confirm_manName",
                                  title="审核人",
                                  hidden=false,
                                  width=58,
                                  orderIndex=7,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                         new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="work_date",
                                  title="审核日期",
                                  hidden=false,
                                  width=107,
                                  orderIndex=8,
                                  align="center",
                                  halign="center",
                                  formatter="date",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="audit_status",
                                  title="审批状态",
                                  hidden=false,
                                  width=75,
                                  orderIndex=9,
                                  align="left",
                                  halign="center",
                                  formatter="auditStatus",
                                  sum="0"
                            },
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="sheet_amt",
                                  title="单据金额",
                                  hidden=false,
                                  width=75,
                                  orderIndex=10,
                                  align="left",
                                  halign="center",
                                  formatter="amount",
                                  sum="0"
                            },
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="memo",
                                  title="备注",
                                  hidden=true,
                                  width=100,
                                  orderIndex=11,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                       
                };

            // Returns the new list. Because it is built fresh, a caller can hide memo or reorder
            // entries without touching the next call's result.
            return list;
        }
    }
}
