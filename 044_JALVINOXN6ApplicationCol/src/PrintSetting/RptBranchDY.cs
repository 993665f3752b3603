/*
 * Supplies the default print column layout for an item listing with six plain text columns:
 * item_no, item_name, item_clsname, sup_name, item_size and unit_no. Get builds and returns a new
 * list on every call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{

    /// <summary>
    /// No fields are declared, so instances are interchangeable.
    /// </summary>
    public class RptBranchDY : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置 
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // None of these columns has a formatter. All are left-aligned, and orderIndex runs 0
            // to 5 without gaps. Widths add up to 100 + 120 + 80 + 100 + 40 + 40 = 480.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>()
            {
			new PrintGridColumnDTO() {temp_no = -1, field="item_no", title="商品货号", hidden=false, width=100, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_name", title="商品名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_clsname", title="类别名称", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="sup_name", title="供应商名称", hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="item_size", title="规格", hidden=false, width=40, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
			new PrintGridColumnDTO() {temp_no = -1, field="unit_no", title="单位", hidden=false, width=40, orderIndex=5, align="left", halign="center", formatter="",sum="0"}
            };
            // Each caller gets its own list, so changes to it stay local.
            return ls;
        }
    }

}
