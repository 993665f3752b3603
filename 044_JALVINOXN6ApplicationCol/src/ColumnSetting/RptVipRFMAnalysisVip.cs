/*
 * Builds the column layout for a per-member RFM report. Four member columns (card_id, vip_name,
 * mobile, vip_sex) are followed by the R, F and M flag columns and then vip_type. Get keeps no
 * state and returns a new list of eight settings on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class RptVipRFMAnalysisVip : IColumnSettings
  {
    /// <summary>
    /// orderIndex runs from 0 to 7 in list order, and every row uses the flag
    /// "RptVipRFMAnalysisVip"; keep both in step when adding or moving a column.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="card_id",title="会员ID",width=100,align="left",                         halign="center",formatter="",          editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="vip_name",title="会员姓名",width=100,align="left",                       halign="center",formatter="",          editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="mobile",title="手机号码",width=100,align="left",                       halign="center",formatter="",          editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="vip_sex",title="性别",width=90,align="left",                            halign="center",formatter="gender",    editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="r_flag",title="R:购买周期",width=90,align="center",                     halign="center",formatter="rFlag",     editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="f_flag",title="F:购买次数",width=90,align="center",                     halign="center",formatter="fFlag",     editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="m_flag",title="M:购买金额",width=90,align="center",                     halign="center",formatter="mFlag",     editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisVip",field="vip_type",title="会员类型",width=90,align="left",                      halign="center",formatter="vipType",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="vipType",orderIndex=7,editable="",operId="" }
            };

      return columnSettings;
    }
  }
}
