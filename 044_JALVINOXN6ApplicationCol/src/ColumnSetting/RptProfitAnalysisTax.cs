/*
 * Lists five column settings for the RptProfitAnalysisTax grid. They are the same branch and
 * sale_way columns as the branch profit summary, plus a sale_tax column placed before sale_qty.
 * All five are sortable "1" and visible with hidden "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisTax : IColumnSettings
    {
        /// <summary>
        /// Creates new setting objects on each call, so edits to a returned list stay with that
        /// caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 1, 2, 3, 3 and 7 in list order. sale_tax is right aligned with
            // an empty formatter, while sale_qty is right aligned with qty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptProfitAnalysisTax",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisTax",field="branch_name",title="分店名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisTax",field="sale_way",title="经营方式",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisTax",field="sale_tax",title="销项税率",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisTax",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            };


            // The list is returned in the order written above, with no sorting by orderIndex.
            return list;

        }
    }
}
