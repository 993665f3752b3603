/*
 * Supplies fixed column layouts for five data grids, one class per grid, each implementing
 * IColumnSettings through a single parameterless Get. Every Get builds and returns a fresh list of
 * t_sys_grid_column_setting records, and each record's flag equals its class name, so records from
 * different grids stay distinguishable once merged or stored together. The classes hold no fields
 * and share no state, so they can be created and called in any order, any number of times. Each
 * record carries a field key, header title, width, alignment, named formatter and editor, and
 * string flags such as sortable, hidden, isPrint and editable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Five-column layout tagged "SCGrid" covering item number, name, size, unit and pricing
    /// method. Its item_no column is the only one that names an editor, "editorItem". measure_flag
    /// uses the formatter name "measureFlag", the same name ScalePreitemGrid gives its own
    /// measure_flag column.
    /// </summary>
    public class SCGrid : IColumnSettings
    {
        /// <summary>
        /// The collection initialiser fixes element order as written. Here orderIndex runs 0, 1, 2,
        /// 3, 5 and skips 4, so list order and ascending orderIndex still agree. The widths total
        /// 180 + 150 + 100 + 200 + 100 = 730. isPrint is "0" on every column, and hidden is "0"
        /// throughout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //全局配置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="SCGrid",field="item_no",title="货号",width=180,align="left",halign="center",formatter="",editor="editorItem",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="SCGrid",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="SCGrid",field="item_size",title="规格",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="SCGrid",field="unit_no",title="单位",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="SCGrid",field="measure_flag",title="计价方式",width=100,align="left",halign="center",formatter="measureFlag",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=5,editable="",operId=""},
            };
            // New records and a new list are created on each call. A caller that edits, removes or
            // reorders entries in the returned list therefore changes nothing seen by later calls
            // to Get.
            return list;
        }
    }

    //ScalePreitem
    public class ScalePreitemGrid : IColumnSettings
    {
        /// <summary>
        /// Layout tagged "ScalePreitemGrid" with a contiguous orderIndex of 0 to 4. item_no uses
        /// the "sheetNo" formatter, the same name ZOOrderStatus applies to its sheet_no column, and
        /// sale_price uses "price". No column names an editor, and every column has isPrint "0",
        /// sortable "1" and left alignment, including the price column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //全局配置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="item_no",title="货号",width=100,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="item_name",title="名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="sale_price",title="零售价",width=80,align="left",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="measure_flag",title="计价方式",width=80,align="left",halign="center",formatter="measureFlag",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="internal_no",title="秤内码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=4,editable="",operId="" }
            };
            // The widths here add up to 100 + 150 + 80 + 80 + 100 = 510. As with every Get in this
            // file, the list is rebuilt on each call, so no state carries over between calls.
            return list;
        }
    }

    //WsmOrderStatusSum
    public class WsmOrderStatusSum : IColumnSettings
    {
        /// <summary>
        /// Fifteen columns tagged "WsmOrderStatusSum", grouped by blank lines into branch, item,
        /// quantity and amount, category, and customer blocks. orderIndex jumps from 1 to 6 after
        /// branch_name and then runs without gaps up to 18, so list order matches ascending
        /// orderIndex. Every column has isPrint "1", sortable "1" and an empty editor. The five
        /// quantity and amount columns plus complete_rate are right-aligned, and the rest are
        /// left-aligned. complete_rate uses the "profitRate" formatter, whereas ZOOrderStatus
        /// formats its complete_rate with "percent".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //全局配置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="branch_name",title="仓库名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="real_qty",title="订单数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="real_amt",title="订单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="order_qty",title="出货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="unreal_qty",title="未出货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="send_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="complete_rate",title="完成率",width=80,align="right",halign="center",formatter="profitRate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="supcust_no",title="客户编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="WsmOrderStatusSum",field="supcust_name",title="客户名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId="" },
            };
            // The headers label real_qty as order quantity, order_qty as shipped quantity,
            // unreal_qty as unshipped quantity and send_qty as gift quantity. Read the title, not
            // the field key, to know which figure a column shows. The same keys carry different
            // titles in ZOOrderStatus.
            return list;
        }
    }

    //ZOOrderStatus
    public class ZOOrderStatus : IColumnSettings
    {
        /// <summary>
        /// Twenty-three columns tagged "ZOOrderStatus". After real_qty at 9, orderIndex goes 11,
        /// 13, 15 and then runs without gaps from 16 to 25, so list order still matches ascending
        /// orderIndex. valid_date is right-aligned with the "date" formatter, and sheet_no uses
        /// "sheetNo". The field keys Order_Validstatus, Order_status and UsedByPI keep their mixed
        /// case; nothing here normalises case, so anything that matches on field sees them exactly
        /// as written. Every column has isPrint "1", sortable "1" and an empty editor.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //全局配置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="branch_no",title="仓库编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="branch_name",title="仓库名称",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="sheet_no",title="订单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="Order_Validstatus",title="有效性",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="valid_date",title="有效期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="Order_status",title="完成度",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="item_no",title="货号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="unit_no",title="单位",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="real_qty",title="直配数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="send_qty",title="赠品数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="in_send_qty",title="已到货赠品",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="unsend_qty",title="未到货赠品",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="complete_rate",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="item_subno",title="自编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="supcust_no",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="supcust_name",title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="UsedByPI",title="引用单据号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZOOrderStatus",field="memo",title="备注",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId="" },
            };
            // For keys shared with WsmOrderStatusSum, the headers here read differently. real_qty
            // is labelled direct-delivery quantity, order_qty arrived quantity and unreal_qty
            // not-yet-arrived quantity. supcust_no and supcust_name are labelled as supplier code
            // and name rather than customer. Two gift columns, in_send_qty and unsend_qty, split
            // send_qty into arrived and not-yet-arrived gifts.
            return list;
        }
    }

    //ZRGrid
    public class ZRGrid : IColumnSettings
    {
        /// <summary>
        /// Twenty-one columns tagged "ZRGrid", and the only layout here that sets editable. It is
        /// "1" on item_no, item_barcode, large_qty, real_qty, send_qty, orgi_price, sale_price,
        /// sale_total, produce_date and valid_date. editor is set independently of editable: memo
        /// names "edMemoText" while its editable is empty, and sale_price and sale_total have
        /// editable "1" with editor "span", the editor most non-editable columns carry. sortable
        /// and checkbox are empty strings except on the four category and brand columns, which set
        /// "1" and "0". isPrint is "0" only on item_clsno and item_brand. orderIndex skips 15 and
        /// 16.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //全局配置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="spec",title="进货规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_clsno",title="类别编码",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_brand",title="品牌编码",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="item_brandname",title="品牌名称",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },

                new t_sys_grid_column_setting(){flag="ZRGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="ZRGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZRGrid",field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="1",operId=""},
                new t_sys_grid_column_setting(){flag="ZRGrid",field="orgi_price",title="配送价",width=67,align="right",halign="center",formatter="price",editor="edOrgiPriceNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="sale_price",title="零售价",width=67,align="right",halign="center",formatter="price",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="sale_total",title="零售金额",width=67,align="right",halign="center",formatter="price",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=19,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="1",operId="" },
                new t_sys_grid_column_setting(){flag="ZRGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId="" }
            };
            // valid_date here uses the "outOfDate" formatter with left alignment, while
            // ZOOrderStatus gives valid_date the "date" formatter and right alignment. The
            // treatment a field key gets therefore depends on which class supplied the record.
            // package_ratio is formatted with "amount" and sale_total with "price". package_ratio
            // is the only column in this grid whose editor is empty.
            return list;
        }
    }
}
