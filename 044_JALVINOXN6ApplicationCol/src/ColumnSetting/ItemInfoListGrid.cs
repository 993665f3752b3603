/*
 * Defines the full column layout of the item information list. It runs from identity, category and
 * brand fields, through tax rates, status, size, unit, dates, deduction settings and notes, to a
 * run of yes/no options shown through the myCheckbox formatter. Get builds a new list on each
 * call, so no caller shares entries with another. The entries fall into four blank-line-separated
 * groups, and their orderIndex values jump between groups (0 to 8, 20 to 25, 28 to 37, 47 to 58)
 * instead of running on without gaps.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Like the other layouts here, this class implements IColumnSettings, and every entry carries
  /// the flag ItemInfoListGrid. It is the only layout in this folder whose orderIndex values leave
  /// gaps.
  /// </summary>
  public class ItemInfoListGrid:IColumnSettings
  {
    /// <summary>
    /// Three entries, vip_mark_percentage, box_conn_qty and item_day_clear, share orderIndex 57,
    /// and ws_flag follows at 58, so list position is the only thing that orders those three here.
    /// vip_acc_num sets checkbox to "0", while the other option columns leave it as an empty
    /// string.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // The earlier entries set only flag, field, title, width and orderIndex, and sometimes align
      // or formatter. The entries from vip_acc_flag onward spell out every property, so both
      // styles sit in one list. Formatters used here are itemNo on item_no, rate on both tax
      // columns, datetime on build_date and modify_date, amount on vip_acc_num and myCheckbox on
      // the option flags. The right-aligned columns are purchase_tax, sale_tax, return_rate and
      // vip_acc_num.
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_no",title = "货号",width=110,formatter="itemNo",orderIndex=0},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_name",title = "品名",width=185,orderIndex=1},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_subname",title = "简称",width=185,orderIndex=2},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_subno",title = "自编码",width=100,orderIndex=3},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_rem",title = "助记码",width=100,orderIndex=4},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_clsno",title = "类别编码",width=80,orderIndex=5},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_clsname",title = "类别名称",width=100,orderIndex=6},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_brand",title = "品牌编码",width=80,orderIndex=7},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "brand_name",title = "品牌名称",width=100,orderIndex=8},

        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "purchase_tax",title = "进项税",width=80,align="right",formatter="rate",orderIndex=20},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "sale_tax",title = "销项税",width=80,align="right",formatter="rate",orderIndex=21},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "sale_flag",title = "商品状态",width=80,orderIndex=22},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_size",title = "规格",width=60,orderIndex=23},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "unit_no",title = "单位",width=60,orderIndex=24},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "purchase_spec",title = "进货规格",width=60,orderIndex=25},

        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "product_area",title = "产地",width=120,orderIndex=28},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "valid_days",title = "保质期天数",width=80,orderIndex=29},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "branch_price",title = "分店变价",width=60,orderIndex=30},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "build_date",title = "建档日期",width=130,orderIndex=31,formatter="datetime"},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "modify_date",title = "修改日期",width=130,orderIndex=32,formatter="datetime"},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "dpfm_type",title = "提成方式",width=80,orderIndex=33},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "return_rate",title = "提成数值",width=80,align="right",orderIndex=34},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "memo",title = "商品备注",width=120,orderIndex=35},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_englishname",title = "英文名称",width=120,orderIndex=36},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_supcust",title = "第三方编码",width=120,orderIndex=37},

        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "measure_flag",title = "计价方式",width=60,orderIndex=47},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "package_ratio",title = "包装率",width=60,orderIndex=48},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "direct",title = "采购范围",width=60,orderIndex=49},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "has_picture",title = "有无图片",width=60,orderIndex=50},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "vip_acc_flag",title = "是否积分",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=51,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "vip_acc_num",title = "积分值",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=52,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_stock",title = "维护库存",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=53,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "en_gift",title = "前台赠送",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=54,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "change_price",title = "前台议价",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=55,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "en_dis",title = "前台打折",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=56,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "vip_mark_percentage",title = "会员营销提成计算",width=180,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=57,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "box_conn_qty",title = "箱数关联数量",width=120,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=57,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "item_day_clear",title = "日清商品",width=90,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=57,editable="",operId=""},
        new t_sys_grid_column_setting{flag = "ItemInfoListGrid",field = "ws_flag",title = "批发商城展示",width=120,align="center",halign="center",formatter="myCheckbox",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=58,editable="",operId=""}
      };
      // The list holds 39 entries: 9 in the first group, 6 in the second, 10 in the third and 14
      // in the last. The orderIndex values 9 to 19, 26, 27 and 38 to 46 are unused.
      return gridColumns;
    }
  }
}
