/*
 * Supplies the fixed grid column layout for the PhraseQueryGrid screen through the IColumnSettings
 * contract. Get builds four column definitions, all tagged with the same flag, and returns them in
 * the order written.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 常用短语查询
	/// </summary>
    public class PhraseQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list and fresh column objects on every call, so a caller can edit the
        /// result without changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The id column is sortable but hidden (hidden = "1"). mess_title and mess_content
            // both carry orderIndex 1, so orderIndex alone does not rank one before the other.
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag = "PhraseQueryGrid", field = "id", title = "id", width = 109, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable="", operId=""},
				new t_sys_grid_column_setting { flag = "PhraseQueryGrid", field = "mess_title", title = "消息标题", width = 120, align = "left", halign = "center", formatter = "mess_title", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 1, editable="", operId=""},				 
				new t_sys_grid_column_setting { flag = "PhraseQueryGrid", field = "mess_content", title = "消息内容", width=800, align = "left", halign = "center", formatter = "", editor="", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable="", operId=""},
				
				new t_sys_grid_column_setting { flag = "PhraseQueryGrid", field = "mess_type", title = "消息类型", width=80, align = "left", halign = "center", formatter = "", editor="", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable="", operId=""}
            };
            return g;
        }
    }
}
