/*
 * Supplies the column layout for a sales flow report grid: nineteen read-only rows tagged
 * "RptNewSaleFlowCustHide", one per field from sell_way through voucher_no, with orderIndex 0 to
 * 18 in list order. Get builds the list from literals on each call, taking no input and sharing no
 * state. Every row is sortable, visible and printed, sets checkbox to "0" and has no editor.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 客户隐私销售流水报表
    /// </summary>
    public class RptNewSaleFlowCustHide : IColumnSettings
    {

        /// <summary>
        /// The rows include vip_name and vip_mobile with no formatter, so this list does not change
        /// how those values are shown. Nothing in this method hides customer data.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only oper_date and transfer_date have a formatter ("datetime"). The numeric columns
            // sale_qnty, sale_price, sale_money, ticket_money and sale_money_new have none, so
            // their values appear as supplied. sale_qnty and sale_price are centered, while
            // sale_money, ticket_money and sale_money_new are left-aligned. pay_card is the widest
            // column at 200, and all nineteen widths add up to 1750.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
			{
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="sell_way",title="单类型",width=40,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},			  
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="oper_date",title="销售时间",width=100,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="vip_name",title="会员名称",width=80,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="vip_mobile",title="会员手机号",width=80,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="branch_no",title="仓库编码",width=60,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="branch_name",title="仓库名称",width=80,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="pay_card",title="使用的WMF券",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="item_no",title="商品编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="item_name",title="商品名字",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="unit_no",title="单位",width=40,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="sale_qnty",title="销售数量",width=60,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="sale_price",title="销售单价",width=60,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="sale_money",title="销售金额",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="ticket_money",title="用券抵扣的总金额",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="sale_money_new",title="分摊后价格",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="memo",title="传输结果",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="transfer_date",title="传输时间",width=100,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="RptNewSaleFlowCustHide",field="voucher_no",title="原销售单",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},

		 };

            // The list comes back in orderIndex order, so laying columns out by list position or
            // by orderIndex gives the same sequence.
            return columns;
        }
    }
}
