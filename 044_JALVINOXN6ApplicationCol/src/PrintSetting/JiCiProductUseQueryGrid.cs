/*
 * Defines ten columns for a product-use sheet query grid: sheet number, approval state, warehouse
 * code and name, operator id and name, operation date, approver name, audit status and memo. Get
 * builds them as new PrintGridColumnDTO objects on every call and returns them through
 * IPrintSettings without keeping any state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so its result depends only on the literals inside Get.
    /// </summary>
    public class JiCiProductUseQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Reads no input and returns the same ten entries each time, in the order written.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All ten columns are visible. Widths sum to 139 + 68 + 100 + 106 + 100 + 100 + 90 +
            // 64 + 75 + 172 = 1014, with memo the widest at 172. Four formatters are named:
            // "sheetNo" on sheet_no, "approved" on approved, "date" on oper_date and "auditStatus"
            // on audit_status. The remaining six are empty.
            var list = new List<PrintGridColumnDTO>
                {

                    new PrintGridColumnDTO()
                    {
                                // approved is the only column whose cells are centred. The other
                                // nine, including oper_date, align left, and every header is
                                // centred. All entries set temp_no -1 and sum "0". Like the other
                                // sheet grids, the operator is split into id and name, while the
                                // approver is given only by confirm_manName. A new column is added
                                // by copying one block and changing field, title, width, alignment
                                // and formatter.
                                temp_no=-1,
                                  field="sheet_no",
                                  title="单号",
                                  hidden=false,
                                  width=139,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="sheetNo",
                                   sum = "0"
                    },
                     new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="approved",
                                  title="审核状态",
                                  hidden=false,
                                  width=68,
                                  orderIndex=1,
                                  align="center",
                                  halign="center",
                                  formatter="approved",
                                   sum = "0"
                    },
                    
                   new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="branch_no",
                                  title="仓库编码",
                                  hidden=false,
                                  width=100,
                                  orderIndex=6,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    },
                     new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="branch_name",
                                  title="仓库名称",
                                  hidden=false,
                                  width=106 ,
                                  orderIndex=7,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    },
                     new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="oper_id",
                                  title="操作员编码",
                                  hidden=false,
                                  width=100,
                                  orderIndex=8,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    },
                    new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="oper_name",
                                  title="操作员名称",
                                  hidden=false,
                                  width=100 ,
                                  orderIndex=9,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    },

                    new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="oper_date",
                                  title="操作日期",
                                  hidden=false,
                                  width=90,
                                  orderIndex=10,
                                  align="left",
                                  halign="center",
                                  formatter="date",
                                   sum = "0"
                    },
                    new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="confirm_manName",
                                  title="审核人",
                                  hidden=false,
                                  width=64 ,
                                  orderIndex=11,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    },
                    new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="audit_status",
                                  title="审批状态",
                                  hidden=false,
                                  width=75 ,
                                  orderIndex=12,
                                  align="left",
                                  halign="center",
                                  formatter="auditStatus",
                                   sum = "0"
                    },
                     new PrintGridColumnDTO()
                    {
                                temp_no=-1,
                                  field="memo",
                                  title="备注",
                                  hidden=false,
                                  width=172 ,
                                  orderIndex=13,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                   sum = "0"
                    }
                };

            // Returns the freshly built list. Nothing is cached, so changes made by one caller
            // never reach a later call.
            return list;
        }
    }
}
