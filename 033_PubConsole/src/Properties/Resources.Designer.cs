namespace PubConsole.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PubConsole.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        private static byte[] GetBytes(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((byte[])(obj));
        }

        internal static byte[] BaseInfo { get { return GetBytes("BaseInfo"); } }
        internal static global::System.Drawing.Bitmap checkbox { get { return GetBitmap("checkbox"); } }
        internal static byte[] CommRdlc { get { return GetBytes("CommRdlc"); } }
        internal static global::System.Drawing.Bitmap control_grid_loading { get { return GetBitmap("control_grid_loading"); } }
        internal static global::System.Drawing.Bitmap control_toolstrip_bg { get { return GetBitmap("control_toolstrip_bg"); } }
        internal static global::System.Drawing.Bitmap control_tree_node { get { return GetBitmap("control_tree_node"); } }
        internal static global::System.Drawing.Bitmap control_tree_root { get { return GetBitmap("control_tree_root"); } }
        internal static global::System.Drawing.Bitmap control_tree_select { get { return GetBitmap("control_tree_select"); } }
        internal static global::System.Drawing.Bitmap discheckbox { get { return GetBitmap("discheckbox"); } }
        internal static global::System.Drawing.Bitmap FrmSheetAIPush { get { return GetBitmap("FrmSheetAIPush"); } }
        internal static global::System.Drawing.Bitmap FromClose { get { return GetBitmap("FromClose"); } }
        internal static global::System.Drawing.Bitmap FromClose2 { get { return GetBitmap("FromClose2"); } }
        internal static global::System.Drawing.Bitmap FromClose3 { get { return GetBitmap("FromClose3"); } }
        internal static global::System.Drawing.Bitmap FromMax { get { return GetBitmap("FromMax"); } }
        internal static global::System.Drawing.Bitmap FromMax2 { get { return GetBitmap("FromMax2"); } }
        internal static global::System.Drawing.Bitmap FromMin { get { return GetBitmap("FromMin"); } }
        internal static global::System.Drawing.Bitmap FromMin2 { get { return GetBitmap("FromMin2"); } }
        internal static global::System.Drawing.Bitmap loading { get { return GetBitmap("loading"); } }
        internal static global::System.Drawing.Bitmap newFunc { get { return GetBitmap("newFunc"); } }
        internal static global::System.Drawing.Bitmap sheet_master_exit { get { return GetBitmap("sheet_master_exit"); } }
        internal static global::System.Drawing.Bitmap sixunpay { get { return GetBitmap("sixunpay"); } }
        internal static global::System.Drawing.Bitmap 上一条 { get { return GetBitmap("上一条"); } }
        internal static global::System.Drawing.Bitmap 下一条 { get { return GetBitmap("下一条"); } }
        internal static global::System.Drawing.Bitmap 不同意 { get { return GetBitmap("不同意"); } }
        internal static global::System.Drawing.Bitmap 传真 { get { return GetBitmap("传真"); } }
        internal static global::System.Drawing.Bitmap 保存 { get { return GetBitmap("保存"); } }
        internal static global::System.Drawing.Bitmap 全选 { get { return GetBitmap("全选"); } }
        internal static global::System.Drawing.Bitmap 写IC卡 { get { return GetBitmap("写IC卡"); } }
        internal static global::System.Drawing.Bitmap 删除 { get { return GetBitmap("删除"); } }
        internal static global::System.Drawing.Bitmap 删除_1 { get { return GetBitmap("删除_1"); } }
        internal static global::System.Drawing.Bitmap 刷新 { get { return GetBitmap("刷新"); } }
        internal static global::System.Drawing.Bitmap 单据拷贝 { get { return GetBitmap("单据拷贝"); } }
        internal static global::System.Drawing.Bitmap 参数设置 { get { return GetBitmap("参数设置"); } }
        internal static global::System.Drawing.Bitmap 参考 { get { return GetBitmap("参考"); } }
        internal static global::System.Drawing.Bitmap 反审核 { get { return GetBitmap("反审核"); } }
        internal static global::System.Drawing.Bitmap 反选 { get { return GetBitmap("反选"); } }
        internal static global::System.Drawing.Bitmap 取消 { get { return GetBitmap("取消"); } }
        internal static global::System.Drawing.Bitmap 取消修改 { get { return GetBitmap("取消修改"); } }
        internal static global::System.Drawing.Bitmap 同意 { get { return GetBitmap("同意"); } }
        internal static global::System.Drawing.Bitmap 商品 { get { return GetBitmap("商品"); } }
        internal static global::System.Drawing.Bitmap 复制 { get { return GetBitmap("复制"); } }
        internal static global::System.Drawing.Bitmap 定义过滤 { get { return GetBitmap("定义过滤"); } }
        internal static global::System.Drawing.Bitmap 审核 { get { return GetBitmap("审核"); } }
        internal static global::System.Drawing.Bitmap 审核_1 { get { return GetBitmap("审核_1"); } }
        internal static global::System.Drawing.Bitmap 导入 { get { return GetBitmap("导入"); } }
        internal static global::System.Drawing.Bitmap 导出 { get { return GetBitmap("导出"); } }
        internal static global::System.Drawing.Bitmap 帮助 { get { return GetBitmap("帮助"); } }
        internal static global::System.Drawing.Bitmap 恢复 { get { return GetBitmap("恢复"); } }
        internal static global::System.Drawing.Bitmap 打印 { get { return GetBitmap("打印"); } }
        internal static global::System.Drawing.Bitmap 打印列表 { get { return GetBitmap("打印列表"); } }
        internal static global::System.Drawing.Bitmap 打印小票 { get { return GetBitmap("打印小票"); } }
        internal static global::System.Drawing.Bitmap 打印模板 { get { return GetBitmap("打印模板"); } }
        internal static global::System.Drawing.Bitmap 打开 { get { return GetBitmap("打开"); } }
        internal static global::System.Drawing.Bitmap 扫描 { get { return GetBitmap("扫描"); } }
        internal static global::System.Drawing.Bitmap 排序 { get { return GetBitmap("排序"); } }
        internal static global::System.Drawing.Bitmap 新建 { get { return GetBitmap("新建"); } }
        internal static global::System.Drawing.Bitmap 更新数据 { get { return GetBitmap("更新数据"); } }
        internal static global::System.Drawing.Bitmap 查看 { get { return GetBitmap("查看"); } }
        internal static global::System.Drawing.Bitmap 查询 { get { return GetBitmap("查询"); } }
        internal static global::System.Drawing.Bitmap 短信 { get { return GetBitmap("短信"); } }
        internal static global::System.Drawing.Bitmap 短信发送 { get { return GetBitmap("短信发送"); } }
        internal static global::System.Drawing.Bitmap 类别 { get { return GetBitmap("类别"); } }
        internal static global::System.Drawing.Bitmap 终止 { get { return GetBitmap("终止"); } }
        internal static global::System.Drawing.Bitmap 编辑 { get { return GetBitmap("编辑"); } }
        internal static global::System.Drawing.Bitmap 订单明细 { get { return GetBitmap("订单明细"); } }
        internal static global::System.Drawing.Bitmap 设置 { get { return GetBitmap("设置"); } }
        internal static global::System.Drawing.Bitmap 读IC卡 { get { return GetBitmap("读IC卡"); } }
        internal static global::System.Drawing.Bitmap 过滤 { get { return GetBitmap("过滤"); } }
        internal static global::System.Drawing.Bitmap 退出 { get { return GetBitmap("退出"); } }
        internal static global::System.Drawing.Bitmap 邮件 { get { return GetBitmap("邮件"); } }
        internal static global::System.Drawing.Bitmap 预览 { get { return GetBitmap("预览"); } }
    }
}
