/*
 * Derives the branch print layout from the branch grid column settings by copying field, title,
 * width, align and formatter for every row, including rows set hidden or isPrint "0".
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class BranchWarehouse : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var listDto = new List<PrintGridColumnDTO>();
            List<t_sys_grid_column_setting> listSetting = new ColumnSetting.BranchWarehouse().Get();
            foreach (var item in listSetting)
            {
                listDto.Add(new PrintGridColumnDTO() { field = item.field, title = item.title, width = item.width, align = item.align, formatter = item.formatter });
            }
            return listDto;
        }
    }
}
