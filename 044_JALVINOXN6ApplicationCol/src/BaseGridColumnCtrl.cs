using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Base rule for grid columns: when batch management is off, the batch barcode, production date
    /// and expiry date columns are taken out of the list in place; then the column style rows are
    /// applied (CastColsStyle).
    /// </summary>
    public abstract partial class BaseGridColumnCtrl : IGridColumnCtrl
    {
        protected const string _trueStr = "1";
        protected const string _falseStr = "0";

        /// <summary>
        /// Grid flags for the derived controllers (the constants of GridFlag).
        /// </summary>
        protected class _grdFlags : GridFlag
        {
        }

        /// <summary>
        ///     处理控制列
        /// </summary>
        public virtual void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var bll = new SysSettingService();
            if (!bll.ItemBatch())
            {
                cols.RemoveAll(p => p.field == "item_barcode" || p.field == "produce_date" || p.field == "valid_date");
            }
            CastColsStyle(cols);
        }
    }
}
