/*
 * Supplies the default column layout for an item information list grid. The columns cover naming,
 * class, brand, price and tax, supplier and packaging details, entry dates, and a closing block of
 * yes/no flag columns. Get builds every column object fresh and returns them in one list in the
 * order written here. Most entries set only temp_no, field, title, width and orderIndex, adding
 * align or formatter where needed. The flag entries at the end set the full property set used by
 * the other layouts in this namespace.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implementing IPrintSettings lets this layout be used wherever that interface is expected,
    /// alongside the other layouts.
    /// </summary>
    public class ItemInfoListGrid : IPrintSettings
    {
        /// <summary>
        /// The method takes no input and the class holds no state, so the result depends only on
        /// the literals below. Each call allocates a new list and new column objects.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Properties left out of an object initializer keep PrintGridColumnDTO's default
            // values. So the plain columns near the top take the DTO's defaults for hidden, align,
            // halign and sum, and, apart from item_no, for formatter as well. The money, rate and
            // tax columns set align "right": price, every base_price, scheme_price, sale_price,
            // avg_rate, vip_price, purchase_tax, sale_tax and return_rate. build_date and
            // modify_date use formatter "datetime". Every entry carries orderIndex 0, so
            // orderIndex does not distinguish them.
            var cs = new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_no",title="货号",width=110, formatter="", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_name",title="品名",width=185, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_subname",title="简称",width=185, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_subno",title="自编码",width=100, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_rem",title="助记码",width=100, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_clsno",title="类别编码",width=80, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_clsname",title="类别名称",width=100, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_brand",title="品牌编码",width=80, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="brand_name",title="品牌名称",width=100, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="price",title="进货价",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price",title="批发价",width=80, align="right", orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price1",title="批发价1",width=80, align="right", orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price2",title="批发价2",width=80, align="right", orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price3",title="批发价3",width=80, align="right", orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price4",title="批发价4",width=80, align="right", orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="base_price5",title="批发价5",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="scheme_price",title="配送价",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="sale_price",title="零售价",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="avg_rate",title="毛利率",width=90, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="vip_price",title="会员价",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="purchase_tax",title="进项税",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="sale_tax",title="销项税",width=80, align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="sale_flag",title="商品状态",width=80, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="item_size",title="规格",width=60, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="unit_no",title="单位",width=60, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="purchase_spec",title="进货规格",width=60, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="main_supcust",title="供应商编码",width=90, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="supcust_name",title="供应商名称",width=120, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="product_area",title="产地",width=120, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="valid_days",title="保质期天数",width=80, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="branch_price",title="分店变价",width=60, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="build_date",title="建档日期",width=120, orderIndex=0, formatter="datetime"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="modify_date",title="修改日期",width=120, orderIndex=0, formatter="datetime"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="dpfm_type",title="提成方式",width=80, orderIndex=0},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="return_rate",title="提成数值",width=80,align="right", orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="memo",title="商品备注",width=120, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_englishname",title="英文名称",width=120, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_supcust",title="第三方编码",width=120, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="measure_flag",title="计价方式",width=60, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="package_ratio",title="包装率",width=60, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="direct",title="采购范围",width=60, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="has_picture",title="有无图片",width=60, orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="vip_acc_flag",title="是否积分",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="vip_acc_num",title="积分值",hidden=false,width=100,align="right", halign="center",formatter="amount",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_stock",title="维护库存",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="en_gift",title="前台赠送",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="change_price",title="前台议价",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="en_dis",title="前台打折",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="vip_mark_percentage",title="会员营销提成计算",hidden=false,width=180,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="box_conn_qty",title="箱数关联数量",hidden=false,width=120,align="center", halign="center",formatter="myCheckbox",sum="0"},
				new Core.PrintGridColumnDTO() {temp_no=-1, field="item_day_clear",title="日清商品",hidden=false,width=90,align="center", halign="center",formatter="myCheckbox",sum="0"},

            };
            // The last nine entries, vip_acc_flag through item_day_clear, set hidden false, halign
            // "center" and sum "0" explicitly. All of them except vip_acc_num are centred with
            // formatter "myCheckbox"; vip_acc_num is right-aligned with formatter "amount". The
            // trailing comma and blank line before the closing brace are permitted by C#
            // collection initializer syntax and add no element.
            return cs;
        }
    }
}
