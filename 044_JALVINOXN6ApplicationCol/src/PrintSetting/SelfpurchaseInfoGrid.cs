//名称：SelfpurchaseInfoGrid
//时间：2018/10/24 11:07:22
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SelfpurchaseInfoGrid
    /// </summary>
    public class SelfpurchaseInfoGrid : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds thirteen new column entries, all visible, with orderIndex running 0 to 12 in
            // the same order as the list. Every entry sets temp_no to -1 and sum to "0" and
            // centres its header. sup_rate is the only right-aligned column and the only one with
            // a formatter, "rate". Every other column is left-aligned and passes an empty
            // formatter string. The widths total 1350, for example 110 for item_no plus 130 for
            // item_name and so on.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_rem", title = "助记码", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "supcust_no", title = "自采供应商编号", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "supcust_name", title = "自采供应商名称", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sale_wayname", title = "经营方式", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sup_rate", title = "扣率", hidden = false, width = 120, orderIndex = 8, align = "right", halign = "center", formatter = "rate", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsno", title = "类别", hidden = false, width = 90, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 90, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 90, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },

            };
            // No ShowPrintNum call is made here, unlike SOQueryGrid and SSQueryGrid. The list goes
            // back exactly as the initializer built it.
            return columns;
        }
    }
}
