/*
 * Removes item_barcode columns from a grid's column list when the item_batch system value is "0";
 * otherwise the list is left unchanged.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class CHGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// This field is assigned only at the start of DealColumnsWithOperRights, so ItemBatch must
        /// not be read before that method has run.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        protected ISysSettingService SysSettingSrv
        {
            get
            {
                return _sysSetSrv;
            }
        }

        public string ItemBatch
        {
            get { return SysSettingSrv.GetSystemValByVarId("item_batch", "0", true); }
        }
       
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            _sysSetSrv = new SysSettingService();
            if (ItemBatch == "0")
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    if (cols[i].field == "item_barcode")
                    {
                        cols.Remove(cols[i]);
                    }
                }
            }
        }
    }
}
