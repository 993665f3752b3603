/*
 * Supplies the twelve grid columns of the RptChangeMilkPlan report. It sets a plan and member card
 * against the newly chosen item and the originally ordered item, each shown with number, name and
 * unit price. Salesperson, operator, store and time follow. Get, required by IColumnSettings,
 * builds the t_sys_grid_column_setting list from literals without input or shared state.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    public class RptChangeMilkPlan : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list, so a caller's changes to it do not carry over to the next
        /// call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts here, orderIndex starts at 1 and runs to 12 in list order.
            // The two unit price columns and the last four columns set editable to "1" and
            // checkbox to an empty string. The other six set editable empty and checkbox "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
             new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="plan_id",title="订单号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="card_id",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="item_no_new",title="现换商品货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="item_name_new",title="现换商品名称",width=135,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="unit_price_new",title="现换商品单价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="item_no_old",title="原订商品货号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="item_name_old",title="原订商品名称",width=135,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="unit_price_old",title="原订商品单价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="sale_id",title="营业员",width=75,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="oper_id",title="操作员",width=75,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="branch_no",title="门店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptChangeMilkPlan",field="oper_date",title="换奶时间",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="1",operId=""},
            };
            // Sortable is "1" on both unit prices, on item_no_new and on the last four columns,
            // and "0" on the rest, so item_no_old cannot be sorted though item_no_new can. Both
            // price columns use the "amount" formatter, and oper_date has none.
            return list;
        }
    }
}
