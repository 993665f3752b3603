/*
 * Supplies the column layout for a member-marketing summary grid tagged
 * "PreMarketEffectVipNoSaleMan". Each row covers one plan and certificate type, with counts of
 * members reached and members who went on to buy, plus the related sales amount and face value.
 * Get rebuilds the ten records from literals on each call and holds no state between calls.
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
    /// 带动非导购员销售
    /// </summary>
    public class PreMarketEffectVipNoSaleMan : IColumnSettings
    {
        /// <summary>
        /// The first five columns are identifying text, with sortable and checkbox set to "0". The
        /// last five are figures that are right-aligned, with sortable and checkbox left empty.
        /// gift_cnt and sale_cnt use "qty", sale_amount and send_amt use "amount", and gift_rate
        /// uses "percent". None of these values is computed here; the class only describes how the
        /// columns are shown.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // plan_no, plan_name and send_type repeat the PreMarketEffectGiftEffect settings
            // exactly. send_amt keeps the same width of 160 there but has a shorter title. Keep
            // these in step if either layout changes. Every column is visible and printable, and
            // none names an editor or sets editable, so the grid is display-only.
            var cols = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "plan_no", title = "营销方案编码", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "plan_name", title = "营销方案名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "send_type", title = "赠送类型", width = 80, align = "left", halign = "center", formatter = "OnSendType", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "cert_code", title = "券类型编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "cert_typename", title = "券类型名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "gift_cnt", title = "营销人数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "sale_cnt", title = "已消费人数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "sale_amount", title = "带动销售额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "send_amt", title = "礼券面值", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "PreMarketEffectVipNoSaleMan", field = "gift_rate", title = "消费人数占比", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=9, editable="",operId=""},
                };

            // The list is returned in declaration order, and orderIndex runs 0 through 9, matching
            // list position entry for entry.
            return cols;
        }
    }
}
