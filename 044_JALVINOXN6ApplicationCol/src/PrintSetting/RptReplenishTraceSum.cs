/*
 * Builds the default print-grid column layout for a replenishment trace summary: seventeen column
 * descriptors covering item identity, requested and stock quantities, category, supplier and
 * suggested purchase quantities. Get is the only entry point. It takes no input, reads no state
 * and returns a newly built list on every call. A caller that reorders, hides or resizes columns
 * therefore changes only its own copy, and the next caller still gets these defaults.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method, so it can be passed anywhere that
    /// interface is expected.
    /// </summary>
    public class RptReplenishTraceSum : IPrintSettings
    {
        /// <summary>
        /// The list position of each column matches its orderIndex, which runs from 0 to 16. Keep
        /// the two in step when inserting a column, or the list order and the order field will
        /// disagree.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry shares temp_no -1, hidden false, halign center and sum "0". The entries
            // differ only in field, title, width, align and formatter. Quantity columns such as
            // large_qty, stock_qty and suggest_qty are right-aligned with the qty formatter.
            // real_amt is right-aligned with the amount formatter. Code and name columns are
            // left-aligned with an empty formatter. The last column, item_supcust, is
            // right-aligned yet has an empty formatter.
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_name",title="品名",hidden=false,width=140,orderIndex=1,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="large_qty",title="要货箱数",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="real_amt",title="要货金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="stock_large_qty",title="库存箱数",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_size",title="规格",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="unit_no",title="单位",hidden=false,width=35,orderIndex=9,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=75,orderIndex=10,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="main_supcust",title="供应商编号",hidden=false,width=70,orderIndex=12,align="left",halign="center",formatter="",sum = "0"
                },
                   new PrintGridColumnDTO() {temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=150,orderIndex=13,align="left",halign="center",formatter="",sum = "0"
                },
                     new PrintGridColumnDTO() {temp_no=-1,field="suggest_large_qty",title="建议采购箱数",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum = "0"
                },
                      new PrintGridColumnDTO() {temp_no=-1,field="suggest_qty",title="建议采购数量",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="qty",sum = "0"
                },
                      new PrintGridColumnDTO() {temp_no=-1,field="item_supcust",title="第三方编码",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="",sum = "0"
                },
            };
            // The list is neither cached nor held in a field, so each call allocates seventeen
            // fresh descriptors.
            return list;
        }
    }
}
