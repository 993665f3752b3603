/*
 * Builds the four-column layout for a second check item grid under the flag "SecondCheckItemGrid":
 * check sheet number, item code, item name and batch number. Get returns a new list on each call.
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
    /// Implements IColumnSettings in the same way as the other grid layout providers.
    /// </summary>
    public class SecondCheckItemGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // item_name and item_barcode set isPrint to "0", unlike every other column in these
            // layouts, and they are the sortable ones here ("1"). sheet_no and item_no leave
            // sortable and checkbox empty. orderIndex 0 to 3 follows the list order.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="SecondCheckItemGrid",field="sheet_no",title="盘点单号",width=105,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SecondCheckItemGrid",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SecondCheckItemGrid",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SecondCheckItemGrid",field="item_barcode",title="批号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId=""},
            };
            // Returns the list as built, with no further processing.
            return Cols;
        }
    }
}
