/*
 * Supplies the printed grid layout for an item-level summary as eleven column definitions. It
 * shows outbound, inbound and combined quantities and amounts. Get builds the list from literals
 * on each call with no input or shared state. List order and orderIndex differ here: the list puts
 * the three quantity columns before the three amount columns, while their orderIndex values
 * interleave them.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with no fields.
    /// </summary>
    public class RptJiCiProductUseQuerySum : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and returns the same eleven columns each time. Five left-aligned item
        /// columns (number, self code, name, size, unit) are followed by six right-aligned numeric
        /// columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List positions 5 to 10 hold Creal_qty, Rreal_qty, real_qty, Csub_amt, Rsub_amt and
            // sub_amt, with orderIndex values 5, 7, 9, 6, 8 and 10. Sorting by orderIndex
            // therefore gives outbound quantity, outbound amount, inbound quantity, inbound
            // amount, combined quantity, combined amount. Anything laying columns out by list
            // position sees the grouped order instead. Widths total 850.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // temp_no -1, hidden false, a centered header and sum "0" are common to every
                    // column; quantities use "qty" and amounts "amount". The amount columns have
                    // widths 86, 79 and 79, narrower than the 120, 120 and 80 in
                    // RptJiCiProductUseQueryBranchResonGroup.
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 103,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 60,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 43,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Creal_qty",
                    title = "出库数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Rreal_qty",
                    title = "入库数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "汇总数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
              
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Csub_amt",
                    title = "出库金额",
                    hidden = false,
                    width = 86,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "Rsub_amt",
                    title = "入库金额",
                    hidden = false,
                    width = 79,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                  new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sub_amt",
                    title = "汇总金额",
                    hidden = false,
                    width = 79,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                
            };
            // Returns the newly built list; each call creates its own, so changes by one caller
            // are not seen by another.
            return newColumns;
        }
    }
}
