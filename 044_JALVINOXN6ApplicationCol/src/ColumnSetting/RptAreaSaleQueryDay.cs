/*
 * Supplies the default grid columns for the report tagged with the flag RptAreaSaleQueryDay: area
 * code and name, oper_date, and so_amt. Each Get call builds four new definitions, and no state is
 * kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptAreaSaleQueryDay : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All four columns are sortable. oper_date is centred and has an empty formatter.
            // so_amt is right aligned with formatter "qty". orderIndex skips 3, going 0, 1, 2, 4.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryDay",field="branch_clsno",title="区域编号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryDay",field="branch_clsname",title="区域名称",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryDay",field="oper_date",title="日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},

         new t_sys_grid_column_setting(){flag="RptAreaSaleQueryDay",field="so_amt",title="销售金额",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},

          };
            return arr;
        }
    }
}
