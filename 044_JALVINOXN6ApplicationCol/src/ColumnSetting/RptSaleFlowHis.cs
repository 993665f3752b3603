/*
 * Supplies the default grid column layout for the sales-flow history report. Get builds a new list
 * of 30 t_sys_grid_column_setting rows, each flagged "RptSaleFlowHis". Each row has a field,
 * title, width, alignment, formatter and "0"/"1" string switches. For the fields it shares with
 * RptSaleFlow, it keeps the same column order, titles and widths. It is a narrower set and keeps
 * no state between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Unlike RptSaleFlow, this class has no rows for discount, spec_name, plan_no,
    /// item_englishname, rdm_no or giftcert_no. Every sortable value here is "0". flow_no has an
    /// empty formatter, while voucher_no still uses "sheetNo". Neither class reads from the other,
    /// so a change to a shared column has to be made in both.
    /// </summary>
    public class RptSaleFlowHis : IColumnSettings
    {
        /// <summary>
        /// orderIndex jumps from 9 to 14 and from 29 to 32, so list position and orderIndex agree
        /// only for the first ten rows. For example, item_barcode sits at position 10 with
        /// orderIndex 14, and supcust_no at position 26 with orderIndex 32. The last row,
        /// voucher_no, is at position 29 with orderIndex 35.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // No row sets hidden "1", and voucher_no is the only row with isPrint "0"; every other
            // column is both visible and printed. sale_qty is right-aligned with formatter "qty".
            // oper_date uses "datetime", and produce_date and valid_date use "date"; all three are
            // centered. Text columns are left-aligned under centered headers. Shared fields keep
            // RptSaleFlow's widths, for example flow_no 150, item_name 130 and sale_qty 90. Every
            // row also leaves editor, styler, editable and operId empty, and sets checkbox to "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="sell_way",title="销售方式",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="branch_no",title="仓库编号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="branch_name",title="仓库名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="oper_date",title="销售时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="sale_qty",title="数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="vip_no",title="会员ID",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="card_no",title="会员卡号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="vip_name",title="会员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="oper_id",title="收银员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="ret_memo",title="退货原因",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="supcust_no",title="供应商编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=32,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=33,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="memo",title="备注",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=34,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleFlowHis",field="voucher_no",title="原单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=35,editable="",operId=""},
            };

            // Returns the list built in this call. A new instance is allocated each time, so a
            // caller can reorder, filter or edit the rows without changing what the next call to
            // Get returns.
            return list;

        }
    }
}
