/*
 * Supplies the default layout for a grid of individual member sale records, covering card number,
 * name, document number, time, quantity, amount, card type level and member ID. Get builds a new
 * eight-entry list per call. Each entry is flagged with this class's name, and orderIndex 0 to 7
 * sets the column order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleQueryHis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is sortable, visible and printable. flow_no and oper_date are the
            // widest at 150 each, which brings the total width to 900. oper_date is the only
            // centre-aligned column and the only one using the datetime formatter. card_id sits
            // last here at index 7, while the ranking layout puts it first at index 0.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="oper_date",title="时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryHis",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
