/*
 * Returns the column definitions for a gift certificate class grid: a centered code column and a
 * left-aligned name column, both visible and both at orderIndex 0.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class GiftCertClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {

            // A new list is built on each call.
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
             {
				new PrintGridColumnDTO(){temp_no=-1, field="cert_clsno", title="编码", hidden=false, width=200, orderIndex=0, align="center", halign="center", formatter="", sum="0"},
				new PrintGridColumnDTO(){temp_no=-1, field="cert_clsname", title="名称", hidden=false, width=300, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
            };
            return temp;
        }
    }
}
