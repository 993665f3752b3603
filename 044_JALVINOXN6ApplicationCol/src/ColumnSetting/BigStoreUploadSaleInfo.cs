/*
 * Defines no columns: Get returns a new, empty list rather than null, so callers can enumerate it
 * without a null check.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BigStoreUploadSaleInfo : IColumnSettings
    {
        #region IColumnSettings 成员

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>();
            return list;
        }

        #endregion
    }
}
