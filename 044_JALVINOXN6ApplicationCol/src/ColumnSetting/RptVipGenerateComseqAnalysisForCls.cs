#region Summary
/*
 * 命名空间：JALVINO.XN6.Application.Col.ColumnSetting
 * 功能：本项目ctv下RptVipGenerateComseqAnalysisForCls.ascx的表格列定义cs文件, 实现了接口IColumnSettings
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
    /// Describes the grid columns for the RptVipGenerateComseqAnalysisForCls report through
    /// IColumnSettings. The class holds no state, and every entry carries the class name as its
    /// flag. Apart from the two leading category columns, every measure appears three times: a
    /// current value, a comparison value whose field ends in _last, and a ratio whose field ends in
    /// _rate. That naming is the pattern a new measure should follow.
    /// </summary>
    public class RptVipGenerateComseqAnalysisForCls : IColumnSettings
    {
        /// <summary>
        /// A fresh list is built on every call, so callers may change the returned objects without
        /// affecting later calls. Every entry has width 100 and isPrint "1". The hidden value is
        /// "0" throughout, and the few entries written as "0" instead of @"0" hold the same value,
        /// since a verbatim literal without escapes is the same string.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The 41 entries are item_clsno and item_clsname (orderIndex 0 and 1) followed by 13
            // triples. A triple's current column sits at orderIndex 2 + 3k. For example, vip_num
            // is the thirteenth triple, k = 12, so it sits at 2 + 36 = 38, with vip_num_last at 39
            // and vip_num_rate at 40. Only the first two entries set sortable and checkbox to "0";
            // all later ones leave both as empty strings. Every _rate column uses formatter
            // "percent". Current and comparison columns use "amount" or "qty", except vip_num and
            // vip_num_last, whose formatter is their own field name.
            var typequerydata = new List<t_sys_grid_column_setting>()
            {             
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="item_clsno", title="大类编码", width=100, align="left", halign="center", formatter="", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="item_clsname", title="大类名称", width=100, align="left", halign="center", formatter="", editor="", sortable=@"0", hidden=@"0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_amount", title="当前销售金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_amount_last", title="对比销售金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_amount_rate", title="销售金额比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_qty", title="当前销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_qty_last", title="对比销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_qty_rate", title="销售数量比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_num", title="当前客单数", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_num_last", title="对比客单数", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_num_rate", title="客单数比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_price", title="当前客单价", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_price_last", title="对比客单价", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="cust_price_rate", title="客单价比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=13, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_ct_num", title="当前会员客单数", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=14, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_ct_num_last", title="对比会员客单数", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_ct_num_rate", title="会员客单数比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=16, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="nvip_ct_num", title="当前非会员客单数", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=17, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="nvip_ct_num_last", title="对比非会员客单数", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=18, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="nvip_ct_num_rate", title="非会员客单数比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=19, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_amount", title="会员当前销售金额", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=20, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_amount_last", title="会员对比销售金额", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=21, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_amount_rate", title="会员销售金额比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=22, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_amount", title="非会员当前销售金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=23, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_amount_last", title="非会员对比销售金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=24, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_amount_rate", title="非会员销售金额比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=25, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_qty", title="会员当前销售数量", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=26, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_qty_last", title="会员对比销售数量", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=27, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_qty_rate", title="会员销售数量比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=28, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_qty", title="非会员当前销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=29, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_qty_last", title="非会员对比销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=30, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_qty_rate", title="非会员销售数量比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=31, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_price", title="会员当前客单价", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=32, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_price_last", title="会员对比客单价", width=100, align="right", halign="center", formatter="qty", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=33, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_cust_price_rate", title="会员客单价比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=34, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_price", title="非会员当前客单价", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=35, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_price_last", title="非会员对比客单价", width=100, align="right", halign="center", formatter="amount", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=36, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="notvip_cust_price_rate", title="非会员客单价比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=37, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_num", title="当前会员数", width=100, align="right", halign="center", formatter="vip_num", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=38, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_num_last", title="对比会员数", width=100, align="right", halign="center", formatter="vip_num_last", editor="", sortable="", hidden=@"0", checkbox="", isPrint="1", styler="", orderIndex=39, editable="",  operId="" },
                new t_sys_grid_column_setting() { flag="RptVipGenerateComseqAnalysisForCls", field="vip_num_rate", title="会员数比率", width=100, align="right", halign="center", formatter="percent", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=40, editable="",  operId="" },
                };

            // The list is returned in declaration order, with orderIndex matching position from 0
            // to 40. Adding or removing a column in one triple shifts the orderIndex of all later
            // entries. Within a triple, the current and comparison columns share a formatter. For
            // example, vip_ct_num and vip_ct_num_last both use "amount", and nvip_ct_num and
            // nvip_ct_num_last both use "qty". A changed formatter is normally applied to both
            // columns of the pair.
            return typequerydata;
        }
    }
}
