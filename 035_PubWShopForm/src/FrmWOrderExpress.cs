/*
 * Records how one order is delivered, either by a courier company with a tracking number or by a
 * delivery staff member, and submits it with WShopClient.UpdateOrderDeliver. On load, SetInfo
 * applies the read-only or deal_type limits, runs InitDropItems behind a FrmWaitingBox to fetch
 * both lists into two stacked combo boxes, then restores the order's saved choice or a default
 * one. The radio buttons decide which combo is shown, and each combo's Tag keeps its bound list
 * for later lookups. On OK the caller's request object is edited in place, sent, and handed back
 * through EventUpdateOrderDeliver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PubWShopFunc;
using PubShopPos;

namespace PubWShopForm
{
    public partial class FrmWOrderExpress : Form
    {
        /// <summary>
        /// When true the dialog only displays the order: SetInfo disables every input and the OK
        /// button. The constructor sets it only when a non-null request is passed.
        /// </summary>
        bool _isShow = false;

        /// <summary>
        /// Raised only after the server accepts the update, and it carries the same request object
        /// the caller passed in, now filled with the chosen values.
        /// </summary>
        public delegate void EventUpdateOrderDeliverHandler(UpdateOrderDeliverRequest request);
        public event EventUpdateOrderDeliverHandler EventUpdateOrderDeliver;

        /// <summary>
        /// The caller's request, not a copy: btnOK_Click writes its choices into it, so the caller
        /// sees the changes even if validation or the server call fails later.
        /// </summary>
        UpdateOrderDeliverRequest _orderParam = null;

        /// <summary>
        /// Value 1 locks the staff radio on, value 3 locks the courier radio on, and any other
        /// value leaves both enabled with courier checked.
        /// </summary>
        private int _deal_type = 0;
        /// <summary>
        /// The caller sets this before Load to preselect a staff member for an order with no saved
        /// delivery type. After a staff delivery is confirmed, btnOK_Click stores the chosen id
        /// here for the caller to read.
        /// </summary>
        public long localDeliveryManId = 0;

        /// <summary>
        /// When not empty, it filters the staff list by substring match, so "01" also matches a
        /// branchNos value of "101".
        /// </summary>
        private string _branchNo = string.Empty;

        /// <summary>
        /// Receives every error and warning text; the dialog itself shows no message boxes.
        /// </summary>
        Action<string> _showMsg;

        public FrmWOrderExpress(UpdateOrderDeliverRequest orderParam, Action<string> showMsg, bool isShow = false, string branchNo = "",int deal_type=0)
        {
            InitializeComponent();

            // With a null request, _isShow stays false whatever isShow says.
            if (orderParam != null)
            {
                _orderParam = orderParam;

                _isShow = isShow;

            }
            _showMsg = showMsg;
            _branchNo = branchNo;
            _deal_type = deal_type;
        }
        /// <summary>
        /// Runs once from Load, so the combos are already created but not yet shown.
        /// </summary>
        private void SetInfo()
        {
            if (_isShow)
            {
                //已发货单据不允许再次点击发货
                radDeliveryType1.Enabled = false;
                radDeliveryType2.Enabled = false;
                cboBoxDeliveryType1.Enabled = false;
                cboBoxDeliveryType2.Enabled = false;
                txtBoxExpressNo.Enabled = false;

                btnOK.Enabled = false;

                this.slDeliveryType.Text = "配送方式：";
            }
            else
            {
                // These Checked changes happen before the CheckedChanged handlers are attached
                // below, so they do not swap the combos yet.
                switch (_deal_type)
                {
                    case 1:
                        radDeliveryType1.Checked = false;
                        radDeliveryType2.Checked = true;
                        radDeliveryType1.Enabled = false;
                        radDeliveryType2.Enabled = true;
                        break;
                    case 3:
                        radDeliveryType1.Checked = true;
                        radDeliveryType2.Checked = false;
                        radDeliveryType1.Enabled = true;
                        radDeliveryType2.Enabled = false;
                        break;
                    default:
                        radDeliveryType1.Checked = true;
                        radDeliveryType2.Checked = false;
                        break;
                }
            }
            // Reads _orderParam without a null check, so the dialog needs a non-null request to
            // load.
            this.labOrder.Text = string.Format("订单编号：{0} ", _orderParam.orderno);

            // ShowDialog blocks until InitDropItems returns, so the combo Tags read below already
            // hold the fetched lists.
            using(FrmWaitingBox box=new FrmWaitingBox(this.InitDropItems,"正在初始化下拉列表，请稍后......"))
            {
                box.ShowDialog(this);
            }

            
           

            // Attached only here so that the programmatic changes above do not run the handler
            // before the lists exist.
            this.radDeliveryType1.CheckedChanged += new EventHandler(this.radDeliveryType_CheckedChanged);
            this.radDeliveryType2.CheckedChanged += new EventHandler(this.radDeliveryType_CheckedChanged);

            // A saved delivery type of 1 restores the courier choice; any other positive value
            // restores the staff choice.
            if (_orderParam != null && _orderParam.delivery_type > 0)
            {
                radDeliveryType1.Checked = (_orderParam.delivery_type == 1 ? true : false);
                radDeliveryType2.Checked = !radDeliveryType1.Checked;

                // Called directly because the two Checked assignments above may not change state
                // and so may not raise the event.
                radDeliveryType_CheckedChanged(radDeliveryType1.Checked ? radDeliveryType1 : radDeliveryType2, null);
                if (radDeliveryType1.Checked)
                {
                    //快递配送 
                    this.slDeliver.Text = "快递公司：";

                    // SelectedValue only matches when the stored company id equals an item's Id
                    // value of the same type; otherwise the combo keeps its first item.
                    this.cboBoxDeliveryType1.SelectedValue = _orderParam.express_company;
                    this.cboBoxDeliveryType1.SelectedText = _orderParam.other_express_company_name;

                }
                else if (radDeliveryType2.Checked)
                {
                    //配送员配送
                    this.slDeliver.Text = "配送员：";

                    this.cboBoxDeliveryType2.SelectedValue = _orderParam.delivery_man;
                }

                // The tracking number is restored for both delivery types.
                this.txtBoxExpressNo.Text = _orderParam.other_express_no;
            }
            else
            {
                //2020-09-09增加登录配送员的关联
                if (localDeliveryManId > 0)
                {
                    // The Tag holds the branch-filtered staff list, so a logged-in staff id
                    // outside this branch is not preselected.
                    List<DeliveryStaffDTO> lstStaff = cboBoxDeliveryType2.Tag as List<DeliveryStaffDTO>;
                    if (lstStaff != null)
                    {
                        if (lstStaff.Any(s => s.id == localDeliveryManId))
                        {
                            //存在
                            this.cboBoxDeliveryType2.SelectedValue = localDeliveryManId;
                        }
                    }
                }

                // Shows the combo and label that match the radio SetInfo checked earlier.
                radDeliveryType_CheckedChanged(radDeliveryType1.Checked ? radDeliveryType1 : radDeliveryType2, null);


            }
        }

        /// <summary>
        /// Makes two service calls in turn. If the courier call fails, its combo stays unbound and
        /// the staff call still runs. If the staff call fails, the method returns and that combo's
        /// Tag stays null. An empty list is still bound, after a warning.
        /// </summary>
        private void InitDropItems(object sender, EventArgs e)
        {
            WShopClient client = new WShopClient();

            // An empty shop id is sent when there is no request.
            string shopId = _orderParam != null ? _orderParam.shopid : string.Empty;

            //快递公司
            Action actionDelType1 = null;
            {
                List<ExpressCompany> lstExpress = new List<ExpressCompany>();

                GetExpressCompanyRequest reqExpress = new GetExpressCompanyRequest(shopId);
                var expressRes = client.GetExpressCompany(reqExpress);
                if (!expressRes.success)
                {
                    _showMsg(expressRes.message);
                }
                else
                {
                    lstExpress = expressRes.data;
                    if (lstExpress == null || lstExpress.Count <= 0)
                    {
                        _showMsg("快递公司列表没有获取到，请在微商城添加快递公司信息。");
                    }

                    actionDelType1 = () =>
                        {
                            cboBoxDeliveryType1.DataSource = lstExpress;

                            cboBoxDeliveryType1.DisplayMember = "expressname";
                            cboBoxDeliveryType1.ValueMember = "Id";
                            cboBoxDeliveryType1.Tag = lstExpress;
                        };
                    // The combo is bound through Invoke, which runs the binding on the form's UI
                    // thread.
                    this.Invoke(actionDelType1);
                }
            }

            //配送员员
            Action actionDelType2 = null;
            {
                List<DeliveryStaffDTO> lstStaff = new List<DeliveryStaffDTO>();

                GetDeliveryStaffRequest reqStaff = new GetDeliveryStaffRequest(shopId);
                var staffRes = client.GetDeliveryStaff(reqStaff);

                if (!staffRes.success)
                {
                    _showMsg(staffRes.message);
                    return;
                }
                lstStaff = staffRes.data;
                if (lstStaff == null || lstStaff.Count <= 0)
                {
                    _showMsg("配送员列表没有获取到，请在微商城添加配送员信息。");
                }


                // Staff with an empty branchNos are kept for every branch.
                if (lstStaff != null && !string.IsNullOrEmpty(_branchNo))
                {
                    lstStaff = lstStaff.Where(p => string.IsNullOrEmpty(p.branchNos) || p.branchNos.Contains(_branchNo)).ToList();
                }

                // Both combos bind to the member "Id", so SelectedValue returns that member of the
                // chosen item.
                actionDelType2 = () =>
                    {
                        cboBoxDeliveryType2.DataSource = lstStaff;

                        cboBoxDeliveryType2.DisplayMember = "staff_name";
                        cboBoxDeliveryType2.ValueMember = "Id";
                        cboBoxDeliveryType2.Tag = lstStaff;
                    };
            }
            this.Invoke(actionDelType2);
        }




        /// <summary>
        /// Loading the lists waits until the form's handle exists, which the Invoke calls in
        /// InitDropItems need.
        /// </summary>
        private void FrmWOrderExpress_Load(object sender, EventArgs e)
        {
            SetInfo();
        }


        private void FrmWOrderExpress_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so the form sees these keys before the focused control. Every key
            // except Escape is ignored in read-only mode, and F2/F3 also while deal_type disables their radio.
            switch (e.KeyData)
            {
                case Keys.F2:
                    {
                        if (_isShow || !radDeliveryType1.Enabled)
                        {
                            //已发货单据不允许再次点击发货
                            break;
                        }
                        radDeliveryType1.Checked = true;
                        radDeliveryType2.Checked = false;

                        radDeliveryType_CheckedChanged(radDeliveryType1, e);
                    }
                    break;
                case Keys.F3:
                    {
                        if (_isShow || !radDeliveryType2.Enabled)
                        {
                            //已发货单据不允许再次点击发货
                            break;
                        }

                        radDeliveryType1.Checked = false;
                        radDeliveryType2.Checked = true;
                        radDeliveryType_CheckedChanged(radDeliveryType2, e);
                    }
                    break;
                // Moves focus to whichever combo the checked radio shows.
                case Keys.F4:
                    {
                        if (_isShow)
                        {
                            //已发货单据不允许再次点击发货
                            break;
                        }

                        if (radDeliveryType1.Checked)
                        {
                            cboBoxDeliveryType1.Focus();
                        }
                        else
                        {
                            if (radDeliveryType2.Checked)
                            {
                                cboBoxDeliveryType2.Focus();
                            }
                        }

                    }

                    break;
                // Selecting all lets a scanned or typed number replace the old one.
                case Keys.F5:
                    {
                        if (_isShow)
                        {
                            //已发货单据不允许再次点击发货
                            break;
                        }

                        txtBoxExpressNo.Focus();
                        txtBoxExpressNo.SelectAll();
                    }
                    break;
                case Keys.Escape:
                    {
                        btnCancel_Click(sender, e);
                    }
                    break;
                // Goes through the same checks as clicking OK.
                case Keys.Enter:
                    {
                        if (_isShow)
                        {
                            //已发货单据不允许再次点击发货
                            break;
                        }

                        btnOK_Click(sender, e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Does nothing; the dialog closes through DialogResult.
        /// </summary>
        private void FrmWOrderExpress_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Both branches write into the request before they validate, so a failed check leaves
        /// those fields changed while the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any state where courier is not checked is sent as staff delivery (2).
            _orderParam.delivery_type = this.radDeliveryType1.Checked ? 1 : 2;

            if (_orderParam.delivery_type == 1)
            {
                // The cast gives null when nothing is selected or the value is not a long, and the
                // check below treats null as 0.
                _orderParam.express_company = cboBoxDeliveryType1.SelectedValue as long?;
                _orderParam.other_express_company_name = this.cboBoxDeliveryType1.Text.Trim();
                if ((_orderParam.express_company ?? 0) <= 0)
                {
                    _showMsg("没有选择快递公司,请选择快递公司后配送。");
                    return;
                }
            }
            else if (_orderParam.delivery_type == 2)
            {
                _orderParam.delivery_man = this.cboBoxDeliveryType2.SelectedValue as long?;
                // Name and phone number are copied from the bound list entry with the same id; if
                // none matches, the fields keep their previous values.
                List<DeliveryStaffDTO> lstStaff = cboBoxDeliveryType2.Tag as List<DeliveryStaffDTO>;
                if (lstStaff != null)
                {
                    if (lstStaff.Any(s => s.id == _orderParam.delivery_man))
                    {
                        //存在
                        _orderParam.delivery_man_name = lstStaff.First(s => s.id == _orderParam.delivery_man).staff_name;
                        _orderParam.delivery_tel = lstStaff.First(s => s.id == _orderParam.delivery_man).staff_tel;
                    }
                }
                if ((_orderParam.delivery_man ?? 0) <= 0)
                {
                    _showMsg("没有选择配送员,请选择配送员后配送。");
                    return;
                }

                // Lets the caller preselect the same staff member the next time.
                this.localDeliveryManId = _orderParam.delivery_man ?? 0;
            }

            // Always set to 1, for both delivery types.
            _orderParam.isotherexpress = 1;
            _orderParam.other_express_no = txtBoxExpressNo.Text.Trim();


            WShopClient client = new WShopClient();
            var res = client.UpdateOrderDeliver(_orderParam);
            if (!res.success)
            {
                _showMsg(res.message);
                return;
            }
            // This exact server text marks the request with transmissionStatus "1"; any other
            // success message leaves that field as it was.
            if (res.message == "订单已发货！") {
                _orderParam.transmissionStatus = "1";
            }
            // Raised before closing so subscribers can act on the updated request while the dialog
            // is still open.
            this.EventUpdateOrderDeliver(_orderParam);
           
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reads the radios' current state rather than the sender, so callers may pass either radio
        /// and null arguments. The combos are swapped before the empty-list check, so the matching
        /// combo is shown even when its list is empty.
        /// </summary>
        private void radDeliveryType_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radDeliveryType1.Checked)
            {
                slDeliver.Text = "选择快递公司：";
                cboBoxDeliveryType1.Visible = true;
                cboBoxDeliveryType2.Visible = false;

                List<ExpressCompany> lstExpress = new List<ExpressCompany>();
                lstExpress = cboBoxDeliveryType1.Tag as List<ExpressCompany>;

                if (lstExpress == null || lstExpress.Count == 0)
                {
                    _showMsg("快递公司信息为空,请在微商城增加快递公司信息。");
                    return;
                }

            }
            else if (this.radDeliveryType2.Checked)
            {
                slDeliver.Text = "选择配送员：";
                cboBoxDeliveryType1.Visible = false;
                cboBoxDeliveryType2.Visible = true;

                List<DeliveryStaffDTO> lstStaff = new List<DeliveryStaffDTO>();
                lstStaff = cboBoxDeliveryType2.Tag as List<DeliveryStaffDTO>;
                if (lstStaff == null || lstStaff.Count == 0)
                {
                    _showMsg("配送员信息为空,请在微商城增加配送员信息。");
                    return;
                }

            }
        }
    }
}
