/*
 * Returns the column definitions for a function-key grid: code, function name, display name and
 * default key value, all visible and left-aligned.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class FuncKeySetting :IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
          // The list is rebuilt on each call and returned directly. All four columns share
          // orderIndex 0, so their list position is the only order they carry.
          return   new List<PrintGridColumnDTO>() { 
                 new PrintGridColumnDTO(){temp_no=-1, field="func_id", title="编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="func_name", title="功能", hidden=false, width=150, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="func_udname", title="显示名称", hidden=false, width=150, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="pos_key", title="默认值", hidden=false, width=100, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
            
            };
        }
    }
}
