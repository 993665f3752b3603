/*
 * Derives the supplier list print columns from the grid column layout, so the two stay in step.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Service.CloudVip.Domain;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class SupplierListGrid : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();

            // Qualified with ColumnSetting because both classes have the same name; without it,
            // SupplierListGrid here would resolve to this print class.
            List<t_sys_grid_column_setting> columnsSetting = new ColumnSetting.SupplierListGrid().Get();

            foreach (var item in columnsSetting)
            {
                // Copies only five properties; output order follows the grid list.
                list.Add(new PrintGridColumnDTO()
                {
                    field = item.field,
                    title = item.title,
                    width = item.width,
                    align = item.align,
                    formatter = item.formatter
                });
            }

            return list;

        }
    }
}
