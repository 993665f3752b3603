using System;
using System.Web;

namespace JALVINO.XN6.PosApi
{
    public enum TraceLevel
    {
        /// <summary>
        /// 不追踪
        /// </summary>
        NONE = 0,
        /// <summary>
        ///0: 普通日志
        /// </summary>
        ALL = 1 << 0,
        /// <summary>
        ///1:删除商品库存
        /// </summary>
        DeleteLSP = 1 << 1,
        /// <summary>
        ///2:提交结算
        /// </summary>
        SubmitSale = 1 << 2,
        /// <summary>
        ///3:提交退货
        /// </summary>
        SubmitRetSale = 1 << 3,
        /// <summary>
        ///4: MIS查询总汇表
        /// </summary>
        MIS_XTDSUM = 1 << 4,        
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class|AttributeTargets.All| AttributeTargets.Property | AttributeTargets.Field)]
    public class TraceAttribute: Attribute
    {
        private TraceLevel _level;

        public TraceLevel TraceLevel
        {
            get { return _level; }
            set { _level = value; }
        }
    }
}
