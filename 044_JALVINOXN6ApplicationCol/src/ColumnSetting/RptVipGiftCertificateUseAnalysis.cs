#region Summary
/*
 * 命名空间：JALVINO.XN6.Application.Col.ColumnSetting
 * 功能：本项目ctv下RptVipGiftCertificateUseAnalysis.ascx的表格列定义cs文件, 实现了接口IColumnSettings
 * 时间：2017/5/19 16:17:44 
 * 使用公共组件方法：2017/5/24 15:39:24
 */
#endregion

using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Entity;
using JALVINO.XN6.Entity;
using EntityBase = JALVINO.XN6.Entity.EntityBase;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Provides the column list for the RptVipGiftCertificateUseAnalysis grid through
    /// IColumnSettings. The class has no fields, and every entry carries the class name as its
    /// flag. Unlike the other reports' settings, this one turns sorting off for all columns:
    /// sortable is "0" in every entry.
    /// </summary>
    public class RptVipGiftCertificateUseAnalysis : IColumnSettings
    {
        /// <summary>
        /// Every call returns a new list holding 13 new objects, with orderIndex 0 to 12 in list
        /// order. All columns have width 100, and hidden "0", checkbox "0" and isPrint "1". The
        /// first three entries (cert_code, cert_memo, type_flag) are left-aligned with no
        /// formatter. The ten numeric columns after them are right-aligned with "qty", "amount" or
        /// "percent". Editor, styler, editable and operId are empty strings throughout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //券使用分析查询
            var typequerydata = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="cert_code", title="券类型编码", width=100, align="left", halign="center", formatter="", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="cert_memo", title="券类型名称", width=100, align="left", halign="center", formatter="", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="type_flag", title="券范围", width=100, align="left", halign="center", formatter="", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="send_num", title="发放总数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="use_num", title="使用总数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="use_num_percent", title="使用率", width=100, align="right", halign="center", formatter="percent", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="use_amt", title="抵扣总金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="sale_amt", title="带动销售总额", width=100, align="right", halign="center", formatter="amount", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="use_amt_percent", title="抵扣占比", width=100, align="right", halign="center", formatter="percent", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="",  operId="" },

                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="branch_num", title="分店数", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="send_cust_num", title="发放总人数", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="use_cust_num", title="使用总人数", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="",  operId="" },

                new t_sys_grid_column_setting() { flag="RptVipGiftCertificateUseAnalysis", field="notuse_vip_num", title="未使用人数", width=100, align="right", halign="center", formatter="qty", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="",  operId="" },
                };

            // The blank lines in the initializer split the entries into groups of 0 to 8, 9 to 11,
            // and 12. These gaps do not affect the result; orderIndex stays continuous across
            // them. The two ratio columns, use_num_percent at 5 and use_amt_percent at 8, are the
            // only ones with formatter "percent". Moving a column means renumbering the orderIndex
            // values after it.
            return typequerydata;
        }
    }
}
