using AlibCommon;
using PubClass;
using PubConsole.Promotion.PromSheet;
using PubConsole.Promotion.PromSheet.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PubConsole
{
    public partial class FrmSheetProm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PubConsole.FrmSheetProm));
            this.tcnMain = new Ax.UI.TabControlNav();
            this.tpMaster = new System.Windows.Forms.TabPage();
            this.pnlMaster = new Ax.UI.PanelEx(this.components);
            this.lbPayWayTip = new Ax.UI.LabelEx(this.components);
            this.btnPaywaylist = new Ax.UI.ButtonEx(this.components);
            this.btnPayway = new Ax.UI.ButtonEx(this.components);
            this.txtPaywaylist = new Ax.UI.TextBoxEx(this.components);
            this.lbPayWayList = new Ax.UI.LabelEx(this.components);
            this.btnPlan = new Ax.UI.ButtonEx(this.components);
            this.labelEx17 = new Ax.UI.LabelEx(this.components);
            this.btnPlanList = new Ax.UI.ButtonEx(this.components);
            this.txtPlanList = new Ax.UI.TextBoxEx(this.components);
            this.labelEx16 = new Ax.UI.LabelEx(this.components);
            this.btnAreaSel = new Ax.UI.ButtonEx(this.components);
            this.btnBranchList = new Ax.UI.ButtonEx(this.components);
            this.labelEx14 = new Ax.UI.LabelEx(this.components);
            this.labelEx13 = new Ax.UI.LabelEx(this.components);
            this.labelEx12 = new Ax.UI.LabelEx(this.components);
            this.tEnd = new System.Windows.Forms.DateTimePicker();
            this.tBegin = new System.Windows.Forms.DateTimePicker();
            this.ucscVipType = new Ax.UI.UCSearchCodeName();
            this.labelEx10 = new Ax.UI.LabelEx(this.components);
            this.txtStopDate = new Ax.UI.TextBoxEx(this.components);
            this.labelEx11 = new Ax.UI.LabelEx(this.components);
            this.txtStopMan = new Ax.UI.TextBoxEx(this.components);
            this.labelEx8 = new Ax.UI.LabelEx(this.components);
            this.txtWorkDate = new Ax.UI.TextBoxEx(this.components);
            this.labelEx9 = new Ax.UI.LabelEx(this.components);
            this.txtConfirmMan = new Ax.UI.TextBoxEx(this.components);
            this.labelEx7 = new Ax.UI.LabelEx(this.components);
            this.txtOperDate = new Ax.UI.TextBoxEx(this.components);
            this.labelEx6 = new Ax.UI.LabelEx(this.components);
            this.txtOperMan = new Ax.UI.TextBoxEx(this.components);
            this.txtBranchList = new Ax.UI.TextBoxEx(this.components);
            this.labelEx5 = new Ax.UI.LabelEx(this.components);
            this.ucBranch = new Ax.UI.UCSearchCode();
            this.textBoxEx2 = new Ax.UI.TextBoxEx(this.components);
            this.buttonEx1 = new Ax.UI.ButtonEx(this.components);
            this.textBoxEx3 = new Ax.UI.TextBoxEx(this.components);
            this.buttonEx2 = new Ax.UI.ButtonEx(this.components);
            this.textBoxEx4 = new Ax.UI.TextBoxEx(this.components);
            this.buttonEx3 = new Ax.UI.ButtonEx(this.components);
            this.chkNotAccFlag = new Ax.UI.CheckBoxEx(this.components);
            this.chkW7 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW6 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW5 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW4 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW3 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW2 = new Ax.UI.CheckBoxEx(this.components);
            this.chkW1 = new Ax.UI.CheckBoxEx(this.components);
            this.labelEx4 = new Ax.UI.LabelEx(this.components);
            this.chkIsTime = new Ax.UI.CheckBoxEx(this.components);
            this.txtPlanMemo = new Ax.UI.TextBoxEx(this.components);
            this.labelEx3 = new Ax.UI.LabelEx(this.components);
            this.txtPlanName = new Ax.UI.TextBoxEx(this.components);
            this.labelEx2 = new Ax.UI.LabelEx(this.components);
            this.txtPlanNo = new Ax.UI.TextBoxEx(this.components);
            this.labelEx1 = new Ax.UI.LabelEx(this.components);
            this.ucdtStart = new PubConsole.UCDateTime();
            this.ucdtEnd = new PubConsole.UCDateTime();
            this.tpMode = new System.Windows.Forms.TabPage();
            this.pnlMode = new Ax.UI.PanelEx(this.components);
            this.gbType = new System.Windows.Forms.GroupBox();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.rbClsPPBl = new Ax.UI.RadioButtonEx(this.components);
            this.rbClsPPJc = new Ax.UI.RadioButtonEx(this.components);
            this.rbPP = new Ax.UI.RadioButtonEx(this.components);
            this.rbCls = new Ax.UI.RadioButtonEx(this.components);
            this.rbAll = new Ax.UI.RadioButtonEx(this.components);
            this.rbItem = new Ax.UI.RadioButtonEx(this.components);
            this.gbMode = new System.Windows.Forms.GroupBox();
            this.rbMMMix = new Ax.UI.RadioButtonEx(this.components);
            this.rbMM = new Ax.UI.RadioButtonEx(this.components);
            this.rbTJ = new Ax.UI.RadioButtonEx(this.components);
            this.rbZK = new Ax.UI.RadioButtonEx(this.components);
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.ucMix = new PubConsole.UCPromSleMix();
            this.ucLimit = new PubConsole.UCPromSleLimit();
            this.ucExtItem = new PubConsole.UCPromData();
            this.ucSendGift = new PubConsole.UCPromData();
            this.ucSendItem = new PubConsole.UCPromData();
            this.ucData = new PubConsole.UCPromData();
            this.pnlDetail = new Ax.UI.PanelEx(this.components);
            this.btnCancel = new Ax.UI.ButtonEx(this.components);
            this.btnNext = new Ax.UI.ButtonEx(this.components);
            this.btnPre = new Ax.UI.ButtonEx(this.components);
            this.pnlBottom = new Ax.UI.PanelFrameEx(this.components);
            this.lbTipItemImport = new Ax.UI.LabelEx(this.components);
            this.lbLimitQtyTip = new Ax.UI.LabelEx(this.components);
            this.labelEx15 = new Ax.UI.LabelEx(this.components);
            this.lbdecRateTip = new Ax.UI.LabelEx(this.components);
            this.pnlTitle = new Ax.UI.PanelFrameTitleEx(this.components);
            this.btnTClose = new Ax.UI.ButtonEx(this.components);
            this.pnlPromData = new Ax.UI.PanelFrameEx(this.components);
            this.tcnMain.SuspendLayout();
            this.tpMaster.SuspendLayout();
            this.pnlMaster.SuspendLayout();
            this.ucBranch.SuspendLayout();
            this.tpMode.SuspendLayout();
            this.pnlMode.SuspendLayout();
            this.gbRange.SuspendLayout();
            this.gbMode.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlPromData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcnMain
            // 
            this.tcnMain.Controls.Add(this.tpMaster);
            this.tcnMain.Controls.Add(this.tpMode);
            this.tcnMain.Controls.Add(this.tpDetail);
            this.tcnMain.DisplayStyle = Ax.UI.TabStyle.VisualStudio;
            this.tcnMain.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.tcnMain.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.tcnMain.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.tcnMain.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.tcnMain.DisplayStyleProvider.FocusTrack = false;
            this.tcnMain.DisplayStyleProvider.HotTrack = true;
            this.tcnMain.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tcnMain.DisplayStyleProvider.Opacity = 1F;
            this.tcnMain.DisplayStyleProvider.Overlap = 7;
            this.tcnMain.DisplayStyleProvider.Padding = new System.Drawing.Point(14, 1);
            this.tcnMain.DisplayStyleProvider.ShowTabCloser = false;
            this.tcnMain.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.tcnMain.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.tcnMain.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.tcnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcnMain.HotTrack = true;
            this.tcnMain.ItemSize = new System.Drawing.Size(72, 18);
            this.tcnMain.Location = new System.Drawing.Point(1, 1);
            this.tcnMain.Name = "tcnMain";
            this.tcnMain.SelectedIndex = 0;
            this.tcnMain.Size = new System.Drawing.Size(978, 583);
            this.tcnMain.TabIndex = 0;
            this.tcnMain.SelectedIndexChanged += new System.EventHandler(this.tcnMain_SelectedIndexChanged);
            // 
            // tpMaster
            // 
            this.tpMaster.BackColor = System.Drawing.Color.White;
            this.tpMaster.Controls.Add(this.pnlMaster);
            this.tpMaster.Location = new System.Drawing.Point(4, 23);
            this.tpMaster.Name = "tpMaster";
            this.tpMaster.Padding = new System.Windows.Forms.Padding(3);
            this.tpMaster.Size = new System.Drawing.Size(970, 556);
            this.tpMaster.TabIndex = 0;
            this.tpMaster.Text = "基本信息";
            // 
            // pnlMaster
            // 
            this.pnlMaster.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlMaster.BorderType = System.Windows.Forms.DockStyle.None;
            this.pnlMaster.Controls.Add(this.lbPayWayTip);
            this.pnlMaster.Controls.Add(this.btnPaywaylist);
            this.pnlMaster.Controls.Add(this.btnPayway);
            this.pnlMaster.Controls.Add(this.txtPaywaylist);
            this.pnlMaster.Controls.Add(this.lbPayWayList);
            this.pnlMaster.Controls.Add(this.btnPlan);
            this.pnlMaster.Controls.Add(this.labelEx17);
            this.pnlMaster.Controls.Add(this.btnPlanList);
            this.pnlMaster.Controls.Add(this.txtPlanList);
            this.pnlMaster.Controls.Add(this.labelEx16);
            this.pnlMaster.Controls.Add(this.btnAreaSel);
            this.pnlMaster.Controls.Add(this.btnBranchList);
            this.pnlMaster.Controls.Add(this.labelEx14);
            this.pnlMaster.Controls.Add(this.labelEx13);
            this.pnlMaster.Controls.Add(this.labelEx12);
            this.pnlMaster.Controls.Add(this.tEnd);
            this.pnlMaster.Controls.Add(this.tBegin);
            this.pnlMaster.Controls.Add(this.ucscVipType);
            this.pnlMaster.Controls.Add(this.labelEx10);
            this.pnlMaster.Controls.Add(this.txtStopDate);
            this.pnlMaster.Controls.Add(this.labelEx11);
            this.pnlMaster.Controls.Add(this.txtStopMan);
            this.pnlMaster.Controls.Add(this.labelEx8);
            this.pnlMaster.Controls.Add(this.txtWorkDate);
            this.pnlMaster.Controls.Add(this.labelEx9);
            this.pnlMaster.Controls.Add(this.txtConfirmMan);
            this.pnlMaster.Controls.Add(this.labelEx7);
            this.pnlMaster.Controls.Add(this.txtOperDate);
            this.pnlMaster.Controls.Add(this.labelEx6);
            this.pnlMaster.Controls.Add(this.txtOperMan);
            this.pnlMaster.Controls.Add(this.txtBranchList);
            this.pnlMaster.Controls.Add(this.labelEx5);
            this.pnlMaster.Controls.Add(this.ucBranch);
            this.pnlMaster.Controls.Add(this.chkNotAccFlag);
            this.pnlMaster.Controls.Add(this.chkW7);
            this.pnlMaster.Controls.Add(this.chkW6);
            this.pnlMaster.Controls.Add(this.chkW5);
            this.pnlMaster.Controls.Add(this.chkW4);
            this.pnlMaster.Controls.Add(this.chkW3);
            this.pnlMaster.Controls.Add(this.chkW2);
            this.pnlMaster.Controls.Add(this.chkW1);
            this.pnlMaster.Controls.Add(this.labelEx4);
            this.pnlMaster.Controls.Add(this.chkIsTime);
            this.pnlMaster.Controls.Add(this.txtPlanMemo);
            this.pnlMaster.Controls.Add(this.labelEx3);
            this.pnlMaster.Controls.Add(this.txtPlanName);
            this.pnlMaster.Controls.Add(this.labelEx2);
            this.pnlMaster.Controls.Add(this.txtPlanNo);
            this.pnlMaster.Controls.Add(this.labelEx1);
            this.pnlMaster.Controls.Add(this.ucdtStart);
            this.pnlMaster.Controls.Add(this.ucdtEnd);
            this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaster.Location = new System.Drawing.Point(3, 3);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(964, 550);
            this.pnlMaster.TabIndex = 0;
            // 
            // lbPayWayTip
            // 
            this.lbPayWayTip.BackColor = System.Drawing.Color.Transparent;
            this.lbPayWayTip.Location = new System.Drawing.Point(160, 461);
            this.lbPayWayTip.Name = "lbPayWayTip";
            this.lbPayWayTip.Size = new System.Drawing.Size(454, 18);
            this.lbPayWayTip.TabIndex = 188;
            this.lbPayWayTip.Text = "说明：此设置仅适用“买满N元送M元礼券”及“买满N元送储值”促销方案。";
            this.lbPayWayTip.UserProperty = "";
            this.lbPayWayTip.Visible = false;
            // 
            // btnPaywaylist
            // 
            this.btnPaywaylist.ForeColor = System.Drawing.Color.Transparent;
            this.btnPaywaylist.Location = new System.Drawing.Point(714, 424);
            this.btnPaywaylist.Name = "btnPaywaylist";
            this.btnPaywaylist.Size = new System.Drawing.Size(78, 26);
            this.btnPaywaylist.TabIndex = 187;
            this.btnPaywaylist.Text = "查看列表";
            this.btnPaywaylist.UseVisualStyleBackColor = true;
            this.btnPaywaylist.Visible = false;
            this.btnPaywaylist.Click += new System.EventHandler(this.btnPaywaylist_Click);
            // 
            // btnPayway
            // 
            this.btnPayway.ForeColor = System.Drawing.Color.Transparent;
            this.btnPayway.Location = new System.Drawing.Point(681, 426);
            this.btnPayway.Name = "btnPayway";
            this.btnPayway.Size = new System.Drawing.Size(30, 22);
            this.btnPayway.TabIndex = 186;
            this.btnPayway.Text = "…";
            this.btnPayway.UseVisualStyleBackColor = true;
            this.btnPayway.Visible = false;
            this.btnPayway.Click += new System.EventHandler(this.btnPayway_Click);
            // 
            // txtPaywaylist
            // 
            this.txtPaywaylist.BackColor = System.Drawing.Color.White;
            this.txtPaywaylist.Location = new System.Drawing.Point(161, 427);
            this.txtPaywaylist.Name = "txtPaywaylist";
            this.txtPaywaylist.Size = new System.Drawing.Size(518, 21);
            this.txtPaywaylist.TabIndex = 185;
            this.txtPaywaylist.Visible = false;
            // 
            // lbPayWayList
            // 
            this.lbPayWayList.BackColor = System.Drawing.Color.Transparent;
            this.lbPayWayList.Location = new System.Drawing.Point(15, 425);
            this.lbPayWayList.Name = "lbPayWayList";
            this.lbPayWayList.Size = new System.Drawing.Size(142, 30);
            this.lbPayWayList.TabIndex = 184;
            this.lbPayWayList.Text = "前台使用以下付款方式付款时不触发送券或储值:";
            this.lbPayWayList.UserProperty = "";
            this.lbPayWayList.Visible = false;
            // 
            // btnPlan
            // 
            this.btnPlan.ForeColor = System.Drawing.Color.Transparent;
            this.btnPlan.Location = new System.Drawing.Point(681, 374);
            this.btnPlan.Name = "btnPlan";
            this.btnPlan.Size = new System.Drawing.Size(30, 22);
            this.btnPlan.TabIndex = 183;
            this.btnPlan.Text = "…";
            this.btnPlan.UseVisualStyleBackColor = true;
            this.btnPlan.Click += new System.EventHandler(this.btnPlan_Click);
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.BackColor = System.Drawing.Color.Transparent;
            this.labelEx17.Location = new System.Drawing.Point(76, 402);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(221, 12);
            this.labelEx17.TabIndex = 182;
            this.labelEx17.Text = "说明：互斥方案仅在买满送方案中生效。";
            this.labelEx17.UserProperty = "";
            // 
            // btnPlanList
            // 
            this.btnPlanList.ForeColor = System.Drawing.Color.Transparent;
            this.btnPlanList.Location = new System.Drawing.Point(714, 372);
            this.btnPlanList.Name = "btnPlanList";
            this.btnPlanList.Size = new System.Drawing.Size(78, 26);
            this.btnPlanList.TabIndex = 181;
            this.btnPlanList.Text = "查看列表";
            this.btnPlanList.UseVisualStyleBackColor = true;
            this.btnPlanList.Click += new System.EventHandler(this.btnPlanList_Click);
            // 
            // txtPlanList
            // 
            this.txtPlanList.Location = new System.Drawing.Point(76, 374);
            this.txtPlanList.Name = "txtPlanList";
            this.txtPlanList.ReadOnly = true;
            this.txtPlanList.Size = new System.Drawing.Size(603, 21);
            this.txtPlanList.TabIndex = 180;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.BackColor = System.Drawing.Color.Transparent;
            this.labelEx16.Location = new System.Drawing.Point(15, 377);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(59, 12);
            this.labelEx16.TabIndex = 179;
            this.labelEx16.Text = "互斥方案:";
            this.labelEx16.UserProperty = "";
            // 
            // btnAreaSel
            // 
            this.btnAreaSel.ForeColor = System.Drawing.Color.Transparent;
            this.btnAreaSel.Location = new System.Drawing.Point(714, 292);
            this.btnAreaSel.Name = "btnAreaSel";
            this.btnAreaSel.Size = new System.Drawing.Size(75, 23);
            this.btnAreaSel.TabIndex = 19;
            this.btnAreaSel.Text = "区域选择";
            this.btnAreaSel.UseVisualStyleBackColor = true;
            this.btnAreaSel.Click += new System.EventHandler(this.btnAreaSel_Click);
            // 
            // btnBranchList
            // 
            this.btnBranchList.ForeColor = System.Drawing.Color.Transparent;
            this.btnBranchList.Location = new System.Drawing.Point(714, 332);
            this.btnBranchList.Name = "btnBranchList";
            this.btnBranchList.Size = new System.Drawing.Size(78, 26);
            this.btnBranchList.TabIndex = 22;
            this.btnBranchList.Text = "查看列表";
            this.btnBranchList.UseVisualStyleBackColor = true;
            this.btnBranchList.Click += new System.EventHandler(this.btnBranchList_Click);
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.BackColor = System.Drawing.Color.Transparent;
            this.labelEx14.Location = new System.Drawing.Point(376, 105);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(11, 12);
            this.labelEx14.TabIndex = 178;
            this.labelEx14.Text = "*";
            this.labelEx14.UserProperty = "";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.Transparent;
            this.labelEx13.Location = new System.Drawing.Point(376, 67);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(11, 12);
            this.labelEx13.TabIndex = 177;
            this.labelEx13.Text = "*";
            this.labelEx13.UserProperty = "";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.BackColor = System.Drawing.Color.Transparent;
            this.labelEx12.Location = new System.Drawing.Point(187, 184);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 8;
            this.labelEx12.Text = "至";
            this.labelEx12.UserProperty = "";
            // 
            // tEnd
            // 
            this.tEnd.CustomFormat = "HH:mm:ss";
            this.tEnd.Enabled = false;
            this.tEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tEnd.Location = new System.Drawing.Point(210, 180);
            this.tEnd.Name = "tEnd";
            this.tEnd.ShowUpDown = true;
            this.tEnd.Size = new System.Drawing.Size(83, 21);
            this.tEnd.TabIndex = 7;
            this.tEnd.Value = new System.DateTime(2019, 1, 3, 0, 0, 0, 0);
            // 
            // tBegin
            // 
            this.tBegin.CustomFormat = "HH:mm:ss";
            this.tBegin.Enabled = false;
            this.tBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tBegin.Location = new System.Drawing.Point(98, 180);
            this.tBegin.Name = "tBegin";
            this.tBegin.ShowUpDown = true;
            this.tBegin.Size = new System.Drawing.Size(83, 21);
            this.tBegin.TabIndex = 6;
            this.tBegin.Value = new System.DateTime(2019, 1, 3, 0, 0, 0, 0);
            // 
            // ucscVipType
            // 
            this.ucscVipType.Ctl1Width = 100;
            this.ucscVipType.Ctl2Width = 113;
            this.ucscVipType.IFlag = Ax.UI.InterfaceFlag.Prom;
            this.ucscVipType.isButtonEnable = true;
            this.ucscVipType.IsCancelTxtValueLeave = true;
            this.ucscVipType.isEnable = true;
            this.ucscVipType.isReadOnly = true;
            this.ucscVipType.IsValidate = false;
            this.ucscVipType.Location = new System.Drawing.Point(16, 254);
            this.ucscVipType.Name = "ucscVipType";
            this.ucscVipType.ObjName = "";
            this.ucscVipType.QueryValues = ((System.Collections.Generic.List<string>)(resources.GetObject("ucscVipType.QueryValues")));
            this.ucscVipType.SearchFlag = PubConsole.SearchCodeFlag.PromVipType2;
            this.ucscVipType.Size = new System.Drawing.Size(331, 23);
            this.ucscVipType.TabIndex = 16;
            this.ucscVipType.Title = "会员等级:";
            this.ucscVipType.Value = "";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.BackColor = System.Drawing.Color.Transparent;
            this.labelEx10.Location = new System.Drawing.Point(442, 219);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(59, 12);
            this.labelEx10.TabIndex = 172;
            this.labelEx10.Text = "终止日期:";
            this.labelEx10.UserProperty = "";
            // 
            // txtStopDate
            // 
            this.txtStopDate.Enabled = false;
            this.txtStopDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtStopDate.Location = new System.Drawing.Point(505, 216);
            this.txtStopDate.Name = "txtStopDate";
            this.txtStopDate.Size = new System.Drawing.Size(183, 21);
            this.txtStopDate.TabIndex = 171;
            this.txtStopDate.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.BackColor = System.Drawing.Color.Transparent;
            this.labelEx11.Location = new System.Drawing.Point(453, 181);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(47, 12);
            this.labelEx11.TabIndex = 170;
            this.labelEx11.Text = "终止人:";
            this.labelEx11.UserProperty = "";
            // 
            // txtStopMan
            // 
            this.txtStopMan.Enabled = false;
            this.txtStopMan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtStopMan.Location = new System.Drawing.Point(505, 178);
            this.txtStopMan.Name = "txtStopMan";
            this.txtStopMan.Size = new System.Drawing.Size(183, 21);
            this.txtStopMan.TabIndex = 169;
            this.txtStopMan.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Location = new System.Drawing.Point(442, 143);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(59, 12);
            this.labelEx8.TabIndex = 168;
            this.labelEx8.Text = "审核日期:";
            this.labelEx8.UserProperty = "";
            // 
            // txtWorkDate
            // 
            this.txtWorkDate.Enabled = false;
            this.txtWorkDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtWorkDate.Location = new System.Drawing.Point(505, 140);
            this.txtWorkDate.Name = "txtWorkDate";
            this.txtWorkDate.Size = new System.Drawing.Size(183, 21);
            this.txtWorkDate.TabIndex = 167;
            this.txtWorkDate.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.BackColor = System.Drawing.Color.Transparent;
            this.labelEx9.Location = new System.Drawing.Point(453, 105);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(47, 12);
            this.labelEx9.TabIndex = 166;
            this.labelEx9.Text = "审核人:";
            this.labelEx9.UserProperty = "";
            // 
            // txtConfirmMan
            // 
            this.txtConfirmMan.Enabled = false;
            this.txtConfirmMan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtConfirmMan.Location = new System.Drawing.Point(505, 102);
            this.txtConfirmMan.Name = "txtConfirmMan";
            this.txtConfirmMan.Size = new System.Drawing.Size(183, 21);
            this.txtConfirmMan.TabIndex = 165;
            this.txtConfirmMan.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Location = new System.Drawing.Point(442, 67);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(59, 12);
            this.labelEx7.TabIndex = 164;
            this.labelEx7.Text = "制单日期:";
            this.labelEx7.UserProperty = "";
            // 
            // txtOperDate
            // 
            this.txtOperDate.Enabled = false;
            this.txtOperDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtOperDate.Location = new System.Drawing.Point(505, 64);
            this.txtOperDate.Name = "txtOperDate";
            this.txtOperDate.Size = new System.Drawing.Size(183, 21);
            this.txtOperDate.TabIndex = 163;
            this.txtOperDate.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.Transparent;
            this.labelEx6.Location = new System.Drawing.Point(453, 29);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(47, 12);
            this.labelEx6.TabIndex = 162;
            this.labelEx6.Text = "制单人:";
            this.labelEx6.UserProperty = "";
            // 
            // txtOperMan
            // 
            this.txtOperMan.Enabled = false;
            this.txtOperMan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtOperMan.Location = new System.Drawing.Point(505, 26);
            this.txtOperMan.Name = "txtOperMan";
            this.txtOperMan.Size = new System.Drawing.Size(183, 21);
            this.txtOperMan.TabIndex = 161;
            this.txtOperMan.TextType = Ax.UI.TextType.DateTime;
            // 
            // txtBranchList
            // 
            this.txtBranchList.Enabled = false;
            this.txtBranchList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBranchList.Location = new System.Drawing.Point(76, 335);
            this.txtBranchList.Name = "txtBranchList";
            this.txtBranchList.Size = new System.Drawing.Size(635, 21);
            this.txtBranchList.TabIndex = 21;
            this.txtBranchList.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Location = new System.Drawing.Point(15, 339);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(59, 12);
            this.labelEx5.TabIndex = 20;
            this.labelEx5.Text = "门店列表:";
            this.labelEx5.UserProperty = "";
            // 
            // ucBranch
            // 
            this.ucBranch.BackValue = null;
            this.ucBranch.CodeName = null;
            this.ucBranch.Controls.Add(this.textBoxEx2);
            this.ucBranch.Controls.Add(this.buttonEx1);
            this.ucBranch.Controls.Add(this.textBoxEx3);
            this.ucBranch.Controls.Add(this.buttonEx2);
            this.ucBranch.Controls.Add(this.textBoxEx4);
            this.ucBranch.Controls.Add(this.buttonEx3);
            this.ucBranch.CtlWidth = 605;
            this.ucBranch.IFlag = Ax.UI.InterfaceFlag.Prom;
            this.ucBranch.isButtonEnable = true;
            this.ucBranch.isEnable = true;
            this.ucBranch.isReadOnly = true;
            this.ucBranch.Location = new System.Drawing.Point(11, 294);
            this.ucBranch.MuteChoose = true;
            this.ucBranch.Name = "ucBranch";
            this.ucBranch.OrgiValue = "";
            this.ucBranch.SearchFlag = PubConsole.SearchCodeFlag.PromBranch;
            this.ucBranch.ShowName = false;
            this.ucBranch.Size = new System.Drawing.Size(700, 25);
            this.ucBranch.TabIndex = 18;
            this.ucBranch.Title = "选择门店:";
            this.ucBranch.TitleIsVisble = true;
            this.ucBranch.Value = "";
            this.ucBranch.ValueMaxLength = -1;
            // 
            // textBoxEx2
            // 
            this.textBoxEx2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxEx2.Location = new System.Drawing.Point(65, 0);
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.Size = new System.Drawing.Size(105, 21);
            this.textBoxEx2.TabIndex = 1;
            // 
            // buttonEx1
            // 
            this.buttonEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEx1.ForeColor = System.Drawing.Color.Transparent;
            this.buttonEx1.Location = new System.Drawing.Point(664, 0);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(30, 22);
            this.buttonEx1.TabIndex = 9;
            this.buttonEx1.Text = "…";
            this.buttonEx1.UseVisualStyleBackColor = true;
            // 
            // textBoxEx3
            // 
            this.textBoxEx3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxEx3.Location = new System.Drawing.Point(65, 0);
            this.textBoxEx3.Name = "textBoxEx3";
            this.textBoxEx3.Size = new System.Drawing.Size(105, 21);
            this.textBoxEx3.TabIndex = 4;
            // 
            // buttonEx2
            // 
            this.buttonEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEx2.ForeColor = System.Drawing.Color.Transparent;
            this.buttonEx2.Location = new System.Drawing.Point(664, 0);
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.Size = new System.Drawing.Size(30, 22);
            this.buttonEx2.TabIndex = 9;
            this.buttonEx2.Text = "…";
            this.buttonEx2.UseVisualStyleBackColor = true;
            // 
            // textBoxEx4
            // 
            this.textBoxEx4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxEx4.Location = new System.Drawing.Point(65, 0);
            this.textBoxEx4.Name = "textBoxEx4";
            this.textBoxEx4.Size = new System.Drawing.Size(105, 21);
            this.textBoxEx4.TabIndex = 4;
            // 
            // buttonEx3
            // 
            this.buttonEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEx3.ForeColor = System.Drawing.Color.Transparent;
            this.buttonEx3.Location = new System.Drawing.Point(717, 0);
            this.buttonEx3.Name = "buttonEx3";
            this.buttonEx3.Size = new System.Drawing.Size(30, 22);
            this.buttonEx3.TabIndex = 9;
            this.buttonEx3.Text = "…";
            this.buttonEx3.UseVisualStyleBackColor = true;
            // 
            // chkNotAccFlag
            // 
            this.chkNotAccFlag.AutoSize = true;
            this.chkNotAccFlag.BackColor = System.Drawing.Color.Transparent;
            this.chkNotAccFlag.Location = new System.Drawing.Point(369, 255);
            this.chkNotAccFlag.Name = "chkNotAccFlag";
            this.chkNotAccFlag.Size = new System.Drawing.Size(96, 16);
            this.chkNotAccFlag.TabIndex = 17;
            this.chkNotAccFlag.Text = "前台不计积分";
            this.chkNotAccFlag.UseVisualStyleBackColor = false;
            // 
            // chkW7
            // 
            this.chkW7.AutoSize = true;
            this.chkW7.BackColor = System.Drawing.Color.Transparent;
            this.chkW7.Checked = true;
            this.chkW7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW7.ForeColor = System.Drawing.Color.Blue;
            this.chkW7.Location = new System.Drawing.Point(328, 218);
            this.chkW7.Name = "chkW7";
            this.chkW7.Size = new System.Drawing.Size(36, 16);
            this.chkW7.TabIndex = 15;
            this.chkW7.Text = "日";
            this.chkW7.UseVisualStyleBackColor = false;
            // 
            // chkW6
            // 
            this.chkW6.AutoSize = true;
            this.chkW6.BackColor = System.Drawing.Color.Transparent;
            this.chkW6.Checked = true;
            this.chkW6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW6.ForeColor = System.Drawing.Color.Blue;
            this.chkW6.Location = new System.Drawing.Point(288, 218);
            this.chkW6.Name = "chkW6";
            this.chkW6.Size = new System.Drawing.Size(36, 16);
            this.chkW6.TabIndex = 14;
            this.chkW6.Text = "六";
            this.chkW6.UseVisualStyleBackColor = false;
            // 
            // chkW5
            // 
            this.chkW5.AutoSize = true;
            this.chkW5.BackColor = System.Drawing.Color.Transparent;
            this.chkW5.Checked = true;
            this.chkW5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW5.ForeColor = System.Drawing.Color.Blue;
            this.chkW5.Location = new System.Drawing.Point(246, 218);
            this.chkW5.Name = "chkW5";
            this.chkW5.Size = new System.Drawing.Size(36, 16);
            this.chkW5.TabIndex = 13;
            this.chkW5.Text = "五";
            this.chkW5.UseVisualStyleBackColor = false;
            // 
            // chkW4
            // 
            this.chkW4.AutoSize = true;
            this.chkW4.BackColor = System.Drawing.Color.Transparent;
            this.chkW4.Checked = true;
            this.chkW4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW4.ForeColor = System.Drawing.Color.Blue;
            this.chkW4.Location = new System.Drawing.Point(204, 218);
            this.chkW4.Name = "chkW4";
            this.chkW4.Size = new System.Drawing.Size(36, 16);
            this.chkW4.TabIndex = 12;
            this.chkW4.Text = "四";
            this.chkW4.UseVisualStyleBackColor = false;
            // 
            // chkW3
            // 
            this.chkW3.AutoSize = true;
            this.chkW3.BackColor = System.Drawing.Color.Transparent;
            this.chkW3.Checked = true;
            this.chkW3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW3.ForeColor = System.Drawing.Color.Blue;
            this.chkW3.Location = new System.Drawing.Point(161, 218);
            this.chkW3.Name = "chkW3";
            this.chkW3.Size = new System.Drawing.Size(36, 16);
            this.chkW3.TabIndex = 11;
            this.chkW3.Text = "三";
            this.chkW3.UseVisualStyleBackColor = false;
            // 
            // chkW2
            // 
            this.chkW2.AutoSize = true;
            this.chkW2.BackColor = System.Drawing.Color.Transparent;
            this.chkW2.Checked = true;
            this.chkW2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW2.ForeColor = System.Drawing.Color.Blue;
            this.chkW2.Location = new System.Drawing.Point(119, 218);
            this.chkW2.Name = "chkW2";
            this.chkW2.Size = new System.Drawing.Size(36, 16);
            this.chkW2.TabIndex = 10;
            this.chkW2.Text = "二";
            this.chkW2.UseVisualStyleBackColor = false;
            // 
            // chkW1
            // 
            this.chkW1.AutoSize = true;
            this.chkW1.BackColor = System.Drawing.Color.Transparent;
            this.chkW1.Checked = true;
            this.chkW1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkW1.ForeColor = System.Drawing.Color.Blue;
            this.chkW1.Location = new System.Drawing.Point(79, 218);
            this.chkW1.Name = "chkW1";
            this.chkW1.Size = new System.Drawing.Size(36, 16);
            this.chkW1.TabIndex = 9;
            this.chkW1.Text = "一";
            this.chkW1.UseVisualStyleBackColor = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = System.Drawing.Color.Transparent;
            this.labelEx4.Location = new System.Drawing.Point(27, 219);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(47, 12);
            this.labelEx4.TabIndex = 149;
            this.labelEx4.Text = "促销日:";
            this.labelEx4.UserProperty = "";
            // 
            // chkIsTime
            // 
            this.chkIsTime.AutoSize = true;
            this.chkIsTime.BackColor = System.Drawing.Color.Transparent;
            this.chkIsTime.Location = new System.Drawing.Point(18, 183);
            this.chkIsTime.Name = "chkIsTime";
            this.chkIsTime.Size = new System.Drawing.Size(72, 16);
            this.chkIsTime.TabIndex = 5;
            this.chkIsTime.Text = "启用时段";
            this.chkIsTime.UseVisualStyleBackColor = false;
            this.chkIsTime.CheckedChanged += new System.EventHandler(this.chkIsTime_CheckedChanged);
            // 
            // txtPlanMemo
            // 
            this.txtPlanMemo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlanMemo.Location = new System.Drawing.Point(77, 102);
            this.txtPlanMemo.MaxLength = 100;
            this.txtPlanMemo.Name = "txtPlanMemo";
            this.txtPlanMemo.Size = new System.Drawing.Size(293, 21);
            this.txtPlanMemo.TabIndex = 2;
            this.txtPlanMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObj_keyDown);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Location = new System.Drawing.Point(16, 106);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(59, 12);
            this.labelEx3.TabIndex = 146;
            this.labelEx3.Text = "方案摘要:";
            this.labelEx3.UserProperty = "";
            // 
            // txtPlanName
            // 
            this.txtPlanName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlanName.Location = new System.Drawing.Point(77, 63);
            this.txtPlanName.MaxLength = 25;
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(293, 21);
            this.txtPlanName.TabIndex = 1;
            this.txtPlanName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObj_keyDown);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Location = new System.Drawing.Point(16, 67);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(59, 12);
            this.labelEx2.TabIndex = 143;
            this.labelEx2.Text = "方案名称:";
            this.labelEx2.UserProperty = "";
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.Enabled = false;
            this.txtPlanNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlanNo.Location = new System.Drawing.Point(77, 26);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(293, 21);
            this.txtPlanNo.TabIndex = 142;
            this.txtPlanNo.TextType = Ax.UI.TextType.DateTime;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Location = new System.Drawing.Point(16, 30);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(59, 12);
            this.labelEx1.TabIndex = 141;
            this.labelEx1.Text = "方案编号:";
            this.labelEx1.UserProperty = "";
            // 
            // ucdtStart
            // 
            this.ucdtStart.CtlWidth = 130;
            this.ucdtStart.CustomFormat = "yyyy-MM-dd";
            this.ucdtStart.DateValue = new System.DateTime(2011, 9, 21, 0, 0, 0, 0);
            this.ucdtStart.EndDate = false;
            this.ucdtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ucdtStart.IsEnable = true;
            this.ucdtStart.Location = new System.Drawing.Point(11, 141);
            this.ucdtStart.Name = "ucdtStart";
            this.ucdtStart.Size = new System.Drawing.Size(195, 24);
            this.ucdtStart.TabIndex = 3;
            this.ucdtStart.Title = "促销日期:";
            this.ucdtStart.TitleAutoSize = true;
            this.ucdtStart.TitleTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucdtEnd
            // 
            this.ucdtEnd.CtlWidth = 130;
            this.ucdtEnd.CustomFormat = "yyyy-MM-dd";
            this.ucdtEnd.DateValue = new System.DateTime(2011, 10, 19, 23, 59, 59, 0);
            this.ucdtEnd.EndDate = true;
            this.ucdtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ucdtEnd.IsEnable = true;
            this.ucdtEnd.Location = new System.Drawing.Point(206, 140);
            this.ucdtEnd.Name = "ucdtEnd";
            this.ucdtEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucdtEnd.Size = new System.Drawing.Size(158, 24);
            this.ucdtEnd.TabIndex = 4;
            this.ucdtEnd.Title = "至";
            this.ucdtEnd.TitleAutoSize = false;
            this.ucdtEnd.TitleTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpMode
            // 
            this.tpMode.BackColor = System.Drawing.Color.White;
            this.tpMode.Controls.Add(this.pnlMode);
            this.tpMode.Location = new System.Drawing.Point(4, 23);
            this.tpMode.Name = "tpMode";
            this.tpMode.Padding = new System.Windows.Forms.Padding(3);
            this.tpMode.Size = new System.Drawing.Size(970, 556);
            this.tpMode.TabIndex = 1;
            this.tpMode.Text = "促销模式";
            // 
            // pnlMode
            // 
            this.pnlMode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlMode.BorderType = System.Windows.Forms.DockStyle.None;
            this.pnlMode.Controls.Add(this.gbType);
            this.pnlMode.Controls.Add(this.gbRange);
            this.pnlMode.Controls.Add(this.gbMode);
            this.pnlMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMode.Location = new System.Drawing.Point(3, 3);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new System.Drawing.Size(964, 550);
            this.pnlMode.TabIndex = 2;
            // 
            // gbType
            // 
            this.gbType.Location = new System.Drawing.Point(6, 112);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(792, 435);
            this.gbType.TabIndex = 0;
            this.gbType.TabStop = false;
            this.gbType.Text = "促销类型";
            // 
            // gbRange
            // 
            this.gbRange.Controls.Add(this.rbClsPPBl);
            this.gbRange.Controls.Add(this.rbClsPPJc);
            this.gbRange.Controls.Add(this.rbPP);
            this.gbRange.Controls.Add(this.rbCls);
            this.gbRange.Controls.Add(this.rbAll);
            this.gbRange.Controls.Add(this.rbItem);
            this.gbRange.Location = new System.Drawing.Point(6, 61);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(792, 47);
            this.gbRange.TabIndex = 1;
            this.gbRange.TabStop = false;
            this.gbRange.Text = "促销范围";
            // 
            // rbClsPPBl
            // 
            this.rbClsPPBl.AutoSize = true;
            this.rbClsPPBl.Location = new System.Drawing.Point(51, 20);
            this.rbClsPPBl.Name = "rbClsPPBl";
            this.rbClsPPBl.Size = new System.Drawing.Size(125, 16);
            this.rbClsPPBl.TabIndex = 10;
            this.rbClsPPBl.TabStop = true;
            this.rbClsPPBl.Text = "类别/品牌并列买满";
            this.rbClsPPBl.UseVisualStyleBackColor = true;
            this.rbClsPPBl.Visible = false;
            this.rbClsPPBl.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbClsPPJc
            // 
            this.rbClsPPJc.AutoSize = true;
            this.rbClsPPJc.Location = new System.Drawing.Point(401, 20);
            this.rbClsPPJc.Name = "rbClsPPJc";
            this.rbClsPPJc.Size = new System.Drawing.Size(125, 16);
            this.rbClsPPJc.TabIndex = 9;
            this.rbClsPPJc.TabStop = true;
            this.rbClsPPJc.Text = "类别/品牌交叉买满";
            this.rbClsPPJc.UseVisualStyleBackColor = true;
            this.rbClsPPJc.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbPP
            // 
            this.rbPP.AutoSize = true;
            this.rbPP.Location = new System.Drawing.Point(318, 20);
            this.rbPP.Name = "rbPP";
            this.rbPP.Size = new System.Drawing.Size(47, 16);
            this.rbPP.TabIndex = 8;
            this.rbPP.TabStop = true;
            this.rbPP.Text = "品牌";
            this.rbPP.UseVisualStyleBackColor = true;
            this.rbPP.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbCls
            // 
            this.rbCls.AutoSize = true;
            this.rbCls.Location = new System.Drawing.Point(221, 20);
            this.rbCls.Name = "rbCls";
            this.rbCls.Size = new System.Drawing.Size(47, 16);
            this.rbCls.TabIndex = 7;
            this.rbCls.TabStop = true;
            this.rbCls.Text = "类别";
            this.rbCls.UseVisualStyleBackColor = true;
            this.rbCls.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(51, 20);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 5;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全场";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbItem
            // 
            this.rbItem.AutoSize = true;
            this.rbItem.Location = new System.Drawing.Point(138, 20);
            this.rbItem.Name = "rbItem";
            this.rbItem.Size = new System.Drawing.Size(47, 16);
            this.rbItem.TabIndex = 6;
            this.rbItem.TabStop = true;
            this.rbItem.Text = "商品";
            this.rbItem.UseVisualStyleBackColor = true;
            this.rbItem.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // gbMode
            // 
            this.gbMode.Controls.Add(this.rbMMMix);
            this.gbMode.Controls.Add(this.rbMM);
            this.gbMode.Controls.Add(this.rbTJ);
            this.gbMode.Controls.Add(this.rbZK);
            this.gbMode.Location = new System.Drawing.Point(6, 4);
            this.gbMode.Name = "gbMode";
            this.gbMode.Size = new System.Drawing.Size(792, 50);
            this.gbMode.TabIndex = 0;
            this.gbMode.TabStop = false;
            this.gbMode.Text = "模式选择";
            // 
            // rbMMMix
            // 
            this.rbMMMix.AutoSize = true;
            this.rbMMMix.Location = new System.Drawing.Point(318, 19);
            this.rbMMMix.Name = "rbMMMix";
            this.rbMMMix.Size = new System.Drawing.Size(107, 16);
            this.rbMMMix.TabIndex = 3;
            this.rbMMMix.TabStop = true;
            this.rbMMMix.Text = "买满送（混合）";
            this.rbMMMix.UseVisualStyleBackColor = true;
            this.rbMMMix.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbMM
            // 
            this.rbMM.AutoSize = true;
            this.rbMM.Location = new System.Drawing.Point(221, 19);
            this.rbMM.Name = "rbMM";
            this.rbMM.Size = new System.Drawing.Size(59, 16);
            this.rbMM.TabIndex = 2;
            this.rbMM.TabStop = true;
            this.rbMM.Text = "买满送";
            this.rbMM.UseVisualStyleBackColor = true;
            this.rbMM.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbTJ
            // 
            this.rbTJ.AutoSize = true;
            this.rbTJ.Location = new System.Drawing.Point(138, 19);
            this.rbTJ.Name = "rbTJ";
            this.rbTJ.Size = new System.Drawing.Size(47, 16);
            this.rbTJ.TabIndex = 1;
            this.rbTJ.TabStop = true;
            this.rbTJ.Text = "特价";
            this.rbTJ.UseVisualStyleBackColor = true;
            this.rbTJ.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbZK
            // 
            this.rbZK.AutoSize = true;
            this.rbZK.Location = new System.Drawing.Point(53, 19);
            this.rbZK.Name = "rbZK";
            this.rbZK.Size = new System.Drawing.Size(47, 16);
            this.rbZK.TabIndex = 0;
            this.rbZK.TabStop = true;
            this.rbZK.Text = "折扣";
            this.rbZK.UseVisualStyleBackColor = true;
            this.rbZK.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // tpDetail
            // 
            this.tpDetail.BackColor = System.Drawing.Color.White;
            this.tpDetail.Controls.Add(this.ucMix);
            this.tpDetail.Controls.Add(this.ucLimit);
            this.tpDetail.Controls.Add(this.ucExtItem);
            this.tpDetail.Controls.Add(this.ucSendGift);
            this.tpDetail.Controls.Add(this.ucSendItem);
            this.tpDetail.Controls.Add(this.ucData);
            this.tpDetail.Controls.Add(this.pnlDetail);
            this.tpDetail.Location = new System.Drawing.Point(4, 23);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(970, 556);
            this.tpDetail.TabIndex = 2;
            this.tpDetail.Text = "促销明细";
            // 
            // ucMix
            // 
            this.ucMix.Location = new System.Drawing.Point(6, 7);
            this.ucMix.Name = "ucMix";
            this.ucMix.Size = new System.Drawing.Size(418, 28);
            this.ucMix.TabIndex = 5;
            this.ucMix.Visible = false;
            // 
            // ucLimit
            // 
            this.ucLimit.Location = new System.Drawing.Point(9, 9);
            this.ucLimit.Name = "ucLimit";
            this.ucLimit.Size = new System.Drawing.Size(244, 26);
            this.ucLimit.TabIndex = 4;
            // 
            // ucExtItem
            // 
            this.ucExtItem.BranchList = null;
            this.ucExtItem.CurFindRowIndex = -1;
            this.ucExtItem.IsChange = false;
            this.ucExtItem.IsMainData = false;
            this.ucExtItem.Location = new System.Drawing.Point(3, 371);
            this.ucExtItem.Name = "ucExtItem";
            this.ucExtItem.NeedRowId = false;
            this.ucExtItem.RowId = 0;
            this.ucExtItem.RuleNo = "";
            this.ucExtItem.Size = new System.Drawing.Size(952, 166);
            this.ucExtItem.TabIndex = 3;
            this.ucExtItem.TypeFlag = PubConsole.Promotion.PromSheet.Enum.PromDataType.JoinItem;
            // 
            // ucSendGift
            // 
            this.ucSendGift.BranchList = null;
            this.ucSendGift.CurFindRowIndex = -1;
            this.ucSendGift.IsChange = false;
            this.ucSendGift.IsMainData = false;
            this.ucSendGift.Location = new System.Drawing.Point(498, 194);
            this.ucSendGift.Name = "ucSendGift";
            this.ucSendGift.NeedRowId = false;
            this.ucSendGift.RowId = 0;
            this.ucSendGift.RuleNo = "";
            this.ucSendGift.Size = new System.Drawing.Size(456, 171);
            this.ucSendGift.TabIndex = 2;
            this.ucSendGift.TypeFlag = PubConsole.Promotion.PromSheet.Enum.PromDataType.SendGift;
            // 
            // ucSendItem
            // 
            this.ucSendItem.BranchList = null;
            this.ucSendItem.CurFindRowIndex = -1;
            this.ucSendItem.IsChange = false;
            this.ucSendItem.IsMainData = false;
            this.ucSendItem.Location = new System.Drawing.Point(3, 194);
            this.ucSendItem.Name = "ucSendItem";
            this.ucSendItem.NeedRowId = false;
            this.ucSendItem.RowId = 0;
            this.ucSendItem.RuleNo = "";
            this.ucSendItem.Size = new System.Drawing.Size(490, 171);
            this.ucSendItem.TabIndex = 1;
            this.ucSendItem.TypeFlag = PubConsole.Promotion.PromSheet.Enum.PromDataType.SendItem;
            // 
            // ucData
            // 
            this.ucData.BranchList = null;
            this.ucData.CurFindRowIndex = -1;
            this.ucData.IsChange = false;
            this.ucData.IsMainData = true;
            this.ucData.Location = new System.Drawing.Point(3, 6);
            this.ucData.Name = "ucData";
            this.ucData.NeedRowId = false;
            this.ucData.RowId = 0;
            this.ucData.RuleNo = "";
            this.ucData.Size = new System.Drawing.Size(961, 182);
            this.ucData.TabIndex = 0;
            this.ucData.TypeFlag = PubConsole.Promotion.PromSheet.Enum.PromDataType.MainItem;
            // 
            // pnlDetail
            // 
            this.pnlDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlDetail.BorderType = System.Windows.Forms.DockStyle.None;
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(3, 3);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(964, 550);
            this.pnlDetail.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(882, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.ForeColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(782, 13);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(78, 30);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一步(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.ForeColor = System.Drawing.Color.Transparent;
            this.btnPre.Location = new System.Drawing.Point(682, 13);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(78, 30);
            this.btnPre.TabIndex = 6;
            this.btnPre.Text = "上一步(&P)";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.pnlBottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlBottom.BorderColorAss = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(229)))), ((int)(((byte)(233)))));
            this.pnlBottom.Controls.Add(this.lbTipItemImport);
            this.pnlBottom.Controls.Add(this.lbLimitQtyTip);
            this.pnlBottom.Controls.Add(this.labelEx15);
            this.pnlBottom.Controls.Add(this.lbdecRateTip);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnPre);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(1);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBottom.ShowBorder = true;
            this.pnlBottom.Size = new System.Drawing.Size(983, 65);
            this.pnlBottom.TabIndex = 2;
            // 
            // lbTipItemImport
            // 
            this.lbTipItemImport.AutoSize = true;
            this.lbTipItemImport.BackColor = System.Drawing.Color.Transparent;
            this.lbTipItemImport.ForeColor = System.Drawing.Color.Maroon;
            this.lbTipItemImport.Location = new System.Drawing.Point(7, 35);
            this.lbTipItemImport.Name = "lbTipItemImport";
            this.lbTipItemImport.Size = new System.Drawing.Size(197, 12);
            this.lbTipItemImport.TabIndex = 12;
            this.lbTipItemImport.Text = "使用货号导入功能时可支持特价导入";
            this.lbTipItemImport.UserProperty = "";
            this.lbTipItemImport.Visible = false;
            // 
            // lbLimitQtyTip
            // 
            this.lbLimitQtyTip.AutoSize = true;
            this.lbLimitQtyTip.BackColor = System.Drawing.Color.Transparent;
            this.lbLimitQtyTip.ForeColor = System.Drawing.Color.Blue;
            this.lbLimitQtyTip.Location = new System.Drawing.Point(306, 13);
            this.lbLimitQtyTip.Name = "lbLimitQtyTip";
            this.lbLimitQtyTip.Size = new System.Drawing.Size(365, 12);
            this.lbLimitQtyTip.TabIndex = 11;
            this.lbLimitQtyTip.Text = "注意：如启用了SCS模式，前台POS将不支持全场限量及会员相关限量";
            this.lbLimitQtyTip.UserProperty = "";
            this.lbLimitQtyTip.Visible = false;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.BackColor = System.Drawing.Color.Transparent;
            this.labelEx15.ForeColor = System.Drawing.Color.Maroon;
            this.labelEx15.Location = new System.Drawing.Point(266, 35);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(401, 12);
            this.labelEx15.TabIndex = 10;
            this.labelEx15.Text = "启用会员限次后，需每单销售后即时上传数据，否则可能导致产生多次促销";
            this.labelEx15.UserProperty = "";
            this.labelEx15.Visible = false;
            // 
            // lbdecRateTip
            // 
            this.lbdecRateTip.AutoSize = true;
            this.lbdecRateTip.BackColor = System.Drawing.Color.Transparent;
            this.lbdecRateTip.ForeColor = System.Drawing.Color.Maroon;
            this.lbdecRateTip.Location = new System.Drawing.Point(7, 13);
            this.lbdecRateTip.Name = "lbdecRateTip";
            this.lbdecRateTip.Size = new System.Drawing.Size(293, 12);
            this.lbdecRateTip.TabIndex = 9;
            this.lbdecRateTip.Text = "提示：以上联营扣率为空时，表示不启用促销联营扣率";
            this.lbdecRateTip.UserProperty = "";
            this.lbdecRateTip.Visible = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(233)))));
            this.pnlTitle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(233)))));
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.ForeColor = System.Drawing.Color.White;
            this.pnlTitle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnlTitle.Size = new System.Drawing.Size(983, 27);
            this.pnlTitle.TabIndex = 3;
            this.pnlTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTClose
            // 
            this.btnTClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(233)))));
            this.btnTClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(233)))));
            this.btnTClose.Image = global::PubConsole.Properties.Resources.FromClose2;
            this.btnTClose.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTClose.ImageSize = new System.Drawing.Size(12, 12);
            this.btnTClose.Location = new System.Drawing.Point(949, 2);
            this.btnTClose.Name = "btnTClose";
            this.btnTClose.Size = new System.Drawing.Size(33, 23);
            this.btnTClose.TabIndex = 22;
            this.btnTClose.UseVisualStyleBackColor = false;
            this.btnTClose.Click += new System.EventHandler(this.btnTClose_Click);
            // 
            // pnlPromData
            // 
            this.pnlPromData.BackColor = System.Drawing.Color.White;
            this.pnlPromData.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlPromData.BorderColorAss = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(229)))), ((int)(((byte)(233)))));
            this.pnlPromData.Controls.Add(this.tcnMain);
            this.pnlPromData.Location = new System.Drawing.Point(2, 28);
            this.pnlPromData.Margin = new System.Windows.Forms.Padding(1);
            this.pnlPromData.Name = "pnlPromData";
            this.pnlPromData.Padding = new System.Windows.Forms.Padding(1);
            this.pnlPromData.ShowBorder = true;
            this.pnlPromData.Size = new System.Drawing.Size(980, 585);
            this.pnlPromData.TabIndex = 23;
            // 
            // FrmSheetProm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(983, 680);
            this.Controls.Add(this.btnTClose);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlPromData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FrmSheetProm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "促销方案";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSheetProm_FormClosing);
            this.Load += new System.EventHandler(this.FrmSheetProm_Load);
            this.Shown += new System.EventHandler(this.FrmSheetProm_Shown);
            this.SizeChanged += new System.EventHandler(this.FrmSheetProm_SizeChanged);
            this.tcnMain.ResumeLayout(false);
            this.tpMaster.ResumeLayout(false);
            this.pnlMaster.ResumeLayout(false);
            this.pnlMaster.PerformLayout();
            this.ucBranch.ResumeLayout(false);
            this.ucBranch.PerformLayout();
            this.tpMode.ResumeLayout(false);
            this.pnlMode.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            this.gbMode.ResumeLayout(false);
            this.gbMode.PerformLayout();
            this.tpDetail.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlPromData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
