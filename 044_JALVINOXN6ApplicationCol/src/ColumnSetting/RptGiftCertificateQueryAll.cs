/*
 * Defines the column layout for the full gift-certificate report. Get assembles twenty-four
 * t_sys_grid_column_setting entries, each flagged "RptGiftCertificateQueryAll", and returns them
 * through IColumnSettings. The entries cover the certificate itself, its issue and sale documents,
 * the member, the issuing and redeeming branches, the validity dates and the staff involved. The
 * layout is fixed in code, so changing a column means editing the initializer below. No state
 * persists between calls.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Sibling of RptGiftCertificateQueryVip. The two share most fields but differ in column order,
    /// sortable flags and one width, and only this class includes the mobile column.
    /// </summary>
    public class RptGiftCertificateQueryAll : IColumnSettings
    {
        /// <summary>
        /// Returns a newly allocated list of 24 entries on every call, never null or empty.
        /// orderIndex runs 0 through 23 in list order. Inserting a column in the middle therefore
        /// means renumbering every later entry to keep positions and indices aligned.
        /// </summary>
        public  List<t_sys_grid_column_setting> Get()
        {
            
            // Widths are 150 for giftcert_no, send_flowno, flow_no and plan_no, 120 for
            // pay_branchname, 100 for mobile and 90 for the rest. Only card_id, vip_name, oper_id
            // and send_branchname have sortable "1". gift_money is the single right-aligned column
            // and the only one using the "amount" formatter. flow_no uses "sheetNo", and
            // begin_date, end_date, pay_date and oper_date use "date". title holds each field's
            // Chinese header text. Every entry has hidden "0", isPrint "1" and a centered header,
            // and leaves editor, editable, styler and operId empty.
            var lstInvalid =  new List<t_sys_grid_column_setting>()
        {
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="giftcert_no",title="礼券号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="cert_typename",title="礼券类型",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="gift_money",title="面值/比率",width=90,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="cert_status",title="状态",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="cert_code",title="券类型编号",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="typeMemo",title="描述",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="send_flowno",title="赠送单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="flow_no",title="销售单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="vip_name",title="会员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="mobile",title="手机",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="oper_id",title="发放人",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="send_opername",title="发放人名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="send_branchname",title="发放分店",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="begin_date",title="有效开始日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="end_date",title="有效结束日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="pay_branchname",title="使用门店",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="pay_date",title="使用日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="oper_date",title="发放日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="plan_no",title="营销方案编号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="sy_oper",title="收银员",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="oper_name",title="收银员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="sale_man",title="营业员",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptGiftCertificateQueryAll",field="sale_name",title="营业员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
        };
            // Hands back the list just built. Nothing else holds a reference to it, so callers can
            // sort or filter it without affecting later calls.
            return lstInvalid;
        }
        }
}
