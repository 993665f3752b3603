/*
 * Defines the RptSupFeeQueryBranch grid as five columns: branch code and name, fee code charge_no,
 * fee name pay_name, and the amount sub_amt. All five set sortable to "1" and hidden to "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSupFeeQueryBranch : IColumnSettings
    {
        /// <summary>
        /// Allocates fresh setting objects on every call, so a caller may alter the result without
        /// touching later ones.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first four columns are left aligned at width 80 with orderIndex 0 to 3. sub_amt
            // jumps to orderIndex 6, is right aligned at width 90 and uses the amount formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptSupFeeQueryBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSupFeeQueryBranch",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSupFeeQueryBranch",field="charge_no",title="费用编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSupFeeQueryBranch",field="pay_name",title="费用名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptSupFeeQueryBranch",field="sub_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
             
            };


            // The list goes back in the order written, with sub_amt last.
            return list;
        }
    }
}
