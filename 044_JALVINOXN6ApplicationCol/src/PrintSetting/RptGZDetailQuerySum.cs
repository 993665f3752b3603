/*
 * Supplies the print-grid column layout for the summary form of the credit-sale item report. Get
 * builds a new list of PrintGridColumnDTO entries through the IPrintSettings contract. It keeps
 * the field names used by RptGZDetailQueryDetail, so matching columns line up between the two
 * layouts. It leaves out the receipt number, member, salesperson and memo columns. No state is
 * kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptGZDetailQuerySum : IPrintSettings
    {
        /// <summary>
        /// A separate list is built per call, so callers may change the returned entries without
        /// affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_price, sale_qnty and sale_money keep the detail layout's field names,
            // formatters, widths and alignment, but are titled here as average unit price, total
            // quantity and total sales amount. orderIndex runs from 0 to 15 in list order. Worked
            // total: the widths add up to 1580.
            var _columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="temp_cust_no", title="挂账客户", hidden=false, width=130,orderIndex=0, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_name", title="挂账客户姓名", hidden=false, width=100,orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="repayments_type", title="回款状态", hidden=false, width=90, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no", title="货号", hidden=false, width=110,orderIndex=3, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name", title="品名", hidden=false, width=130, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="unit_no", title="单位", hidden=false, width=60, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_size", title="规格", hidden=false, width=60, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_price", title="平均单价", hidden=false, width=90, orderIndex=7, align="right", halign="center", formatter="price", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_qnty", title="汇总数量", hidden=false, width=60, orderIndex=8, align="right", halign="center", formatter="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_money", title="汇总销售金额", hidden=false, width=90, orderIndex=9, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno", title="类别编号", hidden=false, width=100, orderIndex=10, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=110, orderIndex=11, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand", title="品牌编号", hidden=false, width=130, orderIndex=12, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname", title="品牌名称", hidden=false, width=60, orderIndex=13, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no", title="供应商编号", hidden=false, width=130, orderIndex=14, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supply_name", title="供应商名称", hidden=false, width=130, orderIndex=15, align="right", halign="center", formatter="", sum="0"}
            };
            // Returns all 16 entries, each with hidden false, temp_no -1 and sum "0".
            return _columns;
        }
    }
}
