using System;
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// 分类树节点
    /// </summary>
    [Serializable]
    public class ClsNode
    {
        /// <summary>
        /// 分类编号
        /// </summary>
        public string ClsId { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClsName { get; set; }

        /// <summary>
        /// 子节点
        /// </summary>
        public List<ClsNode> ChildNodes { get; set; }
    }
}
