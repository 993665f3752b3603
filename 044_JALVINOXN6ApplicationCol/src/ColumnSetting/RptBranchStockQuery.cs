/*
 * Declares RptBranchStockQuery, an empty class that implements no interface.
 */
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptBranchStockQuery
    {
    }
}
