/*
 * Provides the default column list for the report grid flagged "PreMarketEffectVipSaleMan": twelve
 * columns that Get builds as a new list on every call, with no shared state and no required call
 * order. The first seven columns are left-aligned code, name and send-type columns. The last five
 * are right-aligned figures that use the qty, amount or percent formatters.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Helper;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Like the other IColumnSettings classes here, it holds no fields; all of its data lives in
    /// the list literal inside Get.
    /// </summary>
    public class PreMarketEffectVipSaleMan : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Get returns twelve entries whose orderIndex runs from 0 to 11 with no gaps, so list
        /// position and orderIndex agree for every entry.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first seven entries set sortable="0" and checkbox="0", while the five numeric
            // entries leave both as empty strings. plan_no uses the "sheetNo" formatter and
            // send_type uses "OnSendType". The other descriptive columns have no formatter.
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() {
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="sale_id", title="营销员编码", width=80, align="left", halign="center", formatter="",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=0,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="sale_name", title="营销员名称", width=100, align="left", halign="center", formatter="",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=1,editable="", operId="" },               
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="plan_no", title="营销方案编码", width=150, align="left", halign="center", formatter="sheetNo",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=2,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="plan_name", title="营销方案名称", width=120, align="left", halign="center", formatter="",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=3,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="send_type", title="赠送类型", width=80, align="left", halign="center", formatter="OnSendType",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=4,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="cert_code", title="券类型编码", width=120, align="left", halign="center", formatter="",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=5,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="cert_typename", title="券类型名称", width=120, align="left", halign="center", formatter="",editor="", sortable="0", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=6,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="gift_cnt", title="营销人数", width=80, align="right", halign="center", formatter="qty",editor="", sortable="", hidden="0",checkbox="",isPrint="1", styler="", orderIndex=7,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="sale_cnt", title="已消费人数", width=80, align="right", halign="center", formatter="qty",editor="", sortable="", hidden="0",checkbox="",isPrint="1", styler="", orderIndex=8,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="sale_amount", title="带动销售额", width=80, align="right", halign="center", formatter="amount",editor="", sortable="", hidden="0",checkbox="",isPrint="1", styler="", orderIndex=9,editable="", operId="" }, 
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="send_amt", title="礼券面值", width=160, align="right", halign="center", formatter="amount",editor="", sortable="", hidden="0",checkbox="",isPrint="1", styler="", orderIndex=10,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PreMarketEffectVipSaleMan", field="gift_rate", title="消费人数占比", width=80, align="right", halign="center", formatter="percent",editor="", sortable="", hidden="0",checkbox="",isPrint="1", styler="", orderIndex=11,editable="", operId="" }
            }; 
            // Every entry has hidden="0", isPrint="1" and halign "center". Widths range from 80 to
            // 160: send_amt is the widest at 160, then plan_no at 150, then plan_name, cert_code
            // and cert_typename at 120, and sale_name at 100; the rest are 80.
            return _ColumnSettings;
        }

        #endregion
    }
}
