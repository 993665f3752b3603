/*
 * Supplies the fixed grid column layout for the report flagged "RptDeliveryProfitSheet". Get
 * builds fifteen t_sys_grid_column_setting rows, one per data field, and returns them through the
 * IColumnSettings contract. Nothing is stored between calls, so each call yields a fresh,
 * identical list. Every row carries the same flag string, and the settings are held as strings:
 * "1"/"0" for sortable, hidden, checkbox and isPrint, and empty strings where no editor, styler,
 * editable or operId is set.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the whole layout lives inside Get, so changing a column means editing the
    /// matching initializer below.
    /// </summary>
    public class RptDeliveryProfitSheet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run from the f-prefixed branch pair to the t-prefixed branch pair, then
            // sheet_no, the item fields, the batch and date fields, and the right-aligned numeric
            // columns. orderIndex is not unique or contiguous. item_name, item_clsno and
            // item_clsname all carry 6, and the values then jump to 11 through 16. Only item_clsno
            // and item_clsname set isPrint to "0".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
            
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="fbranch_no",title="机构编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="fbranch_name",title="机构名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="tbranch_no",title="加盟店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="tbranch_name",title="加盟店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
              
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="item_clsno",title="类别编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="item_clsname",title="类别名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="item_barcode",title="批次号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="produce_date",title="生产日期",width=100,align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="valid_date",title="有效期",width=100,align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="real_qty",title="配送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="profit_amt",title="毛利",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryProfitSheet",field="profit_per",title="毛利率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
            };
            // The list comes back in the order it was built, not sorted by orderIndex. Because the
            // list is new on every call, a caller can edit it without affecting later calls.
            return lst;
        }
    }
}
