/*
 * Supplies a fixed column layout for a print grid of profit and loss figures. Get returns seven
 * visible columns: loss quantity, loss amount, loss retail amount, sales quantity, sales amount,
 * cost amount and a rate string. Each column is right-aligned with a centered header.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptQueryFreshProfit : IPrintSettings
    {
        /// <summary>
        /// Virtual, so a derived class can supply its own layout. Each call builds new DTOs, so a
        /// caller that edits widths or hidden flags on the result does not change what the next
        /// call returns. orderIndex here runs from 3 to 9 instead of starting at 0.
        /// </summary>
        public virtual List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();
            columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { field = "gain_loss_qty", title = "损益数量", width = 80, align ="right",halign="center", formatter = "qty",hidden =false, orderIndex=3 },
                new PrintGridColumnDTO { field = "gain_loss_amt", title = "损益金额", width = 80, align ="right",halign="center", formatter = "amount",hidden =false, orderIndex=4 },
                new PrintGridColumnDTO { field = "gain_loss_sale_amt", title = "损益零售金额", width = 80, align ="right",halign="center", formatter = "amount",hidden =false, orderIndex=5 },
                new PrintGridColumnDTO { field = "sale_qty", title = "销售数量", width = 80, align ="right",halign="center", formatter = "qty",hidden =false, orderIndex=6 },
                new PrintGridColumnDTO { field = "sale_amt", title = "销售金额", width = 80, align ="right",halign="center", formatter = "amount",hidden =false, orderIndex=7 },
                new PrintGridColumnDTO { field = "cost_amt", title = "成本金额", width = 80, align ="right",halign="center", formatter = "amount",hidden =false, orderIndex=8 },
                 new PrintGridColumnDTO { field = "rateStr", title = "损益率",width = 60, align ="right",halign="center", formatter = "rate",hidden =false, orderIndex=9 }
            };
            return columns;
        }
    }
}
