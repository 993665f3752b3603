using System;
using System.Drawing;
using System.Windows.Forms;
using FaceRecognition.Common;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// 刷脸支付设置（支付宝和微信）：刷脸支付方式，保存到 FacePaySetting.xml 的 faceType
    /// </summary>
    public class FrmFaceSettingEx : Form
    {
        private readonly ComboBox cmb_face_type = new ComboBox();
        private readonly Button btn_ok = new Button();
        private readonly Button btn_cancel = new Button();

        // 下拉项顺序与 FacePayType 的值相同
        private static readonly string[] FaceTypeNames = { "不使用", "微信刷脸支付", "支付宝刷脸支付", "支付宝和微信刷脸支付" };

        public FrmFaceSettingEx()
        {
            this.Text = "刷脸支付设置";
            this.ClientSize = new Size(360, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(new Label { Text = "刷脸支付", Bounds = new Rectangle(15, 23, 80, 24) });
            cmb_face_type.SetBounds(100, 20, 240, 24);
            cmb_face_type.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_face_type.Items.AddRange(FaceTypeNames);
            btn_ok.SetBounds(160, 75, 85, 30);
            btn_ok.Text = "确定(&O)";
            btn_cancel.SetBounds(255, 75, 85, 30);
            btn_cancel.Text = "取消(&C)";
            btn_ok.Click += btn_ok_Click;
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.AddRange(new Control[] { cmb_face_type, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            // The cast relies on FacePayType values 0 to 3 matching the item order.
            this.Load += (s, e) => cmb_face_type.SelectedIndex = (int)FacePayGvar.FaceType;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                var faceType = (FacePayType)cmb_face_type.SelectedIndex;
                // The file is written before the in-memory value changes. If writing throws,
                // FacePayGvar.FaceType is left as it was and the dialog stays open.
                XmlFile.Write("faceType", faceType.ToString());
                FacePayGvar.FaceType = faceType;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("保存刷脸支付设置异常", ex);
                MessageBox.Show(this, "保存失败，" + ex.Message);
            }
        }
    }
}
