/*
 * Builds the column layout for a per-card balance detail report: branch, member ID, card number,
 * card level, name, card status and residual_amt. Its first and last columns repeat the
 * branch-summary layout's branch_name and residual_amt settings, including the "amount" formatter
 * on the balance. Get returns a fresh list of seven settings on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class RptVipResidualAmountQueryDetails : IColumnSettings
  {
    /// <summary>
    /// Entries use the flag "RptVipResidualAmountQueryDetails" and orderIndex 0 to 6 in list order;
    /// keep the numbering contiguous when adding a column.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // Widths differ by column: 100 for branch_name, card_id and card_no, 110 for card_type,
      // vip_name and card_status, and 90 for the right-aligned balance. All seven are sortable,
      // visible and printable.
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="branch_name",title="发卡分店",width=100,align="left",                 halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="card_id",title="会员ID",width=100,align="left",                    halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="card_no",title="会员卡号",width=100,align="left",                  halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="card_type",title="卡等级",width=110,align="left",                  halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="vip_name",title="姓名",width=110,align="left",                  halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="card_status",title="卡状态",width=110,align="left",                halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryDetails",field="residual_amt",title="余额",width=90,align="right",                halign="center",formatter="amount",     editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" }
            };

      return columnSettings;
    }
  }
}
