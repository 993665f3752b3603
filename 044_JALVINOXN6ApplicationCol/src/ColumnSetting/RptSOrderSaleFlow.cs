/*
 * Supplies the fixed grid column layout for a retail sales flow report through a single Get method
 * that returns one t_sys_grid_column_setting entry per report column. Every entry carries the same
 * flag string, RptSOrderSaleFlow, which groups the rows as one column set. In each entry, field
 * names the data column and title holds the header text. The class implements IColumnSettings, so
 * it can be used through that interface alongside the other column setting classes in this
 * namespace. No state is kept between calls, and the whole layout is written out literally in
 * code.
 */
using JALVINO.XN6.Entity;

using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 零售流水账(比进销存少了多余的字段）
    /// </summary>
    public class RptSOrderSaleFlow : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and reads no outside state, so every call yields the same 35 entries
        /// in the same sequence. A new list and new entry objects are built on each call, so a
        /// caller can edit or reorder what it receives without changing what later calls return.
        /// Width is given as a number, while sortable, hidden, checkbox and isPrint hold the text
        /// "0" or "1". Code reading these flags must therefore compare strings, not booleans.
        /// operId is an empty string in every entry.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="sell_way",title="销售方式",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="flow_no",title="单号",width= 150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="branch_no",title="仓库编号",width= 110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="branch_name",title="仓库名称",width= 110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="oper_date",title="销售时间",width= 150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_no",title="货号",width= 110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_name",title="品名",width= 130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="unit_no",title="单位",width= 60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_size",title="规格",width= 60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="vip_no",title="会员ID",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="card_no",title="会员卡号",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="vip_name",title="会员名称",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="sale_qty",title="数量",width= 90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="", operId ="", },
            new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="discount",title="折扣",width= 80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="spec_name",title="折扣类型",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="delivery_mode",title="验货状态",width= 80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="paystatus",title="支付状态",width= 80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_barcode",title="批次号",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="produce_date",title="生产日期",width= 100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="valid_date",title="有效期",width= 100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_subno",title="自编码",width= 110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_clsno",title="类别编码",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_clsname",title="类别名称",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_brand",title="品牌编码",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="item_brandname",title="品牌名称",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="oper_id",title="收银员编号",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=31,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="oper_name",title="收银员名称",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=32,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="sale_man",title="营业员编号",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=33,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="sale_name",title="营业员名称",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=34,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="ret_memo",title="退货原因",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=35,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="supcust_no",title="供应商编号",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=36,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="sup_name",title="供应商名称",width= 130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=37,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="voucher_no",title="原单号",width= 150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=38,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="plan_no",title="促销编号",width= 150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=39,editable="", operId ="", },
 new t_sys_grid_column_setting() {flag="RptSOrderSaleFlow",field="memo",title="备注",width= 80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=40,editable="", operId ="", }
            };

            // The list is returned as built, with no sorting or filtering. Entries whose flags are
            // "0" are still present: delivery_mode and paystatus have sortable "0", and voucher_no
            // and plan_no have isPrint "0". hidden and checkbox are "0" in all 35 entries. Right
            // alignment is set only for sale_qty and discount. oper_date, produce_date and
            // valid_date are centred, and all other columns are left-aligned.
            return list;
        }
    }

}
