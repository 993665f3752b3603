using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// 门店人脸识别设置：设备编号、抓拍时间范围、设备类型、门店编号、会员组、密钥；可在平台注册本设备
    /// </summary>
    public class FrmSetting : Form
    {
        private readonly TextBox txt_device_id = new TextBox();
        private readonly NumericUpDown num_time_space = new NumericUpDown();
        private readonly ComboBox cmb_device_type = new ComboBox();
        private readonly TextBox txt_shop_id = new TextBox();
        private readonly TextBox txt_vip_group_id = new TextBox();
        private readonly TextBox txt_secret = new TextBox();
        private readonly TextBox txt_key = new TextBox();
        private readonly Button btn_register = new Button();
        private readonly Button btn_ok = new Button();
        private readonly Button btn_cancel = new Button();

        // 下拉项与 face_device_type 的值一一对应（1 枪机、2 点击、3 微软摄像头、4 微软摄像头V2、5 微信Frog）
        private static readonly string[] DeviceTypeNames = { "枪机", "点击", "微软摄像头", "微软摄像头V2", "微信Frog" };

        internal FaceSettingData SettingData { get; set; }

        internal Point NewLocation { get; set; }

        internal bool IsPB { get; set; }

        /// <summary>
        /// 确定后的门店设置：各项以 (char)2 分隔，键与值以 (char)3 分隔
        /// </summary>
        internal string ResultForPB { get; private set; }

        internal FrmSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "人脸识别设置";
            this.ClientSize = new Size(400, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.Manual;
            string[] labels = { "设备编号", "时间范围(秒)", "设备类型", "门店编号", "会员组", "密钥", "密钥IV" };
            Control[] inputs = { txt_device_id, num_time_space, cmb_device_type, txt_shop_id, txt_vip_group_id, txt_secret, txt_key };
            for (int i = 0; i < labels.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Bounds = new Rectangle(15, 18 + i * 36, 100, 24) });
                inputs[i].SetBounds(120, 15 + i * 36, 260, 24);
                this.Controls.Add(inputs[i]);
            }
            num_time_space.Minimum = 1;
            num_time_space.Maximum = 86400;
            cmb_device_type.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_device_type.Items.AddRange(DeviceTypeNames);
            btn_register.SetBounds(15, 285, 100, 30);
            btn_register.Text = "硬件注册(&R)";
            btn_ok.SetBounds(200, 285, 85, 30);
            btn_ok.Text = "确定(&O)";
            btn_cancel.SetBounds(295, 285, 85, 30);
            btn_cancel.Text = "取消(&C)";
            btn_register.Click += btn_register_Click;
            btn_ok.Click += btn_ok_Click;
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.AddRange(new Control[] { btn_register, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.Load += FrmSetting_Load;
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            if (NewLocation != Point.Empty)
            {
                this.Location = NewLocation;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            if (SettingData == null)
            {
                // A null SettingData is replaced, so the fields show defaults and ApplySetting has
                // an object to write into.
                SettingData = new FaceSettingData();
            }
            var dic = FaceSettingData.BranchSettingDataToDic(SettingData);
            txt_device_id.Text = dic["face_device_id"];
            // NumericUpDown throws when TimeSpace is outside 1 to 86400.
            num_time_space.Value = SettingData.TimeSpace;
            // The 1-based face_device_type becomes a 0-based index, clamped to the list. "7" gives
            // 4, "0" gives 0. int.Parse throws on a non-numeric value.
            cmb_device_type.SelectedIndex = Math.Max(0, Math.Min(DeviceTypeNames.Length, int.Parse(dic["face_device_type"])) - 1);
            txt_shop_id.Text = dic["face_shop_id"];
            txt_vip_group_id.Text = dic["face_vip_group_id"];
            txt_secret.Text = dic["face_Secret"];
            txt_key.Text = dic["face_Key"];
            // 只有阅面平台需要在平台注册设备
            btn_register.Visible = SettingData.ModelType == ModelType.ReadSense;
        }

        /// <summary>
        /// 界面上的设置写回 SettingData
        /// </summary>
        private void ApplySetting()
        {
            var dic = new Dictionary<string, string>();
            dic.Add("face_device_id", txt_device_id.Text);
            dic.Add("face_time_space", num_time_space.Value.ToString());
            // Converts back to 1-based. With nothing selected this gives 0.
            dic.Add("face_device_type", (cmb_device_type.SelectedIndex + 1).ToString());
            dic.Add("face_shop_id", txt_shop_id.Text);
            dic.Add("face_vip_group_id", txt_vip_group_id.Text);
            dic.Add("face_Secret", txt_secret.Text);
            dic.Add("face_Key", txt_key.Text);
            SettingData.UpdateBranchSettingData(dic);
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // Current edits are applied first so registration uses what is on screen. They remain
            // in SettingData even if the dialog is then cancelled.
            ApplySetting();
            var result = FaceMaragerForPB.RegisterDevice(SettingData);
            MessageBox.Show(this, string.IsNullOrEmpty(result.Msg) ? (result.Status == FuncResultStatus.Success ? "硬件注册成功" : "硬件注册失败") : result.Msg);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            ApplySetting();
            var sb = new StringBuilder();
            foreach (var item in FaceSettingData.BranchSettingDataToDic(SettingData))
            {
                sb.Append(item.Key).Append((char)3).Append(item.Value).Append((char)2);
            }
            ResultForPB = sb.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
