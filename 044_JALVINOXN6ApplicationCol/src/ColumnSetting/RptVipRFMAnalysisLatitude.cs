/*
 * Builds the fixed grid column layout for an RFM latitude report. It has one left-aligned
 * rfm_model text column, then five pairs of columns for F=1, F=2, F=3, F=4 and F>=5. In each pair
 * the count column uses the "qty" formatter and its share column uses the "percent" formatter. Get
 * is the only entry point and keeps no state. Every call constructs and returns a new list of
 * eleven new setting objects, so a caller that edits the result does not change what later calls
 * return.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, so it can be used wherever that interface's Get is called. Every
  /// row carries the flag "RptVipRFMAnalysisLatitude", which is the class name.
  /// </summary>
  public class RptVipRFMAnalysisLatitude : IColumnSettings
  {
    /// <summary>
    /// Returns the settings in display order. orderIndex runs from 0 to 10 and equals each entry's
    /// position in the list, so inserting a column means shifting every later orderIndex up by one
    /// to keep them contiguous.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // All eleven columns have sortable "0", hidden "0", checkbox "0" and isPrint "1", stored as
      // strings rather than booleans. The text column is 100 wide and left aligned. The ten
      // numeric columns are 90 wide and right aligned, and every header is centered through
      // halign.
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="rfm_model",title="RFM模型",width=100,align="left",                 halign="center",formatter="",          editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="one_lnum",title="F=1",width=90,align="right",                      halign="center",formatter="qty",       editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="one_lnum_percent",title="F=1占比",width=90,align="right",           halign="center",formatter="percent",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="two_lnum",title="F=2",width=90,align="right",                      halign="center",formatter="qty",       editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="two_lnum_percent",title="F=2占比",width=90,align="right",           halign="center",formatter="percent",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="three_lnum",title="F=3",width=90,align="right",                    halign="center",formatter="qty",       editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="three_lnum_percent",title="F=3占比",width=90,align="right",         halign="center",formatter="percent",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="four_lnum",title="F=4",width=90,align="right",                     halign="center",formatter="qty",       editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="four_lnum_percent",title="F=4占比",width=90,align="right",          halign="center",formatter="percent",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="five_above_lnum",title="F>=5",width=90,align="right",               halign="center",formatter="qty",       editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRFMAnalysisLatitude",field="five_above_lnum_percent",title="F>=5占比",width=90,align="right",    halign="center",formatter="percent",   editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" }
            };

      // The list is returned exactly as built, with no sorting applied, so column order follows
      // the initializer.
      return columnSettings;
    }
  }
}
