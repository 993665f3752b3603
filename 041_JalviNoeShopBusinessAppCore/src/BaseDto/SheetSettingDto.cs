/*
 * Holds per-sheet settings: auto-save, branch printing, hiding detail rows in printouts, import
 * choice, and the name of the query grid.
 */
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core.BaseDto
{
    public class SheetSettingDto
    {
        public SheetSettingDto()
        {
        }

        public bool AutoSave { get; set; }

        public bool PrintBranch { get; set; }

        /// <summary>
        /// This property is virtual, so a derived settings class may override it.
        /// </summary>
        public virtual bool SheetPrtHideDetail { get; set; }

        public bool ImportChoose { get; set; }

        /// <summary>
        /// 导入时是否优化（提高速度）
        /// </summary>
        public virtual bool ImportLargeQty { get; set; }

        public string QueryGridName { get; set; }
    }
}
