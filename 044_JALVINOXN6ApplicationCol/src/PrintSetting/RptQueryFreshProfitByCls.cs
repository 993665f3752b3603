/*
 * Builds the printable columns for the category-grouped fresh gross profit report: two category
 * columns come first, then every column from RptQueryFreshProfit.Get.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 生鲜毛利润查询
    /// </summary>
    public class RptQueryFreshProfitByCls : RptQueryFreshProfit, IPrintSettings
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
                    // orderIndex 1 and 2 put category number and category name ahead of the base
                    // columns; widths are 80 and 90.
                    field="item_clsno",
                    title="类别编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",// 不需要格式化
                    hidden=false,
                    orderIndex=1
                },
                 new PrintGridColumnDTO(){
                    field="item_clsname",
                    title="类别名称",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="",// 不需要格式化
                    hidden=false,
                    orderIndex=2
                }
            };

            // The base columns are appended after the two category columns. Their orderIndex
            // values are whatever the base class sets, so they are not renumbered here.
            list.AddRange(base.Get());

            return list;
        }
    }
}
