/*
 * Implements IPrintSettings for a new-card summary report. Get returns a new empty column list, so
 * this class defines no default columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewCardSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var pcs = new List<PrintGridColumnDTO> {
                
            };
            return pcs;
        }
    }
}
