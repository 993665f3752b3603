/*
 * Supplies the print-grid column layout for an item-level listing of credit (挂账) sales, one row
 * per sold item. The single Get method builds a new list of PrintGridColumnDTO entries and returns
 * it through the IPrintSettings contract. Each entry names a data field and sets its header title,
 * width, alignment and formatter. The fields cover the credit customer, receipt number, repayment
 * status, paying member, salesperson, item, unit, size, price, quantity, amount, category, brand,
 * supplier and memo. Nothing is stored between calls, so the result depends only on the literals
 * below.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be handed to any code that asks that interface's Get
    /// for a column list. It declares no fields and no constructor of its own.
    /// </summary>
    public class RptGZDetailQueryDetail : IPrintSettings
    {
        /// <summary>
        /// A new list and new entries are created on every call. A caller that edits widths, hides
        /// a column or reorders entries therefore changes only its own copy, and the next call
        /// again returns the layout below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are written in the same order as their orderIndex values, 0 through 21.
            // Every entry has temp_no -1, halign center and sum "0". Only sale_price, sale_qnty
            // and sale_money get a formatter (price, qty and amount). Worked total: the 22 widths
            // add up to 2190.
            var _columns = new List<PrintGridColumnDTO>()
            { 
                new PrintGridColumnDTO(){ temp_no=-1, field="temp_cust_no", title="挂账客户", hidden=false, width=130,orderIndex=0, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cust_name", title="挂账客户姓名", hidden=false, width=100,orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="flow_no", title="小票单号", hidden=false, width=130,orderIndex=2, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="repayments_type", title="回款状态", hidden=false, width=90, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_no", title="消费会员", hidden=false, width=90, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_name", title="消费会员姓名", hidden=false, width=90, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_man", title="营业员编号", hidden=false, width=80, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_name", title="营业员名称", hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no", title="货号", hidden=false, width=110, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name", title="品名", hidden=false, width=130, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="unit_no", title="单位", hidden=false, width=60, orderIndex=10, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_size", title="规格", hidden=false, width=60, orderIndex=11, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_price", title="单价", hidden=false, width=90, orderIndex=12, align="right", halign="center", formatter="price", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_qnty", title="数量", hidden=false, width=60, orderIndex=13, align="right", halign="center", formatter="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_money", title="销售金额", hidden=false, width=90, orderIndex=14, align="right", halign="center", formatter="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno", title="类别编号", hidden=false, width=100, orderIndex=15, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=110, orderIndex=16, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand", title="品牌编号", hidden=false, width=130, orderIndex=17, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname", title="品牌名称", hidden=false, width=60, orderIndex=18, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no", title="供应商编号", hidden=false, width=130, orderIndex=19, align="left", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supply_name", title="供应商名称", hidden=false, width=130, orderIndex=20, align="right", halign="center", formatter="", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="memo", title="备注", hidden=false, width=120, orderIndex=21, align="right", halign="center", formatter="", sum="0"}
            };
            // All 22 entries are returned with hidden false.
            return _columns;
        }
    }
}
