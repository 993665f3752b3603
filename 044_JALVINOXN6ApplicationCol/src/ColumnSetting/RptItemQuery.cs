/*
 * Supplies a fixed grid column layout for the item query report. One parameterless Get call builds
 * and returns 46 column setting objects, each stamped with the flag string "RptItemQuery". Nothing
 * is read from storage or input, so the result depends only on the literals written here. Every
 * column is sortable, printable and has a centred header. The flag-style properties (sortable,
 * hidden, checkbox, isPrint) hold strings such as "0" and "1" rather than booleans, so whatever
 * consumes them must compare text. Five columns are hidden and the rest are visible.
 */
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class keeps no fields or state, and Get is its only member. Get builds a new list and
    /// new setting objects each time, so separate calls share nothing. A caller that edits the
    /// returned settings or the list changes only its own copy. To add a column, append another
    /// initializer inside Get with flag "RptItemQuery", a field name, a title and a width. Follow
    /// the same string conventions the existing entries use for the flag-style properties.
    /// </summary>
    public class RptItemQuery : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and only allocates objects. Alignment follows the formatter. Every
        /// entry formatted as "amount" or "qty" is right-aligned, for example return_rate,
        /// purchase_spec, sup_rate, purchase_tax and vip_acc_num. Every "myCheckbox" entry is
        /// centre-aligned: vip_acc_flag, item_stock, en_gift and six more. The remaining entries
        /// are left-aligned, including item_no with "itemno" and the two "datetime" columns, which
        /// are also the widest at 130. Keep that pairing when adding a column so a new numeric or
        /// checkbox column lines up like its neighbours.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is neither unique nor gap-free. It runs 0 to 8 and then jumps to 21.
            // After that several entries share a value: item_subname and the four class-level
            // columns are all at 23, item_clsno and item_clsname are both at 24, and item_brand
            // and item_brandname are both at 25. The values then climb one at a time to 51.
            // Sorting by orderIndex alone therefore leaves ties, and an entry's position within
            // this initializer is the only other order the code gives. The checkbox property is
            // either "0" or empty on every entry and is never "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_no",title= "货号",width= 80,align= "left",halign= "center",formatter= "itemno",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_subno",title= "自编码",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_name",title= "品名",width= 130,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "unit_no",title= "单位",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_size",title= "规格",width= 103,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "purchase_spec",title= "进货规格",width= 103,align= "right",halign= "center",formatter= "qty",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "measure_flag",title= "计价方式",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "return_rate",title= "提成率",width= 90,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "return_rate_p",title= "提成金额",width= 90,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_rem",title= "助记码",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 21,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "stock_type",title= "库管类型",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 22,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_subname",title= "商品简称",width= 130,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 23,editable= "",operId= ""},

                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_bigclsno",title= "大类",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "1",styler= "",orderIndex= 23,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_bigclsname",title= "大类名称",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "1",styler= "",orderIndex= 23,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_midclsno",title= "中类",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "1",styler= "",orderIndex= 23,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_midclsname",title= "中类名称",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "1",styler= "",orderIndex= 23,editable= "",operId= ""},

                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_clsno",title= "类别",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 24,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_clsname",title= "类别名称",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 24,editable= "",operId= ""},

                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_brand",title= "品牌",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 25,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_brandname",title= "品牌名称",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 25,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "product_area",title= "产地",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 26,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_sup_flag",title= "经营方式",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 27,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "sup_rate",title= "联营扣率",width= 80,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 28,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "sale_flag",title= "商品状态",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 29,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "combine_sta",title= "商品类型",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 30,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "purchase_tax",title= "进项税",width= 80,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 31,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "sale_tax",title= "销项税",width= 80,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 32,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "vip_acc_flag",title= "是否积分",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 33,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "vip_acc_num",title= "积分值",width= 100,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 34,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_stock",title= "维护库存",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 35,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "en_gift",title= "前台赠送",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 36,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "change_price",title= "前台议价",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 37,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "en_dis",title= "前台打折",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 38,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "branch_price",title= "分店变价",width= 90,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 39,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "build_man",title= "建档人",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 40,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "build_date",title= "建档时间",width= 130,align= "left",halign= "center",formatter= "datetime",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 41,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "last_modi_man",title= "最后修改人",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 42,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "modify_date",title= "最后修改时间",width= 130,align= "left",halign= "center",formatter= "datetime",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 43,editable= "",operId= ""},

                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_englishname",title= "英文名称",width= 200,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 44,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_supcust",title= "第三方编码",width= 200,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 45,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "package_ratio",title= "包装率",width= 60,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 46,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "direct",title= "采购范围",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 47,editable= "",operId= ""},
	            new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "vip_mark_percentage",title= "会员营销提成计算",width= 180,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 48,editable= "",operId= ""},
	            new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "box_conn_qty",title= "箱数关联数量",width= 120,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 49,editable= "",operId= ""},
                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "item_day_clear",title= "日清商品",width= 100,align= "center",halign= "center",formatter= "myCheckbox",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 50,editable= "",operId= ""},

                new t_sys_grid_column_setting(){  flag= "RptItemQuery",field= "unit_box",title= "箱单位",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "",isPrint= "1",styler= "",orderIndex= 51,editable= "",operId= ""}
            };
            // item_bigclsno, item_bigclsname, item_midclsno, item_midclsname and unit_box carry
            // hidden "1". They still have isPrint "1", a width and an orderIndex, and they are
            // returned like any other entry, so acting on hidden is left to the consumer. The list
            // is returned directly, without copying or caching. Each call yields the same 46
            // settings in initializer order. The editor, styler, editable and operId properties
            // are empty strings on every entry.
            return list;
        }

    }
}
