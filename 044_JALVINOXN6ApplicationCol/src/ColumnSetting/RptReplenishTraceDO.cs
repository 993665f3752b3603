/*
 * Supplies the RptReplenishTraceDO grid layout. Get returns seven new t_sys_grid_column_setting
 * entries flagged "RptReplenishTraceDO". They cover the receiving branch and item identifiers,
 * then end with two right-aligned "qty" columns for in-transit and stock quantity.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceDO : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other trace layouts, every entry here sets sortable to "0". The last two
            // entries give checkbox as an empty string rather than "0", and their widths are 79
            // and 67 instead of the round values used above them.
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="branch_no",title="收货分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="branch_name",title="收货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="qs_qty",title="在途数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceDO",field="stock_qty",title="库存数量",width=67,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                }
            };
            // orderIndex runs 0 to 6 in list position. A fresh list is built on each call, so a
            // caller that edits its copy does not affect later calls.
            return cols;
        }
    }
}
