/*
 * Provides the six-column layout for a sale check item detail grid under the flag
 * "SaleCheckItemDetailGrid". The columns are serial number, item code, sale type, quantity,
 * document number and sale date. Get builds the list fresh on each call from constant values.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;
using System.Web.Script.Serialization;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col.DataReportSrv;
using JALVINO.XN6.Application.Col.DataReportSrv.Interface;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it is obtained the same way as the report layouts beside it.
    /// </summary>
    public class SaleCheckItemDetailGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex 0 to 5 matches each entry's list position, unlike the report
            // layouts. The field name "serial_numer" must match the data key exactly as spelled.
            // sale_qty is left-aligned despite its "qty" formatter, and it leaves sortable and
            // checkbox empty while the other columns use "1" and "0". oper_date is the only column
            // formatted with "date". Widths total 35+120+70+65+60+80 = 430.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="serial_numer",title="序号",width=35,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="sale_type",title="形式",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="sale_qty",title="数量",width=65,align="left",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="flow_no",title="单号",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemDetailGrid",field="oper_date",title="销售日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            };
            // Returns the new list without caching, so repeated calls yield equal but separate
            // lists.
            return Cols;
        }
    }
}
