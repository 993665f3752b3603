/*
 * Extends the t_takeaway_branch_settings entity, keeping all its inherited properties. It adds
 * branch id, address and name, a tenant id, a validity date held as text, and the integer
 * NotMapping flag.
 */
using Jalvino.eShop.TaskOutLib.Entity;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class TakeAwayBranchSettingDto: t_takeaway_branch_settings
    {
        public string BranchId { get; set; }

        public string BranchAddress { get; set; }

        public string BranchName { get; set; }

        public string TenantId { get; set; }

        public string ValidDateStr { get; set; }

        /// <summary>
        /// 本系统菜品什么时候和电子菜单里面菜品建立关系
        /// 1=保存菜品时  0=打印时
        /// </summary>
        public int NotMapping { get; set; }

    }
}
