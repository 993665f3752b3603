/*
 * Defines the default nineteen columns of the fresh-fruit picking list grid, flagged
 * "FruitPickingListGrid". Alongside read-only item, category, source-sheet and location columns,
 * it marks large_qty, real_qty and memo with editable "1" and gives them editor names. item_state
 * has an editor and a formatter but an empty editable value. Get builds every object anew per call
 * and returns the columns in declaration order, which differs from orderIndex order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 鲜果拣货列表列表Col类; 
    /// </summary>
    public class FruitPickingListGrid : IColumnSettings
    {
        /// <summary>
        /// Only real_qty sets a styler, realQtyStyler. The quantity columns large_qty, real_qty,
        /// org_large_qty, org_real_qty and diff_qty use the qty formatter and right alignment.
        /// Editor names such as edLargeQtyNumber, edRealQtyNumber, edItemState and edMemoText, and
        /// formatters such as fmtItemState and send_flag, are only strings here, and this method
        /// does not check that anything by those names exists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 and holds duplicates: org_large_qty and org_real_qty both use
            // 12, diff_qty and send_flag both use 13, and memo at 16 is declared after
            // business_type at 17. Three columns start hidden: diff_qty, place_no and place_name.
            // Of these, only diff_qty also sets isPrint "0", so the two location columns stay
            // printable while hidden. d_branch_name is the only entry with checkbox "0", and
            // item_state is the only entry with an empty sortable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="d_branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_no",title="货号",width=103,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6, editable = "1", operId = "" } ,           
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="1",hidden="0",checkbox="",isPrint="1",styler="realQtyStyler",orderIndex=7, editable = "1", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8, editable = "", operId = "" } ,               
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_state",title="拣货情况",width=100,align="left",halign="center",formatter="fmtItemState",editor="edItemState",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9, editable = "", operId = "" } ,               
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="voucher_no",title="源单号",width=152,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="org_large_qty",title="源单箱数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="org_real_qty",title="源单数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="diff_qty",title="差异数量",width=80,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="1",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=13, editable = "", operId = "" } ,				
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="send_flag",title="发货状态",width=60,align="left",halign="center",formatter="send_flag",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13, editable = "", operId = "" } ,				
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=14, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=15, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="business_type",title="业务类型",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17, editable = "", operId = "" } ,                
                new t_sys_grid_column_setting{flag="FruitPickingListGrid", field="memo",title="备注",width=150,align="left",halign="center",formatter="",editor="edMemoText",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16, editable = "1", operId = "" } 
            };
            // The list is returned unsorted. Sorting it by orderIndex would move memo ahead of
            // business_type and leave the pairs sharing 12 and 13 as ties.
            return list;
        }
    }             
}
