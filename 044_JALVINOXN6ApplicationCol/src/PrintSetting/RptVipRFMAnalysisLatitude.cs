/*
 * Supplies the fixed print-grid column layout for an RFM analysis report that is broken down by
 * purchase count. The layout is one label column followed by five pairs of count and share
 * columns, for F=1, F=2, F=3, F=4 and F>=5. Get builds a fresh list on every call and nothing is
 * shared between calls. A caller can therefore reorder or edit the returned columns without
 * affecting later calls. The class relies only on PrintGridColumnDTO and the IPrintSettings
 * contract from the Core namespace.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be used wherever that interface's Get supplies column
    /// definitions. It has no fields and keeps no state.
    /// </summary>
    public class RptVipRFMAnalysisLatitude:IPrintSettings
    {
        /// <summary>
        /// Returns eleven columns. Each orderIndex runs from 0 to 10 and matches the column's list
        /// position. Inserting a column in the middle means raising every later orderIndex by one
        /// to keep position and index in step.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each F bucket takes two adjacent entries: a count column with formatter "qty" and a
            // share column with formatter "percent". The share's field is the count's field with
            // "_percent" appended, for example one_lnum at orderIndex 1 and one_lnum_percent at
            // orderIndex 2. The formatter strings are only keys carried on each column; this class
            // does not interpret them.
            var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // The first column, rfm_model, is left aligned, 100 wide and has an empty
                        // formatter. All ten numeric columns after it are right aligned and 90
                        // wide. Every entry sets temp_no to -1, hidden to false, halign to
                        // "center" and sum to the string "0".
                        temp_no=-1,
                        field="rfm_model",
                        title="RFM模型",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="one_lnum",
                        title="F=1",
                        hidden=false,
                        width=90,
                        orderIndex=1,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="one_lnum_percent",
                        title="F=1占比",
                        hidden=false,
                        width=90,
                        orderIndex=2,
                        align="right",
                        halign="center",
                        formatter="percent",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="two_lnum",
                        title="F=2",
                        hidden=false,
                        width=90,
                        orderIndex=3,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="two_lnum_percent",
                        title="F=2占比",
                        hidden=false,
                        width=90,
                        orderIndex=4,
                        align="right",
                        halign="center",
                        formatter="percent",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="three_lnum",
                        title="F=3",
                        hidden=false,
                        width=90,
                        orderIndex=5,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="three_lnum_percent",
                        title="F=3占比",
                        hidden=false,
                        width=90,
                        orderIndex=6,
                        align="right",
                        halign="center",
                        formatter="percent",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="four_lnum",
                        title="F=4",
                        hidden=false,
                        width=90,
                        orderIndex=7,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="four_lnum_percent",
                        title="F=4占比",
                        hidden=false,
                        width=90,
                        orderIndex=8,
                        align="right",
                        halign="center",
                        formatter="percent",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="five_above_lnum",
                        title="F>=5",
                        hidden=false,
                        width=90,
                        orderIndex=9,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="five_above_lnum_percent",
                        title="F>=5占比",
                        hidden=false,
                        width=90,
                        orderIndex=10,
                        align="right",
                        halign="center",
                        formatter="percent",
                        sum="0"
                    }
                };

            // The list is returned as built, without sorting, so callers receive the columns in
            // declaration order.
            return ps;
        }
    }
}
