using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace EVMETOR.eShop.UIControl
{
    /// <summary>
    /// 分页控件: shows DataSource page by page in DGV.
    /// </summary>
    public class PagerControl : UserControl
    {
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Label lblInfo = new Label();

        public PagerControl()
        {
            PageSize = 30;
            CurPagerIndex = 1;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            btnFirst.Text = "首页";
            btnPrev.Text = "上一页";
            btnNext.Text = "下一页";
            btnLast.Text = "末页";
            foreach (Button b in new[] { btnFirst, btnPrev, btnNext, btnLast })
            {
                b.Width = 60;
                panel.Controls.Add(b);
            }
            lblInfo.AutoSize = true;
            lblInfo.Anchor = AnchorStyles.Left;
            panel.Controls.Add(lblInfo);
            Controls.Add(panel);
            btnFirst.Click += (s, e) => GoTo(1);
            btnPrev.Click += (s, e) => GoTo(CurPagerIndex - 1);
            btnNext.Click += (s, e) => GoTo(CurPagerIndex + 1);
            btnLast.Click += (s, e) => GoTo(PageCount);
        }

        /// <summary>
        /// 全部数据
        /// </summary>
        [DefaultValue(null)]
        public DataTable DataSource { get; set; }

        /// <summary>
        /// 显示数据的表格
        /// </summary>
        [DefaultValue(null)]
        public DataGridView DGV { get; set; }

        /// <summary>
        /// 当前页 (from 1)
        /// </summary>
        public int CurPagerIndex { get; set; }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 总行数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 当前页数据
        /// </summary>
        [DefaultValue(null)]
        public DataTable CurDataSource { get; set; }

        /// <summary>
        /// 取当前页数据并显示
        /// </summary>
        public DataTable GetCurData()
        {
            Count = DataSource == null ? 0 : DataSource.Rows.Count;
            int size = PageSize > 0 ? PageSize : 30;
            PageCount = (Count + size - 1) / size;
            if (CurPagerIndex > PageCount) CurPagerIndex = PageCount;
            if (CurPagerIndex < 1) CurPagerIndex = 1;
            if (DataSource == null)
            {
                CurDataSource = null;
            }
            else
            {
                CurDataSource = DataSource.Clone();
                int start = (CurPagerIndex - 1) * size;
                for (int i = start; i < Math.Min(start + size, Count); i++)
                {
                    CurDataSource.ImportRow(DataSource.Rows[i]);
                }
            }
            if (DGV != null)
            {
                DGV.DataSource = CurDataSource;
            }
            lblInfo.Text = string.Format("第{0}/{1}页 共{2}条", PageCount == 0 ? 0 : CurPagerIndex, PageCount, Count);
            btnFirst.Enabled = btnPrev.Enabled = CurPagerIndex > 1;
            btnNext.Enabled = btnLast.Enabled = CurPagerIndex < PageCount;
            return CurDataSource;
        }

        private void GoTo(int index)
        {
            CurPagerIndex = index;
            GetCurData();
        }
    }
}
