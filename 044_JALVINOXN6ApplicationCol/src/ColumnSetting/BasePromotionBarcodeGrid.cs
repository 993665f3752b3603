/*
 * Supplies the column layout for a barcode grid: Get builds a new single-entry list on every call,
 * holding the item_barcode column tagged with this grid's flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class BasePromotionBarcodeGrid:IColumnSettings
  {
     public List<t_sys_grid_column_setting> Get()
    {
      var gridColumns = new List<t_sys_grid_column_setting>
      {
        new t_sys_grid_column_setting{flag = "BasePromotionBarcodeGrid",field = "item_barcode",title = "批次号",width=100,orderIndex=0}
      };
      return gridColumns;
    }
  }
}
