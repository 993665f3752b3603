using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FaceRecognition.Common;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸统计 2.0：在网页（程序目录的 index.html 与图表脚本）中展示当天统计；
    /// 网页通过 window.external.GetTotalData() 取统计数据（JSON）
    /// </summary>
    [ComVisible(true)]
    public class FrmFaceTotal : Form
    {
        private readonly WebBrowser web_total = new WebBrowser();
        private readonly FaceSettingData _settingData;

        internal FrmFaceTotal(FaceSettingData settingData)
        {
            _settingData = settingData;
            this.Text = "人脸统计";
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            web_total.Dock = DockStyle.Fill;
            this.Controls.Add(web_total);
            this.Load += FrmFaceTotal_Load;
        }

        private void FrmFaceTotal_Load(object sender, EventArgs e)
        {
            // Needs the class to be ComVisible. It is set before navigating so that the page's
            // script can call GetTotalData while loading.
            web_total.ObjectForScripting = this;
            web_total.Navigate(new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "index.html")));
        }

        /// <summary>
        /// 当天统计数据（JSON），失败时为 {"ErrMsg": ...}
        /// </summary>
        public string GetTotalData()
        {
            // Never throws into the page script. Success returns the serialised Data, and every
            // failure returns {"ErrMsg": ...}, with an empty Msg replaced by a generic text.
            try
            {
                // The statistics function depends on the platform ModelType; null means that
                // platform has none.
                var func = FuncFactory.CreateTotalDataFunc(_settingData.ModelType);
                if (func == null)
                {
                    return HttpClient.SerializeObject(new { ErrMsg = "接口未实现" });
                }
                var result = func.Func(new VipAndSetData { FaceSettingData = _settingData });
                if (result.Status != FuncResultStatus.Success)
                {
                    return HttpClient.SerializeObject(new { ErrMsg = string.IsNullOrEmpty(result.Msg) ? "获取统计数据失败" : result.Msg });
                }
                return HttpClient.SerializeObject(result.Data);
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("获取统计数据出错", ex);
                return HttpClient.SerializeObject(new { ErrMsg = "获取统计数据失败" });
            }
        }
    }
}
