/*
 * Supplies the column layout for an item barcode grid: seven settings tagged "RptItemBarcode",
 * rebuilt on each Get call. orderIndex runs from 0 to 6 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 条码管理 列配置
    /// </summary>
    public class RptItemBarcode : IColumnSettings
    {
        /// <summary>
        /// Returns a new, non-empty list on every call, so edits a caller makes never carry into
        /// the next result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The six identity and category columns are marked not sortable ("0"), left-aligned
            // and printable. modify_date differs: it uses the "datetime" formatter, a width of
            // 130, and empty strings for sortable and checkbox instead of "0". Code that reads
            // these switches therefore meets "" here as well as "0" and "1".
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_barcode",title="条码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptItemBarcode",field="modify_date",title="修改日期",width=130,align="left",halign="center",formatter="datetime",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6, editable="" ,operId=""}                
            };

            return settings;
        }
    }
}
