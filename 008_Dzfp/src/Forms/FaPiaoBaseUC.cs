/*
 * Base user control whose virtual GetUser returns null unless a derived control overrides it.
 */
using System.Windows.Forms;
using Dzfp.Models.HangTian;

namespace Dzfp.Forms
{
    public class FaPiaoBaseUc : UserControl
    {
        /// <summary>
        /// 返回客户信息
        /// </summary>
        public virtual  HangtianUser GetUser() {
            return null;
        }
    }
}
