/*
 * Describes eleven columns for a package list grid: package number and name, store code and name,
 * package value and sale price, package type and consumption type, approval and stop status, and
 * memo. Get returns new PrintGridColumnDTO entries through IPrintSettings on each call and keeps
 * no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Declares only Get and no fields, so any instance gives the same result.
   /// </summary>
   public class JiCiPackageQueryGrid: IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and returns eleven entries in declaration order. orderIndex runs 0 to
        /// 10 in step with that order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible, and widths total 100 + 120 + 100 × 4 + 80 + 80 + 70 + 70 +
            // 120 = 1040. The two money columns, consum_amt for package value and sale_amt for
            // sale price, both use formatter "amount" and align right. For example, a package
            // worth 500 and sold at 450 shows both figures side by side, right-aligned.
            var list = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO()
                            {
                                // Four formatters are named: "amount" twice, "planApproveStatus"
                                // on approve_flag and "fstatus" on stop_flag. The other seven are
                                // empty. Apart from the two money columns, cells align left, and
                                // every header is centred. All entries carry temp_no -1 and sum
                                // "0". package_type and pack_way have no formatter, so their
                                // values are passed through as supplied. Inserting a column means
                                // renumbering orderIndex for every later entry to keep list
                                // position and index in step.
                                temp_no=-1,
                                  field="package_no",
                                  title="套餐编号",
                                  hidden=false,
                                  width=100,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                    new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="package_name",
                                  title="套餐名称",
                                  hidden=false,
                                  width=120,
                                  orderIndex=1,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                              new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="branch_no",
                                  title="门店编码",
                                  hidden=false,
                                  width=100,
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
                                  title="门店名称",
                                  hidden=false,
                                  width=100,
                                  orderIndex=3,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                     new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="consum_amt",
                                  title="套餐价值",
                                  hidden=false,
                                  width=100,
                                  orderIndex=4,
                                  align="right",
                                  halign="center",
                                  formatter="amount",
                                  sum="0"
                            },
                     new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="sale_amt",
                                  title="套餐售价",
                                  hidden=false,
                                  width=100,
                                  orderIndex=5,
                                  align="right",
                                  halign="center",
                                  formatter="amount",
                                  sum="0"
                            },
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="package_type",
                                  title="套餐类型",
                                  hidden=false,
                                  width=80,
                                  orderIndex=6,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="pack_way",
                                  title="消费类型",
                                  hidden=false,
                                  width=80,
                                  orderIndex=7,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="approve_flag",
                                  title="审核状态",
                                  hidden=false,
                                  width=70,
                                  orderIndex=8,
                                  align="left",
                                  halign="center",
                                  formatter="planApproveStatus",
                                  sum="0"
                            },
                         new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="stop_flag",
                                  title="套餐状态",
                                  hidden=false,
                                  width=70,
                                  orderIndex=9,
                                  align="left",
                                  halign="center",
                                  formatter="fstatus",
                                  sum="0"
                            },
                         new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="memo",
                                  title="备注",
                                  hidden=false,
                                  width=120,
                                  orderIndex=10,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                        

                };

            // Returns the list as built. The class holds no reference, so callers may alter their
            // copy freely.
            return list;
        }
    }
}
