/*
 * Maps a message id to display text: only "#0025" has an entry, and any other id comes back
 * unchanged as its own text.
 */
using System.Windows.Forms;

namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// 多语言工具类
    /// </summary>
    public static class Language
    {
        public static string GetString(string txtId)
        {
            string ErrMess = txtId;
            switch (txtId)
            {
                case "#0025":
                    ErrMess = "读取商品信息失败!";
                    break;
            }
            return ErrMess;
        }


    }

}
