/*
 * Returns the column definitions for the RptPDeliveryQuerySum report grid: two branch columns
 * followed by five numeric delivery and sales columns. All seven are width 80 and set sortable to
 * "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPDeliveryQuerySum : IColumnSettings
    {
        /// <summary>
        /// Each call allocates new setting objects, so the caller can change the returned list
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order follows orderIndex, but the values jump from 1 to 7, so the seven columns
            // carry indexes 0, 1, 7, 8, 9, 10 and 11. The quantity fields real_qty and pos_qty use
            // the qty formatter. The money fields sheet_amt, scheme_settle_amt and scheme_dif_amt
            // use amount.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="real_qty",title="配送数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="sheet_amt",title="配送金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="pos_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="scheme_settle_amt",title="配送结算金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPDeliveryQuerySum",field="scheme_dif_amt",title="配送差额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            };


            return list;
        }
    }
}
