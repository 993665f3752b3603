/*
 * Supplies a fixed column layout for a stock transfer analysis grid that groups by item. The
 * layout is a list of fourteen t_sys_grid_column_setting records, each tagged with flag
 * "RptIOSheetAnalysisItem" so its rows can be told apart from other layouts. Get is the only
 * member and keeps no state; it rebuilds the list on every call. The columns run from the source
 * and destination branches, through item identity and unit, to quantity and amount, and end with
 * category and brand.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Dal;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 出入库明细记录-按分类 列配置
    /// </summary>
    public class RptIOSheetAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on every call, so a caller that edits or reorders the returned
        /// settings does not change what the next call returns. The result is never null or empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column here has sortable "1", hidden "0", isPrint "1", checkbox "0" and a
            // centered header. Text columns align left with an empty formatter, while real_qty and
            // sub_amt align right and name the "qty" and "amount" formatters. The switches are the
            // strings "1" and "0" rather than booleans, so a new entry must follow the same text
            // convention. orderIndex is set explicitly on each entry and starts at 1 here, so list
            // position and orderIndex can be changed independently.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="branch_no", title="调出仓库", width=80 ,align="left", halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=1, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="branch_name", title="调出仓库名称", width=120,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=2, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="d_branch_no", title="调入仓库", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=3, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="d_branch_name", title="调入仓库名称", width=120,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=4, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_no", title="货号", width=110,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=5, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_name", title="品名", width=130,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=6, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_size",title="规格", width=80,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=7, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="unit_no", title="单位", width=80,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=8, editable="" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptIOSheetAnalysisItem", field = "real_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9 ,editable="" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptIOSheetAnalysisItem", field = "sub_amt", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10 ,editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_clsno", title="类别编码", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=12, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_clsname", title="类别名称", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=13, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_brand", title="品牌编码", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=14, editable="" ,operId=""},
                new t_sys_grid_column_setting{ flag="RptIOSheetAnalysisItem", field="item_brandname", title="品牌名称", width=80 ,align="left",halign="center",formatter="" , editor = "" , sortable = "1" , hidden = "0" , checkbox = "0" , isPrint="1",styler="",orderIndex=15, editable="" ,operId=""}
            };

            // Entries are listed in ascending orderIndex, so a consumer that reads the list in
            // order and one that sorts by orderIndex get the same column sequence.
            return settings;
        }
    }
}
