/*
 * Supplies the fixed column layout for the expired-order report. Get builds twelve
 * t_sys_grid_column_setting entries, all tagged with flag "RptExpiredOrderQuery", and returns them
 * through the IColumnSettings contract. Nothing is read from storage or kept between calls, so
 * each call yields a fresh list whose objects a caller can change without affecting the next call.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no fields; the whole layout lives inside Get.
    /// </summary>
    public class RptExpiredOrderQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list. Each entry's orderIndex matches
        /// its position in the list, running 0 through 11, so a column appended at the end takes
        /// 12. Every entry has halign "center", hidden "0", isPrint "1" and an empty operId.
        /// </summary>
        public  List<t_sys_grid_column_setting> Get()
        {
            
            // Settings are carried as strings. sortable is "1" on five columns: SUP_NAME,
            // branch_name, valid_date, OPER_DATE and sheet_amt. formatter is "sheetNo" on
            // sheet_no, "date" on valid_date and OPER_DATE, and "amount" on sheet_amt, which is
            // also the only right-aligned column. Field names mix upper and lower case and are
            // kept exactly as written.
            var lstInvalid =  new List<t_sys_grid_column_setting>()
        {
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="sheet_no",title="订单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="supcust_no",title="客户编码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="SUP_NAME",title="客户名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="valid_date",title="订单有效期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="DATE_NUM",title="过期(天)",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="ORDER_MAN",title="业务员",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="OPER_ID",title="操作员",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="OPER_DATE",title="操作日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="ORDER_STATUS",title="订单状态",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="RptExpiredOrderQuery",field="sheet_amt",title="订单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
        };
            // The list is built anew on each call and returned directly, with no caching.
            return lstInvalid;
        }
        }
}
