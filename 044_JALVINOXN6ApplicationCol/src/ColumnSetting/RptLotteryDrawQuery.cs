/*
 * Describes the grid columns of a draw-activity query. The columns cover shopid, award_name, the
 * start and end times, three display-text fields, fullmoney and num. RptLotteryDrawQuery's Get
 * builds nine t_sys_grid_column_setting rows flagged "RptLotteryDrawQuery", with orderIndex
 * running 0 to 8 in list order. Each call produces an independent list, and no state is kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one stateless Get method.
    /// </summary>
    public class RptLotteryDrawQuery : IColumnSettings
    {
        /// <summary>
        /// Builds and returns new rows on every call. It reads no input, so it cannot fail or
        /// return null.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the sales and summary layouts in this document, most rows here set sortable
            // to "0" rather than "1". The strTypeFlag and strUseFlag rows hold an empty string for
            // sortable and checkbox.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // starttime and endtime use the datetime formatter, where the payment-record
                    // layout uses date. fullmoney is right-aligned with amount, and num with qty.
                    // The text columns strTypeFlag, strOnlineOrOffline and strUseFlag name no
                    // formatter and are left-aligned at widths 80, 80 and 50.
                    flag = "RptLotteryDrawQuery", field = "shopid", title = "店铺号", width = 100, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",
                    isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "award_name", title = "活动名称", width = 150,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "starttime", title = "活动开始日期", width = 130,
                    align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0",
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "endtime", title = "活动结束日期", width = 130,
                    align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "0",
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "strTypeFlag", title = "消费方式", width = 80,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0",
                    checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "strOnlineOrOffline", title = "消费场景", width = 80,
                    align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                    checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "strUseFlag", title = "上下架", width = 50, align = "left",
                    halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "",
                    isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""
                }, new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "fullmoney", title = "消费金额", width = 100,
                    align = "right", halign = "center", formatter = "amount",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 7, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptLotteryDrawQuery", field = "num", title = "赠送次数", width = 80,
                    align = "right", halign = "center", formatter = "qty",
                    editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 8, editable = "", operId = ""
                }
            };
            // Returns the nine rows in written order without sorting by orderIndex.
            return list;
        }
    }
}
