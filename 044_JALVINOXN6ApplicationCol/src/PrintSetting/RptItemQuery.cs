/*
 * Supplies the default column layout for a printable grid of goods records: codes and names, unit
 * and size, purchase, sale and member prices, rates and taxes, classification, yes/no flags, audit
 * fields and supplier fields. Get builds a new list of PrintGridColumnDTO entries, one per data
 * field, each giving the field name, header title, width, position key, cell and header alignment,
 * a formatter key and a sum flag. No state is kept between calls and no call has to come first.
 * Every entry in the list is visible (hidden=false), has a centred header, is not summed (sum="0")
 * and carries temp_no=-1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class has no fields, so any instance returns the same columns and instances can be
    /// created per request. The columns are literals written here rather than read from a store, so
    /// a change to a width, title or formatter becomes the default for every caller of Get.
    /// </summary>
    public class RptItemQuery : IPrintSettings
    {
        /// <summary>
        /// The result keeps the order in which the entries are written, 57 of them from item_no to
        /// unit_box. The orderIndex values mostly rise by one with list position but are not
        /// unique: base_price and cost_price both use 13, and item_subname, item_bigclsno and
        /// item_midclsno all use 22. Anything that sorts by orderIndex gets ties, while list
        /// position stays strictly ordered. From cost_price on, orderIndex trails the zero-based
        /// position: cost_price sits at position 14 with orderIndex 13, item_clsno at 26 with 23,
        /// and unit_box at 56 with 53.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // In most entries the alignment follows the formatter key: entries with qty, amount,
            // price or percent are right-aligned, myCheckbox entries are centred, and entries with
            // an empty formatter or datetime are left-aligned. The keys for align, halign,
            // formatter and sum are plain strings, so a misspelt key still compiles and shows up
            // only where the key is read. Widths run from 60 (package_ratio) to 200
            // (item_englishname). The build_date and modify_date columns use datetime and a width
            // of 130, wider than the other text columns.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO{temp_no=-1,field="item_no"         ,title="货号"   ,hidden=false ,width=80   ,orderIndex=0  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_subno"      ,title="自编码" ,hidden=false ,width=110  ,orderIndex=1  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_name"       ,title="品名"   ,hidden=false ,width=130  ,orderIndex=2  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="unit_no"         ,title="单位"   ,hidden=false ,width=80   ,orderIndex=3  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_size"       ,title="规格"   ,hidden=false ,width=103  ,orderIndex=4  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="purchase_spec"   ,title="进货规格",hidden=false ,width=103  ,orderIndex=5  ,align="right" ,halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="measure_flag"    ,title="计价方式",hidden=false ,width=80   ,orderIndex=6  ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="return_rate"     ,title="提成率" ,hidden=false ,width=90   ,orderIndex=7  ,align="right" ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="return_rate_p"   ,title="提成金额",hidden=false ,width=90   ,orderIndex=8  ,align="right" ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="price"           ,title="进货价" ,hidden=false ,width=86   ,orderIndex=9  ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="scheme_price"    ,title="配送价" ,hidden=false ,width=86   ,orderIndex=10 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_min_price"  ,title="最低限价",hidden=false ,width=79   ,orderIndex=11 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_price"      ,title="零售价" ,hidden=false ,width=86   ,orderIndex=12 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="base_price"      ,title="批发价" ,hidden=false ,width=86   ,orderIndex=13 ,align="right" ,halign="center",formatter="price",sum="0"},
				
				new PrintGridColumnDTO{temp_no=-1,field="cost_price"      ,title="成本价" ,hidden=false ,width=86   ,orderIndex=13 ,align="right" ,halign="center",formatter="price",sum="0"},
				
				
				new PrintGridColumnDTO{temp_no=-1,field="vip_price"       ,title="会员价" ,hidden=false ,width=86   ,orderIndex=14 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_price2"      ,title="会员价2",hidden=false ,width=86   ,orderIndex=15 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_price3"      ,title="会员价3",hidden=false ,width=86   ,orderIndex=16 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_price4"      ,title="会员价4",hidden=false ,width=86   ,orderIndex=17 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_price5"      ,title="会员价5",hidden=false ,width=86   ,orderIndex=18 ,align="right" ,halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="gross_profit_rate",title="毛利率",hidden=false ,width=86   ,orderIndex=19 ,align="right" ,halign="center",formatter="percent",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_rem"        ,title="助记码",hidden=false   ,width=110  ,orderIndex=20 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="stock_type"      ,title="库管类型",hidden=false ,width=110  ,orderIndex=21 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_subname"      ,title="商品简称",hidden=false ,width=130  ,orderIndex=22 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_bigclsno"      ,title="大类",hidden=false     ,width=90  ,orderIndex=22 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_midclsno"      ,title="中类",hidden=false     ,width=90  ,orderIndex=22 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_clsno"      ,title="类别",hidden=false       ,width=90  ,orderIndex=23 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_brand"      ,title="品牌",hidden=false       ,width=90  ,orderIndex=24 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="product_area"      ,title="产地",hidden=false     ,width=90  ,orderIndex=25 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_sup_flag"      ,title="经营方式",hidden=false ,width=80  ,orderIndex=26 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sup_rate"      ,title="联营扣率",hidden=false       ,width=80  ,orderIndex=27 ,align="right" ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_flag"      ,title="商品状态",hidden=false      ,width=90  ,orderIndex=28 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="combine_sta"      ,title="商品类型",hidden=false    ,width=90  ,orderIndex=29 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="purchase_tax"      ,title="进项税",hidden=false     ,width=80  ,orderIndex=30 ,align="right" ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="sale_tax"      ,title="销项税",hidden=false      ,width=80  ,orderIndex=31 ,align="right" ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_acc_flag"      ,title="是否积分",hidden=false  ,width=90  ,orderIndex=32 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="vip_acc_num"      ,title="积分值",hidden=false     ,width=100  ,orderIndex=33 ,align="right"  ,halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_stock"      ,title="维护库存",hidden=false    ,width=90  ,orderIndex=34 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="en_gift"      ,title="前台赠送",hidden=false       ,width=90  ,orderIndex=35 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="change_price"      ,title="前台议价",hidden=false  ,width=90  ,orderIndex=36 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="en_dis"      ,title="前台打折",hidden=false        ,width=90  ,orderIndex=37 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="branch_price"      ,title="分店变价",hidden=false  ,width=90  ,orderIndex=38 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="build_man"      ,title="建档人",hidden=false      ,width=90  ,orderIndex=39 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="build_date"      ,title="建档时间",hidden=false    ,width=130  ,orderIndex=40 ,align="left"  ,halign="center",formatter="datetime",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="last_modi_man"      ,title="最后修改人",hidden=false  ,width=90  ,orderIndex=41 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="modify_date"      ,title="最后修改时间",hidden=false  ,width=130  ,orderIndex=42 ,align="left"  ,halign="center",formatter="datetime",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_englishname"      ,title="英文名称",hidden=false  ,width=200  ,orderIndex=43 ,align="left"  ,halign="center",formatter="",sum="0"},
				
				new PrintGridColumnDTO{temp_no=-1,field="supcust_no"      ,title="供应商编号",hidden=false  ,width=80  ,orderIndex=44 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="supcust_name"      ,title="供应商名称",hidden=false  ,width=120  ,orderIndex=45 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="main_supcust"      ,title="主供应商",hidden=false  ,width=120  ,orderIndex=46 ,align="right"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_supcust"      ,title="第三方编码",hidden=false  ,width=120  ,orderIndex=47 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="package_ratio"      ,title="包装率",hidden=false  ,width=60  ,orderIndex=48 ,align="left"  ,halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="direct"      ,title="采购范围",hidden=false  ,width=80  ,orderIndex=49 ,align="left"  ,halign="center",formatter="",sum="0"},
				
				new PrintGridColumnDTO{temp_no=-1,field="vip_mark_percentage"      ,title="会员营销提成计算",hidden=false  ,width=180  ,orderIndex=50 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="box_conn_qty"      ,title="箱数关联数量",hidden=false  ,width=120  ,orderIndex=51 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="item_day_clear"      ,title="日清商品",hidden=false  ,width=90  ,orderIndex=52 ,align="center"  ,halign="center",formatter="myCheckbox",sum="0"},
				new PrintGridColumnDTO{temp_no=-1,field="unit_box"      ,title="箱单位",hidden=false  ,width=80  ,orderIndex=53 ,align="left"  ,halign="center",formatter="",sum="0"}
			};
            // Each call returns a new list of new DTO objects. A caller can reorder, hide or
            // resize the columns it gets back without changing what the next call to Get returns.
            return list;
        }
    }
}
