/*
 * Builds the six default columns for the GiftCertificateCreate grid, covering certificate number,
 * face value, start and end dates, status name and issuing branch name. Get returns a fresh list
 * of fresh rows on each call, and no state is kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 礼券列表
    /// </summary>
    public class GiftCertificateCreate : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row has orderIndex 0, so this list order is the only ordering given. Widths
            // alternate between 160 centered and 190 left-aligned, for a total of 1050. No
            // formatter is set, even on begin_date and end_date, whereas other lists here give
            // their date columns the date formatter.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="giftcert_no",title="礼券号码",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="gift_money",title="面值",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="begin_date",title="开始日期",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="end_date",title="结束日期",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="status_name",title="状态",width=160,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="GiftCertificateCreate",field="branch_name",title="发放分店",width=190,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            };
            return entitys;
        }
    }
}
