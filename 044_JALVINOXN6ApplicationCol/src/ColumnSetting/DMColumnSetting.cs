/*
 * Supplies fixed column layouts for four grids: DMGrid, an editable entry grid; DMQueryGrid, a
 * read-only query grid; and two item business range grids, one for entry and one for a per-branch
 * query. Each class implements IColumnSettings through a parameterless Get that builds a list of
 * t_sys_grid_column_setting rows from literals. Get takes no input and shares no state, so call
 * order does not matter. Every row's flag equals its class name, which ties the rows to one grid.
 * orderIndex gives the column position and title holds the header text. Flags such as hidden,
 * isPrint, sortable and editable are strings like "0", "1" or empty, not booleans.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Entry grid layout. Six of its ten columns carry editable="1" and a named editor: item_no,
    /// spec_saleprice, limit_qty, rate_flag, sup_rate and pre_saleqty. The descriptive item columns
    /// use the "span" editor and leave editable empty.
    /// </summary>
    public class DMGrid : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on every call, so a caller that reorders, hides or edits the
        /// returned rows changes only its own copy. sortable is empty on every row here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 3, 4, 5, 7, 8, 9, 10, 11, skipping 2 and 6, so it is not the
            // list position: item_name sits at list index 2 but has orderIndex 3. Ordering by
            // orderIndex still yields the same sequence as the list. Numeric columns are
            // right-aligned and use the price, qty or rate formatter. rate_flag is right-aligned
            // but has no formatter.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
			{
			   new t_sys_grid_column_setting{flag="DMGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="item_name",title="品名",width=220,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},			  
			   new t_sys_grid_column_setting{flag="DMGrid",field="spec_saleprice",title="特价",width=90,align="right",halign="center",formatter="price",editor="edInPriceNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="limit_qty",title="每单限量",width=90,align="right",halign="center",formatter="qty",editor="edQty",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="rate_flag",title="启用扣率",width=90,align="right",halign="center",formatter="",editor="edRateFlag",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="sup_rate",title="联营/代销扣率",width=90,align="right",halign="center",formatter="rate",editor="edLyRate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},
			   new t_sys_grid_column_setting{flag="DMGrid",field="pre_saleqty",title="预期销量",width=90,align="right",halign="center",formatter="qty",editor="edQty",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""},
		 };
            return columns;
        }
    }

    /// <summary>
    /// Read-only query layout: every editor is empty, and orderIndex runs 0 to 9 without gaps,
    /// matching list order.
    /// </summary>
    public class DMQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call, like the other Get methods here, with all ten rows tagged
        /// "DMQueryGrid".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" for sheet_no and the three date columns, "0" for approved and
            // stop_flag, and empty for the name and memo columns. stop_flag reuses the "approved"
            // formatter of the approved column. memo is the only row with hidden="1" and
            // isPrint="0".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
			{
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="sheet_no",title="单号",width=169,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="stop_flag",title="终止状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="oper_name",title="操作员",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="oper_date",title="操作日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="confirm_manName",title="审核人",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="confirm_date",title="审核日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="stop_manName",title="终止人",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="stop_date",title="终止日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
			   new t_sys_grid_column_setting{flag="DMQueryGrid",field="memo",title="备注",width=270,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=9,editable="",operId=""},
		 };
            return columns;
        }
    }



    /// <summary>
    /// Entry layout for item business range. Its columns name editors (edItemNoText, span,
    /// edSupType, edMeasure), but editable is empty on all eight rows, unlike DMGrid, where
    /// editable="1" marks the editable columns.
    /// </summary>
    public class ItemBusinessRangeGrid : IColumnSettings
    {
        /// <summary>
        /// Every row is sortable ("1") and sets checkbox to "0" rather than the empty string used
        /// in the DM grids.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no pairs the "sheetNo" formatter with the edItemNoText editor. sup_type and
            // measure_flag use their own formatter and editor pairs, supType/edSupType and
            // measure/edMeasure. orderIndex runs 0 to 7 in list order.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
			{
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="item_no",title="货号",width=80,align="left",halign="center",formatter="sheetNo",editor="edItemNoText",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},			   
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="sup_type",title="支持直配功能",width=80,align="center",halign="center",formatter="supType",editor="edSupType",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},			   
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="purchase_spec",title="进货规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeGrid",field="measure_flag",title="计价方式",width=80,align="left",halign="center",formatter="measure",editor="edMeasure",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""},
		 };
            return columns;
        }
    }

    /// <summary>
    /// Per-branch summary layout with no editors. Every one of its six rows is sortable except
    /// memo, whose sortable is empty.
    /// </summary>
    public class ItemBusinessRangeQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // branch_no reuses the "sheetNo" formatter. sup_count is the only right-aligned column
            // and uses "qty", and oper_date uses "date" while staying left-aligned. memo is the
            // widest column at 500, so the column widths add up to 1070 (100+150+120+100+100+500).
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
			{
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="branch_name",title="分店名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="sup_count",title="支持直配总商品数",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},			   
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="oper_id",title="操作人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="oper_date",title="操作日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
			   new t_sys_grid_column_setting{flag="ItemBusinessRangeQueryGrid",field="memo",title="备注",width=500,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
		 };
            return columns;
        }
    }
}
