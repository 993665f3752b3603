/*
 * Supplies the default grid columns for the report tagged with the flag RptAreaSaleQuerySum, the
 * shortest of the area sales layouts. It holds area code, area name and so_amt, rebuilt as a new
 * three-entry list on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptAreaSaleQuerySum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All three columns are sortable and printed. so_amt is right aligned with formatter
            // "qty", and orderIndex runs 0 to 2 with no gaps.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){

         new t_sys_grid_column_setting(){flag="RptAreaSaleQuerySum",field="branch_clsno",title="区域编号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQuerySum",field="branch_clsname",title="区域名称",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
         
         new t_sys_grid_column_setting(){flag="RptAreaSaleQuerySum",field="so_amt",title="销售金额",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
          };
            return arr;
        }
    }
}
