/*
 * Supplies the default grid columns for the report tagged with the flag RptAreaSaleQueryBigClass.
 * The columns are area code and name (branch_clsno, branch_clsname), item class code and name
 * (item_clsno, item_clsname), and an so_amt value. Get builds five new definitions on every call
 * and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptAreaSaleQueryBigClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column here has sortable "1", so all five are sortable by default. The name
            // columns are wider than the code columns (196 and 150 against 109). so_amt is right
            // aligned with formatter "qty". orderIndex runs 0 to 4 in list order.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryBigClass",field="branch_clsno",title="区域编号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryBigClass",field="branch_clsname",title="区域名称",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryBigClass",field="item_clsno",title="大类编号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryBigClass",field="item_clsname",title="大类名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryBigClass",field="so_amt",title="销售金额",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},

          };
            return arr;
        }
    }
}
