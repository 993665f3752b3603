/*
 * Holds one item-category row as a plain data object: a code, a name, a parent code and two
 * single-character flags. It does no validation.
 */
namespace POSTransfer.MODEL
{
    /// <summary>
    /// 商品分类 数据表模型
    /// </summary>
    public class t_bd_item_cls
    {
        /// <summary>
        /// 分类编码
        /// </summary>
        private string _item_clsno;
        public string item_clsno
        {
            get { return _item_clsno; }
            set { _item_clsno = value; }
        }
        /// <summary>
        /// 分类名称
        /// </summary>
        private string _item_clsname;
        public string item_clsname
        {
            get { return _item_clsname; }
            set { _item_clsname = value; }
        }
        /// <summary>
        /// 加工/商品分类标志
        /// </summary>
        private char _item_flag;
        /// <summary>
        /// A non-nullable char, so an unset flag reads as '\0' rather than null, and callers cannot
        /// tell unset from an explicit '\0'.
        /// </summary>
        public char item_flag
        {
            get { return _item_flag; }
            set { _item_flag = value; }
        }
        /// <summary>
        /// 父分类编码
        /// </summary>
        private string _cls_parent;
        /// <summary>
        /// Links a category to its parent by code. Nothing here checks that the parent exists or
        /// prevents a category from naming itself.
        /// </summary>
        public string cls_parent
        {
            get { return _cls_parent; }
            set { _cls_parent = value; }
        }
        /// <summary>
        /// POS前端显示标志
        /// </summary>
        private char _display_flag;
        /// <summary>
        /// Defaults to '\0' when never set, as item_flag does.
        /// </summary>
        public char display_flag
        {
            get { return _display_flag; }
            set { _display_flag = value; }
        }
    }
}
