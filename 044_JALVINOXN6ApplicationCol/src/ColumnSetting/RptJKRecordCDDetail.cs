/*
 * Builds the fixed grid column definition for the cash-over-and-short detail page of the payment
 * records and returns it from Get. Every entry is flagged "RptJKRecordCDDetail". In every entry
 * sortable is "1", hidden is "0", checkbox is "0" and isPrint is "1". The orderIndex values run 0
 * to 10 in written order. The list is created anew on each call, so edits by one caller do not
 * carry over.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///缴款记录-长短折明细 页面列设置项列表（无数据则不生成）
    /// </summary>
    public class RptJKRecordCDDetail : IColumnSettings
    {
        /// <summary>
        /// 员工收银结帐明细参照缴款记录-长短折明细，列设置项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            #region 列设置项列表
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="casher_id",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="casher_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="oper_date",title="销售日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="pay_name",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="c_diff",title="长短款金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="sale_amount",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="pay_amount",title="应缴金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="payin_amount",title="已缴金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJKRecordCDDetail",field="payin_date",title="缴款日期",width=90,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""} 
            };
            
            #endregion
            // Returns the 11 entries, from branch_no through payin_date.
            return columns;
        }
    }
}
