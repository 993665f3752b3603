/*
 * Supplies the fixed column layout for the item sale price sales-analysis grid as 19
 * t_sys_grid_column_setting rows returned through IColumnSettings. Unlike the routing stock
 * layouts, every column here has sortable "1", three columns start with hidden "1", and orderIndex
 * begins at 1 rather than 0. Get is the only member, keeps no state and builds each row from
 * literals on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Infrastructure.Cache;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or constructor logic, so any instance returns the same rows from Get and
    /// instances can be created or shared freely.
    /// </summary>
    public class RptSaleAnalysisItemSalePrice : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1 to 9 over the first nine rows. sum_qty and large_qty then both
            // take 11, sale_tax takes 15, and item_clsno through item_supcust run 16 to 22. The
            // tie at 11 leaves written order as the only thing placing sum_qty before large_qty.
            // Values 10 and 12 to 14 are unused, so a column can go between giv_qty and sale_tax
            // without renumbering anything after it.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting(){ 
                    // The literal "RptSaleAnalysisItemSalePrice" is repeated as flag on all 19
                    // rows and matches the class name only by hand. Among these rows, item_clsno,
                    // item_brand and item_supcust are the only ones with hidden "1". The matching
                    // name columns, item_clsname and item_brandname, keep hidden "0", so for class
                    // and brand the code column starts hidden and the name column shows. Widths
                    // range from 60 for sale_flag and unit_no to 130 for item_name.
                    flag="RptSaleAnalysisItemSalePrice",
                    field="item_no",
                    title="货号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
                    flag="RptSaleAnalysisItemSalePrice",
                    field="item_name",
                    title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_subno",
                    title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_subname",
                    title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="sale_flag",
                    title="商品状态",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="unit_no",
                    title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="sale_qty",
                    title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="ret_qty",
                    title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="giv_qty",
                    title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="sum_qty",
                    title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="large_qty",
                    title="箱数小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="sale_tax",
                    title="税率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_clsno",
                    title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",
                    checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_clsname",
                    title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_size",
                    title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_brand",
                    title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",
                    checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_brandname",
                    title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="combine_sta",
                    title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""
                },
                new t_sys_grid_column_setting(){ 
		            flag="RptSaleAnalysisItemSalePrice",
                    field="item_supcust",
                    title="第三方编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",
                    checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""
                }
            };
            
            // A new list of new row objects is returned on each call, so callers may sort, filter
            // or edit it without changing later results.
            return list;
        }
    }
}
