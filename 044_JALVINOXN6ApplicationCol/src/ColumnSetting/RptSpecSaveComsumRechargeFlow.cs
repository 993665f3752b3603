/*
 * Supplies the fixed grid column layout for a card recharge flow report. Its Get method returns
 * one t_sys_grid_column_setting entry per column, all tagged with the flag
 * RptSpecSaveComsumRechargeFlow. The first eight fields, branch_no through consum_amt, use the
 * same field names and widths as the consumption query layout in this namespace, and only the
 * consum_amt title differs. The class keeps no state between calls.
 */
using JALVINO.XN6.Entity;

using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 充值流水账
    /// </summary>
    public class RptSpecSaveComsumRechargeFlow : IColumnSettings
    {
        /// <summary>
        /// Each call builds a fresh list of 18 new entries, so edits by one caller do not reach the
        /// next. Settings such as sortable and isPrint are the strings "0" or "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // After consum_amt, four recharge columns follow at orderIndex 9 to 12: pay_way, rate,
            // real_amt and sale_name. These push oper_des, flow_no, oper_name, ope_date and memo
            // to 13 through 17, four places later than in the consumption query layout. For
            // example, ope_date sits at 12 there but at 16 here. The amount formatter and right
            // alignment are set on exactly three columns: consum_amt, rate and real_amt. ope_date
            // alone uses datetime and centred text.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="branch_no",title="发卡分店编码",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="branch_name",title="发卡分店名称",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="card_type",title="卡类等级",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="card_id",title="会员ID",width= 90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="card_no",title="会员卡号",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="vip_name",title="姓名",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="oper_branch_no",title="业务分店编码",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="oper_branch_name",title="业务分店名称",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="consum_amt",title="充值金额",width= 90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="pay_way",title="付款方式",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="rate",title="汇率",width= 100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="real_amt",title="实收金额",width= 90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="sale_name",title="充值营业员",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="oper_des",title="业务说明",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="flow_no",title="充值流水号",width= 140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="oper_name",title="操作员",width= 90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="ope_date",title="操作时间",width= 130,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId ="", },
 new t_sys_grid_column_setting() {flag="RptSpecSaveComsumRechargeFlow",field="memo",title="备注",width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId ="", }
                   };
            // The list is returned in the order written, with orderIndex running 0 to 17 without
            // gaps. Every column is sortable, visible and printable.
            return list;
        }
    }
}
