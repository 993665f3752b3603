using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PubConsole.BLL;

namespace PubConsole
{
    /// <summary>
    /// 结算促销方案选择窗口：列出可参与的方案（已按会员限次等排除），收银员勾选参与的方案
    /// </summary>
    public class FrmPromotion : Form
    {
        private readonly bool _onlyOnePlan;
        private CheckedListBox clbPlan;

        /// <summary>可选方案，确定后 select_flag 为勾选状态</summary>
        public List<t_rm_plan_master> lstRetPlan { get; private set; }

        /// <param name="listMaster">达标的方案</param>
        /// <param name="isNotMultiplePlan">一单只允许选一个方案</param>
        /// <param name="vipInfo">会员</param>
        public FrmPromotion(List<t_rm_plan_master> listMaster, bool isNotMultiplePlan, t_rm_vip_info vipInfo)
        {
            _onlyOnePlan = isNotMultiplePlan;
            PromoteSel sel = new PromoteSel(listMaster, vipInfo);
            // When PromoteSel reports nothing selectable, the list is empty and the form shows no
            // plans.
            lstRetPlan = sel.isSelect ? sel.lstRetPlan : new List<t_rm_plan_master>();
            InitializeComponent();
            for (int i = 0; i < lstRetPlan.Count; i++)
            {
                t_rm_plan_master plan = lstRetPlan[i];
                // Every plan starts checked; when only one plan is allowed per sale, only the
                // first does.
                clbPlan.Items.Add(string.Format("[{0}]{1} {2} 满{3:N2}", plan.rule_no, plan.plan_no, plan.Buy_Item, plan.Buy_Qty_Money), !_onlyOnePlan || i == 0);
            }
        }

        private void InitializeComponent()
        {
            Text = "促销方案选择";
            clbPlan = new CheckedListBox() { Dock = DockStyle.Fill, CheckOnClick = true };
            clbPlan.ItemCheck += clbPlan_ItemCheck;
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button() { Text = "取消", DialogResult = DialogResult.Cancel };
            Button btnOk = new Button() { Text = "确定" };
            btnOk.Click += btnOk_Click;
            panel.Controls.Add(btnCancel);
            panel.Controls.Add(btnOk);
            Controls.Add(clbPlan);
            Controls.Add(panel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            Width = 480;
            Height = 320;
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes. Unchecking the others raises it again
        /// with Unchecked, which this branch ignores, so it does not loop.
        /// </summary>
        private void clbPlan_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // 只允许一个方案时，勾选一个即取消其他
            if (_onlyOnePlan && e.NewValue == CheckState.Checked)
            {
                for (int i = 0; i < clbPlan.Items.Count; i++)
                {
                    if (i != e.Index && clbPlan.GetItemChecked(i))
                        clbPlan.SetItemChecked(i, false);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Item i is plan i, because both were filled in the same order and the list box is not
            // sorted. Cancel leaves select_flag as it was.
            for (int i = 0; i < lstRetPlan.Count; i++)
                lstRetPlan[i].select_flag = clbPlan.GetItemChecked(i);
            DialogResult = DialogResult.OK;
        }
    }
}
