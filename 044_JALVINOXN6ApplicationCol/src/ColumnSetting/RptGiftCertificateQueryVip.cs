/*
 * Defines the column layout for the member-first view of gift certificates. Get builds
 * twenty-three t_sys_grid_column_setting entries flagged "RptGiftCertificateQueryVip" and returns
 * them through IColumnSettings. The field set equals RptGiftCertificateQueryAll's minus mobile.
 * card_id and vip_name are moved to the front, and every other column keeps the same relative
 * order.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Carries no state, so any two instances produce identical layouts.
    /// </summary>
    public class RptGiftCertificateQueryVip : IColumnSettings
    {
        /// <summary>
        /// Every call allocates 23 new entries, so the result is never null, empty or shared.
        /// orderIndex runs 0 through 22 in list order. Compared with the full report, columns
        /// before the member fields shift up by two and those after mobile shift down by one. For
        /// example, giftcert_no is 0 there but 2 here, and oper_id drops from 11 to 10.
        /// </summary>
        public  List<t_sys_grid_column_setting> Get()
        {
            
            // Settings differ from the full report beyond column order. Only gift_money and
            // cert_code have sortable "1", and pay_branchname is 100 wide instead of 120. The rest
            // match: 150 for giftcert_no, send_flowno, flow_no and plan_no, and 90 elsewhere.
            // gift_money alone is right-aligned with the "amount" formatter, flow_no uses
            // "sheetNo", and the four date fields use "date". Every column has a centered header,
            // hidden "0" and isPrint "1", with editor, editable, styler and operId left empty.
            var lstInvalid =  new List<t_sys_grid_column_setting>()
        {
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="vip_name",title="会员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="giftcert_no",title="礼券号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="cert_typename",title="礼券类型",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="gift_money",title="面值/比率",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="cert_status",title="状态",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="cert_code",title="券类型编号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="typeMemo",title="描述",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="send_flowno",title="赠送单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="flow_no",title="销售单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="oper_id",title="发放人",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="send_opername",title="发放人名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="send_branchname",title="发放分店",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="begin_date",title="有效开始日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="end_date",title="有效结束日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="pay_branchname",title="使用门店",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="pay_date",title="使用日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="oper_date",title="发放日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="plan_no",title="营销方案编号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="sy_oper",title="收银员",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="oper_name",title="收银员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="sale_man",title="营业员",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryVip",field="sale_name",title="营业员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
        };
            // Returns the freshly built list, which a caller may reorder or trim without affecting
            // later calls.
            return lstInvalid;
        }
        }
}
