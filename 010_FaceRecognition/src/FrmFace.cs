using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FaceRecognition.Common;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸选择界面：从人脸平台取最近抓拍的人脸（最多 6 个），选中一个后确定
    /// </summary>
    public class FrmFace : Form
    {
        private readonly FlowLayoutPanel pnl_faces = new FlowLayoutPanel();
        private readonly Button btn_refresh = new Button();
        private readonly Button btn_ok = new Button();
        private readonly Button btn_cancel = new Button();
        private readonly Label lbl_msg = new Label();
        private PicButton _selected;

        internal FaceSettingData SettingData { get; set; }

        internal Point NewLocation { get; set; }

        /// <summary>
        /// 选中的人脸（取消时为 null）
        /// </summary>
        internal FaceData ResultData { get; private set; }

        internal FrmFace()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "人脸识别";
            this.ClientSize = new Size(560, 420);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.Manual;
            pnl_faces.SetBounds(10, 10, 540, 340);
            pnl_faces.AutoScroll = true;
            lbl_msg.SetBounds(10, 360, 250, 50);
            btn_refresh.SetBounds(270, 370, 85, 30);
            btn_refresh.Text = "刷新(&R)";
            btn_ok.SetBounds(365, 370, 85, 30);
            btn_ok.Text = "确定(&O)";
            btn_cancel.SetBounds(460, 370, 85, 30);
            btn_cancel.Text = "取消(&C)";
            btn_refresh.Click += (s, e) => LoadFaces();
            btn_ok.Click += btn_ok_Click;
            btn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.AddRange(new Control[] { pnl_faces, lbl_msg, btn_refresh, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.Load += FrmFace_Load;
        }

        private void FrmFace_Load(object sender, EventArgs e)
        {
            // Point.Empty means the caller gave no position, so the dialog is centred instead.
            if (NewLocation != Point.Empty)
            {
                this.Location = NewLocation;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            LoadFaces();
        }

        /// <summary>
        /// 后台取人脸数据，取到后在界面上列出
        /// </summary>
        private void LoadFaces()
        {
            // Stays disabled until ShowFaces runs, which stops overlapping loads.
            btn_refresh.Enabled = false;
            lbl_msg.Text = "正在获取人脸数据...";
            var param = new VipAndSetData { FaceSettingData = SettingData };
            // The platform call runs off the UI thread. IsBackground keeps it from holding the
            // process open after the form closes.
            var thread = new Thread(() =>
            {
                FuncResult<List<FaceData>> result = null;
                try
                {
                    var func = FuncFactory.Create_Sta_FaceDataFunc(param);
                    result = func == null ? new FuncResult<List<FaceData>> { Msg = "接口未实现" } : func.Func(param);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("获取人脸数据出错", ex);
                    result = new FuncResult<List<FaceData>> { Msg = "获取人脸数据失败" };
                }
                try
                {
                    // Results go back to the UI thread only while the form still has a handle. The
                    // empty catch covers the form closing between this check and BeginInvoke.
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        this.BeginInvoke(new Action(() => ShowFaces(result)));
                    }
                }
                catch { }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void ShowFaces(FuncResult<List<FaceData>> result)
        {
            btn_refresh.Enabled = true;
            // Clearing the list also drops the selection, so OK cannot return a face from an
            // earlier load.
            pnl_faces.Controls.Clear();
            _selected = null;
            if (result.Status != FuncResultStatus.Success)
            {
                lbl_msg.Text = result.Msg;
                return;
            }
            if (result.Data == null || result.Data.Count == 0)
            {
                lbl_msg.Text = "无人脸数据";
                return;
            }
            lbl_msg.Text = "请选择人脸";
            foreach (var face in result.Data)
            {
                var btn = new PicButton();
                btn.Size = new Size(170, 160);
                btn.BorderColor = Color.FromArgb(92, 192, 254);
                btn.CurrentData = face;
                btn.MyImage = face.Pic;
                // The FaceID is shown as text only when there is no picture.
                btn.Text = face.Pic == null ? face.FaceID : string.Empty;
                btn.Click += (s, e) => Select((PicButton)s);
                pnl_faces.Controls.Add(btn);
            }
        }

        private void Select(PicButton btn)
        {
            // Only one face is selected at a time. Invalidate redraws the old and new borders.
            if (_selected != null)
            {
                _selected.IsSelected = false;
                _selected.Invalidate();
            }
            _selected = btn;
            btn.IsSelected = true;
            btn.Invalidate();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // OK without a selection keeps the dialog open.
            if (_selected == null)
            {
                lbl_msg.Text = "请选择人脸";
                return;
            }
            ResultData = _selected.CurrentData;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
