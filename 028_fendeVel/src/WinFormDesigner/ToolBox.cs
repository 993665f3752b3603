using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinFormDesigner
{
    /// <summary>
    /// 工具箱中的一项；Tag 为 ToolComponent（"&lt;Pointer&gt;" 项为 null）
    /// </summary>
    public class ToolBoxItem
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public ToolBoxCategory Parent { get; set; }
    }

    /// <summary>
    /// 工具箱的一个栏目
    /// </summary>
    public class ToolBoxCategory
    {
        public string Name { get; set; }
        /// <summary>
        /// -1 means no image.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public bool IsOpen { get; set; }
        public ToolBox Parent { get; set; }
        public List<ToolBoxItem> Items { get; } = new List<ToolBoxItem>();
    }

    /// <summary>
    /// 工具箱：栏目与工具显示为一棵树。单击选中工具、双击放到画布、拖动开始拖放，各发一个事件。
    /// </summary>
    public class ToolBox : UserControl
    {
        public delegate void ItemSelectedHandler(object sender, ToolBoxItem newItem);

        public event ItemSelectedHandler SelectedItemChanged;
        public event ItemSelectedHandler ItemDoubleClicked;
        public event ItemSelectedHandler ItemDragStart;

        private readonly TreeView tree = new TreeView();
        private readonly ImageList images = new ImageList();

        public ToolBox()
        {
            Categories = new CategoryCollection(this);
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.ImageList = images;
            // Category nodes carry a ToolBoxCategory in Tag, so Raise ignores them and only item
            // nodes raise events.
            tree.AfterSelect += (s, e) => Raise(SelectedItemChanged, e.Node);
            tree.NodeMouseDoubleClick += (s, e) => Raise(ItemDoubleClicked, e.Node);
            tree.ItemDrag += (s, e) => Raise(ItemDragStart, e.Item as TreeNode);
            Controls.Add(tree);
        }

        public CategoryCollection Categories { get; }

        private void Raise(ItemSelectedHandler handler, TreeNode node)
        {
            ToolBoxItem item = node == null ? null : node.Tag as ToolBoxItem;
            if (item != null && handler != null)
            {
                handler(this, item);
            }
        }

        /// <summary>
        /// 选回当前栏目的 "&lt;Pointer&gt;" 项
        /// </summary>
        public void ResetSelection()
        {
            TreeNode node = tree.SelectedNode;
            if (node == null)
            {
                return;
            }
            // The selected node may itself be a category.
            TreeNode category = node.Parent ?? node;
            // The pointer is taken to be the first child. Nothing changes when it is already
            // selected or when the category is empty.
            if (category.Nodes.Count > 0 && category.Nodes[0] != node)
            {
                tree.SelectedNode = category.Nodes[0];
            }
        }

        internal void Rebuild()
        {
            // All nodes are recreated, so the current selection is lost.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            // Cleared together with the nodes, so image indices start again from 0.
            images.Images.Clear();
            foreach (ToolBoxCategory category in Categories)
            {
                TreeNode cn = tree.Nodes.Add(category.Name);
                cn.Tag = category;
                foreach (ToolBoxItem item in category.Items)
                {
                    TreeNode n = cn.Nodes.Add(item.Name);
                    n.Tag = item;
                    if (item.Image != null)
                    {
                        images.Images.Add(item.Image);
                        // The index of the image just added.
                        n.ImageIndex = n.SelectedImageIndex = images.Images.Count - 1;
                    }
                }
                if (category.IsOpen)
                {
                    cn.Expand();
                }
            }
            tree.EndUpdate();
        }

        public class CategoryCollection : Collection<ToolBoxCategory>
        {
            private readonly ToolBox owner;

            internal CategoryCollection(ToolBox owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, ToolBoxCategory item)
            {
                // Every insert rebuilds the whole tree, so adding n categories means n rebuilds.
                // Items added to a category after it was inserted appear only at the next rebuild.
                // Only insert and clear trigger one.
                base.InsertItem(index, item);
                owner.Rebuild();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                owner.Rebuild();
            }
        }
    }
}
