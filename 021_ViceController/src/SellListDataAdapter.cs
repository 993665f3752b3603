using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// 销售列表数据适配器
    /// </summary>
    public class SellListDataAdapter
    {
        /// <summary>
        /// 销售列表
        /// </summary>
        public List<SellListData> SellList { set; get; }
    }
}
