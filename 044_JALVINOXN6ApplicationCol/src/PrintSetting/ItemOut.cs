/*
 * Supplies the column layout for an item grid tied to a warehouse. It has eleven columns: the
 * warehouse code, item number, name and sub-number, status and category code, then brand code,
 * retail price, size, supplier code and stock quantity, which are hidden by default. Get builds a
 * new list on each call and returns it through IPrintSettings. A caller that reorders, hides or
 * resizes entries therefore changes only its own copy.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with a single parameterless Get. It declares no fields, so
    /// instances hold no state and any number of them behave identically.
    /// </summary>
    public class ItemOut : IPrintSettings
    {
        /// <summary>
        /// Produces eleven PrintGridColumnDTO entries in declaration order. It reads no input, so
        /// every call returns equal values in new objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first six entries are visible and the last five set hidden to true. Visible
            // widths add up to 100 + 120 + 150 + 100 + 100 + 100 = 570, and the hidden block adds
            // 5 × 100 = 500 more if it is shown. Every entry has orderIndex 0, so only list
            // position separates them. A new visible column placed after stock_qty would sit
            // behind the hidden ones in list order.
            var list = new List<PrintGridColumnDTO>
                {
                            new PrintGridColumnDTO()
                            {
                                // branch_no is the only column with centred cell text. The other
                                // ten align their cells left, and all eleven keep centred headers.
                                // Every entry uses temp_no -1, an empty formatter and sum "0". The
                                // code-style fields item_clsno, item_brand and main_supcust are
                                // titled as codes, so this grid shows no matching name columns for
                                // category, brand or supplier.
                                temp_no=-1,
                                  field= "branch_no",
                                       title="仓库编码",
                                       hidden=false,
                                       width= 100,
                                       orderIndex= 0,
                                       align= "center",
                                       halign= "center",
                                       formatter="",
                                       sum = "0",

                             },
                            new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="item_no",
                                  title="货号",
                                  hidden=false,
                                  width=120,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                    sum = "0",

                            },
                        new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="item_name",
                                title="品名",
                                hidden=false,
                                width=150,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                            },
                      new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="item_subno",
                                title="自编码",
                                hidden=false,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_flag",
                        title="状态",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                           sum = "0",

                    },

                      new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="item_clsno",
                                title="类别编码",
                                hidden=false,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                      new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="item_brand",
                                title="品牌编码",
                                hidden=true,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                      new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="sale_price",
                                title="零售价",
                                hidden= true,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                      new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="item_size",
                                title="规格",
                                hidden=true,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                       new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="main_supcust",
                                title="供应商编码",
                                hidden=true,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                       new PrintGridColumnDTO(){
                                temp_no=-1,
                                field="stock_qty",
                                title="库存量",
                                hidden=true,
                                width=100,
                                orderIndex=0,
                                align="left",
                                halign="center",
                                formatter="",
                                   sum = "0",

                        },
                     
                };

            // Returns the list built above. The class keeps no reference to it, so the next call
            // starts again from the same literal values.
            return list;
        }
    }
}
