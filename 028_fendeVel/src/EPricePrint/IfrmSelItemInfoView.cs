using fendeVel.EPrincPrintBiz;
using System.Data;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// View contract for item selection. Items are loaded by class or by keyword, and the matching
    /// Set method receives the resulting table.
    /// </summary>
    public interface IfrmSelItemInfoView
    {
        /// <summary>
        /// 获取所有商品分类信息
        /// </summary>
        void GetItemClsInfos();
        /// <summary>
        /// 设置所有商品分类信息
        /// </summary>
        /// <param name="itemClsInfos"></param>
        void SetItemClsInfos(ItemClsInfos itemClsInfos);
        /// <summary>
        /// 根据商品分类获取商品SKU信息
        /// </summary>
        void GetItemInfosByItemClsNo(string ItemClsNo,bool ContainColorAndSize,int type,bool showeliminate);

        /// <summary>
        /// 设置商品SKU信息
        /// </summary>
        /// <param name="ItemInfos"></param>
        void SetItemInfos(DataTable ItemInfos);
        /// <summary>
        /// 根据关键字获取商品SKU信息
        /// </summary>
        /// <param name="ItemClsNo"></param>
        /// <param name="ContainColorAndSize"></param>
        /// <param name="keyWord"></param>
        /// <param name="showeliminate"></param>
        void GetItemInfoQueryByKeyWord(string ItemClsNo,bool ContainColorAndSize,string keyWord,bool showeliminate, string spec_dt);
        /// <summary>
        /// 根据关键字设置商品SKU信息
        /// </summary>
        void SetItemInfosByKeyWord(DataTable ItemInfos);
    }
}
