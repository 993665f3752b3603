/*
 * Supplies the default grid column layout for the per-card points summary report. Get builds
 * thirteen column definitions, each tagged with the flag RptScoreQuery, and each gives a field
 * key, header, pixel width, alignment, formatter and the string switches for sorting, hiding,
 * check boxes and printing. After building the list, it reads one global offline setting and, when
 * that is set, opens every column to sorting. Each call allocates new objects, so callers may
 * change the result freely.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;
    using JALVINO.XN6.PublicComponent;

    /// <summary>
    /// 积分汇总表
    /// </summary>
    public class RptScoreQuery : IColumnSettings
    {
        /// <summary>
        /// 获取积分汇总表列表
        /// </summary>
        /// <returns>返回积分汇总表列表</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Member identity columns come first and are left aligned. The points columns
            // (accumulated, consumption, reward, deduction, payment, exchange, expired and
            // remaining) are right aligned, and only acc_num goes through the amount formatter.
            // Only vip_name and type_name start with sortable set to "0". Every column is visible
            // and printable, and the switches are stored as the strings "0" and "1".
            List<t_sys_grid_column_setting> returnValue = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "mobile", title = "手机号码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "acc_num", title = "累计积分", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "accXFJF", title = "消费积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "accJFJL", title = "积分奖励", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "dec_num", title = "冲减积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "use_num", title = "积分支付", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "trans_acc", title = "积分兑换", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "expired_acc", title = "过期积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "now_acc_num", title = "剩余积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "type_name", title = "卡等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "" ,operId=""} };
            // Anything thrown while reading the global setting or updating the rows is swallowed,
            // so the method still returns the layout with its default sort switches instead of
            // failing. For example, if GlobalContext.Gvar is null, the property read throws
            // NullReferenceException, and vip_name and type_name stay unsortable.
            try
            {
                if (GlobalContext.Gvar.IsVipOffline)
                {
                    // When the offline flag is true, every column's sortable is overwritten with
                    // "1". In practice this changes only vip_name and type_name, the two columns
                    // built with "0".
                    returnValue.ForEach(r => { r.sortable = "1"; });
                }
            }
            catch
            {
            }

            // The same list is returned whether or not the offline branch ran, and sortable is the
            // only field that branch can alter.
            return returnValue;
        }
    }
}
