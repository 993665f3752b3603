/*
 * Supplies the column layout for a member-marketing results grid tagged
 * "PreMarketEffectGiftEffect". Each row records what a marketing plan sent to one member: a cash
 * amount or gift certificate, or goods with a quantity and a validity period. Get constructs the
 * twelve records fresh on each call and keeps no state, so there is no call order to follow.
 */
using System.Collections.Generic;


using JALVINO.XN6.Application.Core.Billing;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Service.Common;
using JALVINO.XN6.Service.Update;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Log;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员营销赠送/消费效果
    /// </summary>
    public class PreMarketEffectGiftEffect : IColumnSettings
    {
        /// <summary>
        /// All twelve columns start visible and printable, and none names an editor, so the grid is
        /// read-only. The first three columns (plan_no, plan_name and send_type) match those in
        /// PreMarketEffectVipNoSaleMan in width, alignment and formatter. Changing one layout
        /// without the other makes them differ.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable and checkbox are "0" on every column except send_amt, which leaves both
            // empty. Code that treats "" and "0" differently will therefore see that one column
            // apart. send_type uses the formatter "OnSendType", which PreMarketEffectVipNoSaleMan
            // also uses. send_num is formatted as "qty" but aligned left, unlike the right-aligned
            // quantity columns in POGrid. The two validity dates use the "date" formatter at width
            // 80, and send_amt is widened to 160 to fit its combined amount/face-value title.
            var cols = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "plan_no", title = "营销方案编码", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "plan_name", title = "营销方案名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "send_type", title = "赠送类型", width = 80, align = "left", halign = "center", formatter = "OnSendType", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "card_id", title = "会员ID", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "card_name", title = "会员名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "send_amt", title = "赠送金额/礼券面值", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "gift_no", title = "礼券号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "item_name", title = "商品名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "send_num", title = "商品赠送数量", width = 80, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=9, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "send_begin_date", title = "有效开始日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=10, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectGiftEffect", field = "send_end_date", title = "有效结束日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=11, editable="",operId=""},
                };

            // The list is returned in declaration order, and its orderIndex runs 0 through 11
            // without gaps, so list position and orderIndex agree for every entry.
            return cols;
        }
    }
}
