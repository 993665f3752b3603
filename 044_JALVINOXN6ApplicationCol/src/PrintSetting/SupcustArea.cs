//名称：SupcustArea
//时间：2018/10/11 10:53:18
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SupcustArea
    /// </summary>
    public class SupcustArea : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds two visible entries, the code centred at width 300 and the name left-aligned
            // at width 350, for a total of 650. Both have orderIndex 0, temp_no -1 and sum "0".
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "supcust_clsno", title = "编码", hidden = false, width = 300, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "supcust_clsname", title = "名称", hidden = false, width = 350, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },

            };
            // Returns the two-entry list as built.
            return columns;
        }
    }
}
