/*
 * Builds the printable columns for the branch-grouped fresh gross profit report: two branch
 * columns come first, then every column from RptQueryFreshProfit.Get.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 生鲜毛利润查询
    /// </summary>
    public class RptQueryFreshProfitByBranch : RptQueryFreshProfit, IPrintSettings
    {
        /// <summary>
        /// 获取可打印的列
        /// </summary>
        /// <returns>返回可打印的列</returns>
        public override List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();
            list = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO(){
                    // orderIndex 1 and 2 put branch code and branch name ahead of the base
                    // columns; widths are 80 and 120.
                    field="branch_no",
                    title="分店编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",// 不需要格式化
                    hidden=false,
                    orderIndex=1
                },
                 new PrintGridColumnDTO(){
                    field="branch_name",
                    title="分店名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",// 不需要格式化
                    hidden=false,
                    orderIndex=2
                }
            };

            // The base columns are appended after the two branch columns. Their orderIndex values
            // are whatever the base class sets, so they are not renumbered here.
            list.AddRange(base.Get());

            return list;
        }
    }
}
