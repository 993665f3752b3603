/*
 * Gives the RptSaleAnalysisBranchWeixin grid five columns: branch code and name, then sale_amt,
 * o2o_amt and sum_amt. All five set sortable to "0" and hidden to "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleAnalysisBranchWeixin : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 4 in list order. The three money columns are right aligned at
            // width 100 with the amount formatter; branch_name is widened to 120 while branch_no
            // stays at 80. sum_amt is only a display column here, because nothing in this method
            // adds sale_amt and o2o_amt.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptSaleAnalysisBranchWeixin",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSaleAnalysisBranchWeixin",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSaleAnalysisBranchWeixin",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSaleAnalysisBranchWeixin",field="o2o_amt",title="运费",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSaleAnalysisBranchWeixin",field="sum_amt",title="总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            };


            // Every call returns a freshly built list of new objects.
            return list;

        }
    }
}
