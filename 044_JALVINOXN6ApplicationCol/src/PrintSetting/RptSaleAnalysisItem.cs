/*
 * Supplies the default column layout for a sales analysis grid broken down by branch and item. The
 * layout starts with region and warehouse codes and names, then item descriptors and supplier
 * columns. After those come the sales, return, gift, discount, subtotal, tax, cost and scheme
 * price and amount figures. Get builds the whole list from literals on every call, with no input
 * and no shared state, so nothing has to be called before it. Each entry is a PrintGridColumnDTO:
 * field names a data column, and title holds the header text for it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method. The two other classes in this
    /// document implement the same method with narrower column sets.
    /// </summary>
    public   class RptSaleAnalysisItem : IPrintSettings
    { 
        /// <summary>
        /// Returns a new list of newly built DTOs on each call. A caller may reorder, hide or
        /// resize columns in the result without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, sum "0" and a centered header. Text columns are
            // left-aligned with an empty formatter, and numeric columns are right-aligned with
            // formatter "amount", "qty" or "rate". Four entries start hidden: item_clsno,
            // item_brand, scheme_price and scheme_amt. orderIndex is not unique: 21, 29, 33 and 37
            // each appear twice, for example sale_branch_price and avg_price both carry 21. Values
            // 18 to 20, 35 and 38 are skipped. Tied entries differ only by their position in this
            // list, so a new column also needs its list position chosen, not just an orderIndex.
            // Most widths are 60 to 110; branch_name and sup_name are 120, and not_tax_in_amt is
            // the widest at 140.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO{temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                    
                    new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",hidden=true,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sale_flag",title="商品状态",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码",hidden=true,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="combine_sta",title="商品类型",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
                    
                    new PrintGridColumnDTO{temp_no=-1,field="main_supcust",title="供应商编码",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sale_branch_price",title="当前零售价",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="avg_price",title="平均售价",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=22,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=100,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="ret_qty",title="退货数量",hidden=false,width=100,orderIndex=24,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="ret_amt",title="退货金额",hidden=false,width=100,orderIndex=25,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="giv_qty",title="赠送数量",hidden=false,width=100,orderIndex=26,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="giv_amt",title="赠送金额",hidden=false,width=100,orderIndex=27,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="pre_amt",title="让利金额",hidden=false,width=100,orderIndex=28,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sum_qty",title="数量小计",hidden=false,width=80,orderIndex=29,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="large_qty",title="箱数小计",hidden=false,width=80,orderIndex=29,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sum_amt",title="金额小计",hidden=false,width=80,orderIndex=30,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="not_tax_amt",title="不含税金额",hidden=false,width=80,orderIndex=31,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="tax_amt",title="税额",hidden=false,width=80,orderIndex=32,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="price",title="进价",hidden=false,width=80,orderIndex=33,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="not_tax_price",title="不含税进价(参考)",hidden=false,width=110,orderIndex=33,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="sale_tax",title="税率",hidden=false,width=80,orderIndex=34,align="right",halign="center",formatter="rate",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="item_sale_price",title="档案零售价",hidden=false,width=80,orderIndex=36,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="in_amt",title="进价金额",hidden=false,width=100,orderIndex=37,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="not_tax_in_amt",title="不含税进价金额(参考)",hidden=false,width=140,orderIndex=37,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="scheme_price",title="配送价",hidden=true,width=80,orderIndex=39,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO{temp_no=-1,field="scheme_amt",title="配送金额",hidden=true,width=100,orderIndex=40,align="right",halign="center",formatter="amount",sum="0"}
                   };
             // The returned list holds forty entries, and this class keeps no reference to it, so
             // the caller owns it outright.
             return list;
        }
    }
}
