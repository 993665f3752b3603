/*
 * Supplies the layout for the sale check item grid under the flag "SaleCheckItemGrid", the only
 * layout among these with columns marked editable. It has twelve columns covering a serial number,
 * a re-check flag, item identity, counted and sold quantities, batch and date data, and class and
 * brand. Get builds a new list on each call.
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
    /// Implements IColumnSettings; the caller receives the columns with their edit settings already
    /// filled in.
    /// </summary>
    public class SaleCheckItemGrid : IColumnSettings
    {
        /// <summary>
        /// No arguments or state affect the result; every call produces the same twelve entries in
        /// the same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Two columns set editable to "1". seccheck_flag pairs editor "edCheckBox" with
            // formatter "approved" and is not sortable ("0"). check_qty uses editor "real_qty"
            // with the "qty" formatter. item_subno is the only column with hidden "1", but it
            // keeps isPrint "1". List order and orderIndex disagree: check_qty is fifth in the
            // list but carries orderIndex 10, while sale_qty, listed sixth, carries 5. Whichever
            // of the two a consumer follows decides where check_qty appears. Index values 2 and 11
            // are not used.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="serial_numer",title="序号",width=35,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="seccheck_flag",title="重盘",width=40,align="center",halign="center",formatter="approved",editor="edCheckBox",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="check_qty",title="当前盘点数",width=70,align="left",halign="center",formatter="qty",editor="real_qty",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="sale_qty",title="销售数",width=50,align="left",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_barcode",title="批号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="produce_date",title="生产日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_clsname",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SaleCheckItemGrid",field="item_brandname",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            };
            // Returns the caller-owned list; editing entries such as editable on it does not alter
            // later results.
            return Cols;
        }
    }
}
