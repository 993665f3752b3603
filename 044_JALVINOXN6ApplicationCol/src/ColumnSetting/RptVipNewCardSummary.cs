/*
 * Registers the column settings for the card-issue prestored-value summary report. Get returns a
 * new empty list, never null, so callers receive zero column rows.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 发卡预存汇总情况表
    /// </summary>
    public class RptVipNewCardSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var ls = new List<t_sys_grid_column_setting>()
            {
                
            };
            return ls;
        }
    }
}
