/*
 * Supplies the fixed grid column layout for the report flagged "RptDepositQuery". Get builds
 * twenty t_sys_grid_column_setting rows covering the branch fields, deposit and payment
 * identifiers, customer details, operator and sale fields, and settlement fields, then returns
 * them. Each call produces a fresh list and keeps nothing. Every row is sortable, visible and
 * printable, with "1", "0" and "1" for those settings.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields and no constructor logic; the class exists only to hand out the list from Get.
    /// </summary>
    public class RptDepositQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads nothing outside the literal list, so every call returns equal
        /// rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the first two rows have distinct orderIndex values, 0 and 1. All eighteen rows
            // after them carry 2, so list position alone fixes their relative order. Every column,
            // including sale_amt and pay_amt with the "amount" formatter, is left-aligned.
            // oper_date and pay_date use "datetime". pay_flag has no formatter, so its raw value
            // is what the row holds. Widths range from 76 to 150. Editable and operId are empty
            // strings throughout.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="flow_no",title="订金单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
             new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_name",title="订金往来",width=76,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
              new t_sys_grid_column_setting{flag="RptDepositQuery",field="payment_name",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="temp_cust_no",title="客户编码",width=78,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_name",title="客户名称",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_man",title="联系人",width=88,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="oper_id",title="操作员",width=81,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="oper_date",title="销售时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="sale_amt",title="销售金额",width=102,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_flag",title="是否结算",width=81,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_no",title="结算单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_amt",title="结算金额",width=90,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_oper",title="结算人员",width=82,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="pay_date",title="结算日期",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_tel",title="客户电话",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_addr",title="客户地址",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_other1",title="客户备注1",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDepositQuery",field="cust_other2",title="客户备注2",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            
            
            };
            // Returned unsorted. Because the list is rebuilt on each call, changing the literals
            // above is the only way to change this layout here.
            return lst;
        }
    }
}
