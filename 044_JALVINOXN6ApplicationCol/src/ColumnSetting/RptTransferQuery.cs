/*
 * Builds a new list of thirteen column definitions for the transfer query report, all tagged with
 * the flag RptTransferQuery. Each call creates new entry objects, so a caller can change the
 * result without affecting later calls. Only flag, field, title, width and formatter are set
 * inline, plus align on the first three. Every other property keeps the entity's default, except
 * sortable, which is forced afterwards.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTransferQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // One flag value is shared by every entry, so the columns can be picked out as a
            // group.
            var flag = "RptTransferQuery";


            // No entry sets orderIndex, so the order of the Add calls is the only column order
            // this method gives.
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "transfer_no", title = "分账单号", width = 230, align = "center", formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "sheet_no", title = "结算单号", width = 140, align = "center", formatter = "sheetNo" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "transfer_amt1", title = "分账金额", width = 100, align = "right", formatter = "amount" });
            // From here on no entry sets align, unlike the first three.
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "transfer_status", title = "分账状态", width = 100, formatter = "status" });

            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "from_merc_id", title = "转出商户号", width = 180, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "from_merc_name", title = "转出商户名", width = 180, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "to_merc_id", title = "转入商户号", width = 180, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "to_merc_name", title = "转入商户名", width = 180, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "request_time", title = "分账请求日期", width = 150, formatter = "datetime" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "transfer_time", title = "分账处理日期", width = 150, formatter = "datetime" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "content", title = "其它说明", width = 200, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "operator", title = "操作人", width = 100, formatter = "" });
            list.Add(new t_sys_grid_column_setting() { flag = flag, field = "oper_date", title = "操作日期", width = 150, formatter = "datetime" });
            // This runs after every entry is built, so all thirteen columns, including any added
            // above later, end up with sortable "0" from one place.
            foreach (t_sys_grid_column_setting item in list)
            {
                item.sortable = "0";
            }

            return list;
        }
    }
}
