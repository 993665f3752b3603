/*
 * Supplies the built-in column layout for the ROGrid grid: Get returns twenty-three
 * t_sys_grid_column_setting rows, one per data field, each tagged with the flag "ROGrid". Every
 * setting is a literal, so the list depends on no input, state or database and changes only when
 * this code is edited. Each row carries a display title, a width, cell and header alignment, a
 * formatter name and an editor name. It also carries string switches such as sortable, hidden,
 * isPrint and editable, which hold "1", "0" or are left empty. Seven columns are marked editable
 * "1" and four start hidden.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or constructor, so an instance holds no state and every instance returns equal
    /// lists from Get.
    /// </summary>
    public  class ROGrid: IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list and every setting object in it are built anew on each call, so each caller
            // gets its own copies, and sorting, filtering or editing one result cannot leak into a
            // later call. List order is the order written here, while orderIndex is a separate
            // value. item_size and spec share 5, item_clsno and item_clsname share 6, and
            // item_brand and item_brandname share 7. The numbers also jump from 11 to 17, from 18
            // to 21 and from 24 to 26, so orderIndex is neither unique nor a position in this
            // list.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting()
                {
                    // The flag is the same literal on every row and ties each setting to this
                    // grid, so a row copied from another class needs its flag changed. The columns
                    // that name an input editor (edItemNoText, edBarcode, the three ed...QtyNumber
                    // editors, edProduceDate and edValidDate) are the seven set to editable "1".
                    // memo names edMemoText and tax names edNumberFormatTax, but both leave
                    // editable empty, so the editor and editable values are set independently.
                    // Read-only columns use the editor "span", while package_ratio and
                    // item_supcust name no editor. large_qty, real_qty, package_ratio, send_qty
                    // and tax are right-aligned with a formatter; all others are left-aligned.
                    flag = "ROGrid",
                    field = "item_no",
                    title = "货号",
                    width = 105,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNoText",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex =0,
                    editable = "1",
                    operId = ""
                },
             new t_sys_grid_column_setting()
               {
                   flag = "ROGrid",
                   field = "item_subno",
                   title = "自编码",
                   width = 103,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "span",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =1,
                   editable = "",
                   operId = ""
               },
              new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_barcode",
            title = "批次",
            width = 130,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "edBarcode",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =2,
            editable = "1",
            operId = ""
        },
        new t_sys_grid_column_setting()
            {
                flag = "ROGrid",
                field = "item_name",
                title = "品名",
                width = 196,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex =3,
                editable = "",
                operId = ""
            },
             new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "unit_no",
            title = "单位",
            width = 44,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =4,
            editable = "",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_size",
            title = "规格",
            width = 75,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =5,
            editable = "",
            operId = ""
        },
         new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "spec",
            title = "进货规格",
            width = 75,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "0",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =5,
            editable = "",
            operId = ""
        },
           new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_clsno",
            title = "类别编码",
            width = 105,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "1",
            hidden = "0",
            checkbox = "0",
            isPrint = "0",
            styler = "",
            orderIndex =6,
            editable = "",
            operId = ""
        },
        new t_sys_grid_column_setting()
            {
                flag = "ROGrid",
                field = "item_clsname",
                title = "类别名称",
                width = 105,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =6,
                editable = "",
                operId = ""
            },
             new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_brand",
            title = "品牌编码",
            width = 105,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "1",
            hidden = "0",
            checkbox = "0",
            isPrint = "0",
            styler = "",
            orderIndex =7,
            editable = "",
            operId = ""
        },
           new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_brandname",
            title = "品牌名称",
            width = 105,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "1",
            hidden = "0",
            checkbox = "0",
            isPrint = "1",
            styler = "",
            orderIndex =7,
            editable = "",
            operId = ""
        },
           new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "large_qty",
            title = "箱数",
            width = 87,
            align = "right",
            halign = "center",
            formatter = "qty",
            editor = "edLargeQtyNumber",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =8,
            editable = "1",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "real_qty",
            title = "数量",
            width = 79,
            align = "right",
            halign = "center",
            formatter = "qty",
            editor = "edRealQtyNumber",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =9,
            editable = "1",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "package_ratio",
            title = "包装率",
            width = 75,
            align = "right",
            halign = "center",
            formatter = "amount",
            editor = "",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =10,
            editable = "",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "send_qty",
            title = "赠送数量",
            width = 67,
            align = "right",
            halign = "center",
            formatter = "qty",
            editor = "edSendQtyNumber",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =11,
            editable = "1",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "produce_date",
            title = "生产日期",
            width = 120,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "edProduceDate",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =17,
            editable = "1",
            operId = ""
        },
         new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "valid_date",
            title = "有效日期",
            width = 103,
            align = "left",
            halign = "center",
            formatter = "outOfDate",
            editor = "edValidDate",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =18,
            editable = "1",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "memo",
            title = "备注",
            width = 120,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "edMemoText",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =21,
            editable = "",
            operId = ""
        },
            new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "place_no",
            title = "库位编号",
            width = 100,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "",
            hidden = "1",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =22,
            editable = "",
            operId = ""
        },
              new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "place_name",
            title = "库位名称",
            width = 100,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "",
            hidden = "1",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =23,
            editable = "",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "product_area",
            title = "产地",
            width = 120,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "span",
            sortable = "",
            hidden = "1",
            checkbox = "",
            isPrint = "0",
            styler = "",
            orderIndex =24,
            editable = "",
            operId = ""
        },
           new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "tax",
            title = "参考税率",
            width = 80,
            align = "right",
            halign = "center",
            formatter = "rate",
            editor = "edNumberFormatTax",
            sortable = "",
            hidden = "0",
            checkbox = "",
            isPrint = "1",
            styler = "",
            orderIndex =26,
            editable = "",
            operId = ""
        },
          new t_sys_grid_column_setting()
        {
            flag = "ROGrid",
            field = "item_supcust",
            title = "第三方编码",
            width = 120,
            align = "left",
            halign = "center",
            formatter = "",
            editor = "",
            sortable = "1",
            hidden = "1",
            checkbox = "0",
            isPrint = "0",
            styler = "",
            orderIndex =27,
            editable = "",
            operId = ""
        },
          };

            // The list comes back in the order written, not sorted by orderIndex. The four columns
            // with hidden "1" (place_no, place_name, product_area and item_supcust) are still
            // included. isPrint is "0" on item_clsno, item_brand, product_area and item_supcust,
            // and it is set apart from hidden: place_no and place_name are hidden yet isPrint "1",
            // while item_clsno and item_brand are visible yet isPrint "0".
            return data;
        }
        #endregion
    }
}
