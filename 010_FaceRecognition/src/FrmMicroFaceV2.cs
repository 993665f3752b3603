/*
 * Shows a live camera stream from a face camera service and, depending on Isreg, either registers
 * a face by saving a cropped photo or waits for the service to recognise one. Frames arrive
 * through the capture's ImageGrabbed event and are handed to the UI thread. There the latest
 * tracked rectangle is expanded, drawn and cropped into FaceImage, and the frame is scaled into
 * pic_face, with a text banner while registering or recognising. Two WebSocket sessions feed it:
 * the tracking session writes the img_* fields and sets Img_flag, which Timer_Delay clears every
 * second; the recognition session fills the result and closes the form. btnCancel_Click tears down
 * the capture, sockets and threads and closes the form, after which the caller reads ResultData.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using HZH_Controls.Forms;
using FaceRecognition.Common;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using FaceRecognition.Model.ReadSense;
using FaceRecognition.Model;
using WebSocketSharp;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别
    /// </summary>
    public partial class FrmMicroFaceV2 : Form
    {
        #region Property

        /// <summary>
        /// 设置数据
        /// </summary>
        internal FaceSettingData SettingData { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        internal FaceData ResultData => _resultData;
        /// <summary>
        /// 图片左
        /// </summary>
        private int img_left { get; set; }
        /// <summary>
        /// 图片顶
        /// </summary>
        private int img_top { get; set; }
        /// <summary>
        /// 图片宽
        /// </summary>
        private int img_width { get; set; }
        /// <summary>
        /// 图片高
        /// </summary>
        private int img_height { get; set; }
        /// <summary>
        /// 图片标示
        /// </summary>
        public bool Img_flag
        {
            // Set true by the tracking callback when a rectangle arrives and cleared on each
            // Timer_Delay tick; while true, each frame draws the box and refreshes the face crop.
            get { return _img_flag; }
            set { _img_flag = value; }
        }
        /// <summary>
        /// 是否注册标示
        /// </summary>
        public bool Isreg
        {
            // Set by the caller before the form loads; true enables the register button and skips
            // starting the recognition session.
            get { return _isreg; }
            set { _isreg = value; }
        }

        #endregion

        #region Field

        /// <summary>
        /// Single buffer that Retrieve fills on each grabbed frame; the UI-thread delegate then
        /// draws on it, crops it and resizes it.
        /// </summary>
        Mat frame = new Mat();

        /// <summary>
        /// Both sessions connect to the same Track endpoint and differ only in the start command
        /// sent after connecting.
        /// </summary>
        private WebSocket ws;  //追踪
        private WebSocket wsReg; //识别

        //识别结果
        private FaceData _resultData;
        //访问URL
        private string _url = string.Empty;
        //图片标示
        private bool _img_flag = false;
        //注册cnt
        int regCnt = 0;


        /// <summary>
        /// 追踪与识别线程
        /// </summary>
        Thread m_thread;
        /// <summary>
        /// Created and started only when Isreg is false.
        /// </summary>
        Thread m_threadReg;
        /// <summary>
        /// 摄像头对象
        /// </summary>
        Capture capture;
        /// <summary>
        /// 缩放框架视频矩阵
        /// </summary>
        Mat framResize;
        /// <summary>
        /// 人脸图片
        /// </summary>
        Image FaceImage;
        /// <summary>
        /// 是否注册标示
        /// </summary>
        private bool _isreg = false;
        //是否在注册中
        private bool inRegister = false;
        //在识别中
        bool inRecognition = false;

        #endregion

        #region Constructor

        /// <summary>
        /// 构造
        /// </summary>
        internal FrmMicroFaceV2()
        {
            InitializeComponent();
            // Created here so ResultData is never null, even if the form closes without a result.
            _resultData = new FaceData();
        }

        #endregion

        #region Event

        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmMicroFaceV2_Load(object sender, EventArgs e)
        {
            //注册按钮状态
            if (Isreg)
            {
                // Register mode: the button is enabled and relabelled, and lbl_sign shows the
                // mode.
                this.btn_recog.Enabled = true;
                this.lbl_sign.Visible = true;
                this.btn_recog.Text = "人脸注册(&S)";
            }
            else
            {
                // Recognition mode: the result comes from the recognition session, so the button
                // stays disabled.
                this.btn_recog.Enabled = false;
            }
            //启动摄像头
            btn_open_Click(null, null);

        }

        /// <summary>
        /// 开启摄像头
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            try
            {
                //开启摄像头
                try
                {
                    // A version request to the camera service acts as a connectivity check; if it
                    // throws, the message is shown and nothing else starts.
                    HttpClient.SendData(ModelType.ReadSense, "http://10.1.0.100:11181/getDeviceVersion", null, null, true, 30000, 60000);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("获取相机版本异常，请检查摄像头是否连接正常，" + ex.Message,false);
                    lbl_Msg.Visible = true;
                    lbl_Msg.Text = "获取相机版本异常，请检查摄像头是否连接正常，" + ex.Message;
                    return;
                }

                // The one-second timer clears Img_flag, so the face box disappears when tracking
                // messages stop arriving.
                Timer_Delay.Interval = 1000;
                Timer_Delay.Enabled = true;
                _url = "rtsp://10.1.0.100/stream1";
                CvInvoke.UseOpenCL = false;
                capture = new Capture(_url);
                // The handler is attached before Start, so frames grabbed from the start are
                // handled.
                this.capture.ImageGrabbed += Cam_ImageGrabbed;
                capture.Start();
                //追踪
                m_thread = new Thread(new ThreadStart(AsyncWork));
                // Background threads do not keep the process alive after the foreground threads
                // end.
                m_thread.IsBackground = true;
                m_thread.Start();
                //是否注册
                if (!this.Isreg)
                {
                    m_threadReg = new Thread(new ThreadStart(AsyncWorkReg));
                    m_threadReg.IsBackground = true;
                    m_threadReg.Start();
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("开启摄像头异常", ex);
                this.lbl_Msg.Text = "开启摄像头异常，" + ex;

            }

        }

        /// <summary>
        /// 注册
        /// </summary>
        private void btn_recog_Click(object sender, EventArgs e)
        {
            // Does nothing until the frame callback has produced at least one face crop.
            if (Isreg && FaceImage != null)
            {
                //设置注册中标示
                inRegister = true;
                this.btn_recog.Enabled = false;
                //获取相应目录路径
                string microFaceLofPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog");
                string microFacePath = Path.Combine(microFaceLofPath, DateTime.Now.ToString("yyyy-MM-dd"));
                // The photo is saved as MicroFaceLog/yyyy-MM-dd/yyyyMMddHHmmssfff.jpg under the
                // application base directory, one folder per day and one millisecond timestamp per
                // file.
                string path = Path.Combine(microFacePath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
                //创建文件夹
                if (!Directory.Exists(microFaceLofPath))
                {
                    Directory.CreateDirectory(microFaceLofPath);
                }
                if (!Directory.Exists(microFacePath))
                {
                    Directory.CreateDirectory(microFacePath);
                }
                //保存图片
                FaceImage.Save(path);
                //取消注册中标示
                inRegister = false;
                // Cleared first, so the dictionary holds only this registration's path under the
                // PicPath key.
                MicroDictionaryV2.MicroDicPath.Clear();
                MicroDictionaryV2.MicroDicPath.Add("PicPath", path);
                //获取结果
                string faceID = HttpClient.GetMD5(Guid.NewGuid().ToString());
                _resultData.FaceID = faceID;
                _resultData.PicUrl = faceID;
                this.btn_recog.Enabled = true;
                // Closing the form hands ResultData back to the caller.
                btnCancel_Click(null, null);
            }
        }

        /// <summary>
        /// 定时器
        /// </summary>
        private void Timer_Delay_Tick(object sender, EventArgs e)
        {
            //隐藏人脸框
            if (this.Img_flag)
            {
                // Only the flag changes; the next frame stops drawing the box and keeps the last
                // crop.
                this.Img_flag = false;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 摄像头画面回调
        /// </summary>
        private void Cam_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                // Runs on the capture's thread; Retrieve fills the shared frame buffer before the
                // UI thread is asked to use it.
                this.capture.Retrieve(frame);
                // Invoke waits for the delegate to finish on the UI thread before this handler
                // returns.
                this.Invoke(new Action(() =>
                {
                    //是否有人脸
                    if (this.Img_flag)
                    {
                        // The rectangle is in camera-frame coordinates, so the box is drawn on the
                        // full frame before the resize and scales with the picture.
                        Rectangle orginRecr = new Rectangle(img_left, img_top, img_width, img_height);
                        Rectangle expandRectangle = ExpandRect(orginRecr, 0.2, frame.Width, frame.Height);
                        // The white box is drawn into frame itself, so its lines also appear at
                        // the edges of the crop taken next.
                        CvInvoke.Rectangle(frame, expandRectangle, new MCvScalar(255, 255, 255), 3, LineType.EightConnected, 0);
                        //截取指定范围的图片
                        using (Mat matExpand = new Mat(frame, expandRectangle))
                        {
                            // The new crop replaces the old one before the old one is disposed, so
                            // one crop is kept at a time.
                            Image oldFace = FaceImage;
                            FaceImage = matExpand.Bitmap;
                            if (oldFace != null)
                            {
                                oldFace.Dispose();
                            }
                        }
                    }
                    // The resize target is recreated for each frame after the previous one is
                    // disposed.
                    if (framResize != null)
                    {
                        framResize.Dispose();
                    }
                    framResize = new Mat();
                    //视频画面大小跟随PictureBox的控件大小来显示图片
                    CvInvoke.Resize(frame, framResize, new System.Drawing.Size(this.pic_face.Width, this.pic_face.Height), 0, 0, Inter.Linear);
                    // Kept so the image shown until now can be disposed once it is replaced.
                    Image oldImage = pic_face.Image;
                    Bitmap resized = framResize.Bitmap;
                    // Banner precedence: registering over recognising over the plain frame.
                    if (inRegister)
                    {
                        //画面中添加文字
                        pic_face.Image = AddTextToImg(resized, "正在注册...");
                    }
                    else if (inRecognition)
                    {

                        pic_face.Image = AddTextToImg(resized, "正在识别...");
                    }
                    else
                    {
                        //将指定的矩阵显示到指定的图片中
                        pic_face.Image = resized;
                    }
                    // When AddTextToImg returned a new bitmap, the plain resized one is not shown
                    // and is disposed; when it is shown directly, it is kept.
                    if (resized != null && resized != pic_face.Image)
                    {
                        resized.Dispose();
                    }
                    // The previous display image is disposed only if it is no longer the one
                    // shown.
                    if (oldImage != null && oldImage != pic_face.Image)
                    {
                        oldImage.Dispose();
                    }
                }));

            }
            catch (Exception ex)
            {
                // ShowMsg moves the text to the UI thread, so this works from the capture thread.
                ShowMsg("画面回调异常，" + ex);
            }
        }

        /// <summary>
        /// 跟踪（追踪）
        /// </summary>
        private void AsyncWork()
        {
            // Tracking messages arrive on the WebSocket library's thread and only update the
            // shared rectangle fields and Img_flag.
            ws = new WebSocket("ws://10.1.0.100:11181/RS/Track");
            ws.OnMessage += (sender, e) =>
            {
                try
                {
                    //序列化
                    var result = HttpClient.DeserializeObject<JObject>(e.Data.ToString());
                    int FaceCount = Convert.ToInt32(result["FaceCount"]);
                    //如果摄像头中存在人脸则显示人脸
                    if (FaceCount >= 1)
                    {
                        // Only Person0 is used, even when FaceCount is greater than one.
                        string person = result["Person0"].ToString();
                        JObject personResult = HttpClient.DeserializeObject<JObject>(person);
                        string position = personResult["Rect"].ToString();
                        // The outer bracket characters are removed before splitting on commas; for
                        // example [120,80,320,300] gives left 120, top 80, width 200, height 220.
                        position = position.Substring(1, position.Length - 2);
                        string[] array = position.Split(',');
                        this.img_left = Convert.ToInt32(array[0].Trim());
                        this.img_top = Convert.ToInt32(array[1].Trim());
                        // The third and fourth values are the right and bottom edges, so width and
                        // height are differences from left and top.
                        this.img_width = Convert.ToInt32(array[2].Trim()) - this.img_left;
                        this.img_height = Convert.ToInt32(array[3].Trim()) - this.img_top;
                        //显示标识
                        this.Img_flag = true;
                    }
                }
                catch (Exception ex)
                {
                    ShowMsg("追踪推送异常，" + ex);
                }
            };
            // Connect returns only after the connection attempt, so the start command below
            // follows it.
            ws.Connect();

            MicroCameraV2Model.Faceparam faceparam = new MicroCameraV2Model.Faceparam();
            faceparam.Cmd = "Start-Track";
            //0优先画框(实时性必须，比下面两个参数更有优先级)、1优先抓拍、2平滑画框但不抓拍
            faceparam.Status = 0;
            // After sending, the thread ends while the socket keeps delivering messages through
            // OnMessage.
            ws.Send(HttpClient.SerializeObject(faceparam));

        }

        /// <summary>
        /// 点击退出
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Guard so a close before the handle exists or after disposal does nothing.
                if (this.Created && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        // Recognition calls this from a socket thread, so it re-enters itself on
                        // the UI thread; Invoke waits until the teardown finishes.
                        Invoke(new Action<object, EventArgs>(btnCancel_Click), new object[] { null, null });
                    }
                    else
                    {
                        if (capture != null)
                        {
                            // Capture is stopped and disposed before the sockets close, with short
                            // pauses between steps.
                            capture.Stop();
                            System.Threading.Thread.Sleep(100);
                            capture.Dispose();
                            System.Threading.Thread.Sleep(100);
                        }
                        if (ws != null)
                        {
                            // CloseAsync returns without waiting for the close handshake.
                            ws.CloseAsync();
                        }
                        System.Threading.Thread.Sleep(100);
                        if (wsReg != null)
                        {
                            wsReg.CloseAsync();
                        }
                        System.Threading.Thread.Sleep(100);

                        if (null != m_thread)
                        {
                            try
                            {
                                // Each worker thread returns after sending its start command, so
                                // Abort may find a finished thread; any exception is swallowed.
                                m_thread.Abort();
                            }
                            catch { }
                        }
                        if (null != m_threadReg)
                        {
                            try
                            {
                                m_threadReg.Abort();
                            }
                            catch { }
                        }
                        Close();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>  
        /// 图片上添加文字  
        /// </summary>  
        private Bitmap AddTextToImg(Bitmap image, string text)
        {
            try
            {
                // An empty text returns the same bitmap, which the frame callback then treats as
                // the shown image and does not dispose.
                if (text == string.Empty)
                {
                    return image;
                }
                // Drawing goes onto a copy, so the caller's bitmap stays unchanged and can be
                // disposed on its own.
                Bitmap bit = new Bitmap(image,image.Width, image.Height);

                Graphics g = Graphics.FromImage(bit);
                //图片上显示的文本
                string str = text;
                //字体大小
                float fontSize = 9;
                System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
                //要显示的文本实际占的空间(前两个参数为第一行出现的位置：左边、上边；后两个参数为边框大小：宽、高)
                float posLeft = 331;
                float posTop = 255;
                float width = 206;
                float height = 40;
                stringFormat.Alignment = StringAlignment.Center;   //文本左右居中对齐
                stringFormat.LineAlignment = StringAlignment.Center;  //文本上下居中对齐
                RectangleF textarea = new RectangleF(posLeft, posTop
                   , width, height);  //要显示的文本实际占的空间
                Font font = new Font("宋体", fontSize, System.Drawing.FontStyle.Regular);       //字体类型
                Brush brush = new SolidBrush(Color.White);              //画刷
                Brush backBrush = new SolidBrush(Color.FromArgb(92, 192, 254));//背景色

                // The background is filled before the text so the text is readable on any frame.
                g.FillRectangle(backBrush, posLeft, posTop, width, height);  //画出背景色
                g.DrawString(str, font, brush, textarea, stringFormat);     //开始画文本
                return bit;
            }
            catch
            {
                // On any drawing error the original bitmap is returned and shown without a banner.
                return image;
            }
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        private void ShowMsg(string text)
        {
            // Messages are dropped after disposal or before the handle exists, since BeginInvoke
            // needs a handle.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // BeginInvoke does not wait, so socket and capture threads are not held up by the
                // UI.
                this.BeginInvoke(new Action<string>(ShowMsg), text);
                return;
            }
            // Only the text changes; lbl_Msg stays hidden unless it was already made visible.
            lbl_Msg.Text = text;
        }

        /// <summary>
        /// 相机识别
        /// </summary>
        private void AsyncWorkReg()
        {
            // A second session on the same endpoint, started with Start-Recognition; its first
            // message with a face ends the form.
            wsReg = new WebSocket("ws://10.1.0.100:11181/RS/Track");
            wsReg.OnMessage += (sender, e) =>
            {
                //识别跳出
                try
                {
                    //序列化
                    var result = HttpClient.DeserializeObject<JObject>(e.Data.ToString());
                    int FaceCount = Convert.ToInt32(result["FaceCount"]);
                    //如果摄像头中存在人脸则显示人脸
                    if (FaceCount >= 1)
                    {
                        //序列化
                        result = HttpClient.DeserializeObject<JObject>(e.Data.ToString());
                        FaceCount = Convert.ToInt32(result["FaceCount"]);
                        if (FaceCount >= 1)
                        {
                            //获取结果
                            string person = result["Person0"].ToString();
                            JObject personResult = HttpClient.DeserializeObject<JObject>(person);

                            string faceName = personResult["Name"].ToString();
                            // The identity comes from the orion_uuid field; PicUrl gets a fresh
                            // MD5 of a GUID, unrelated to the face.
                            string faceID = personResult["orion_uuid"].ToString();

                            LogWriter.WriteLog("【识别】FaceID：" + faceID,false);
                            //结果
                            _resultData.FaceID = faceID;
                            _resultData.PicUrl = HttpClient.GetMD5(Guid.NewGuid().ToString());
                            //关闭事件
                            btnCancel_Click(null, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowMsg("识别推送异常，" + ex);
                }


            };
            wsReg.Connect();
            MicroCameraV2Model.Faceparam faceparam = new MicroCameraV2Model.Faceparam();
            faceparam.Cmd = "Start-Recognition";
            //0优先画框(实时性必须，比下面两个参数更有优先级)、1优先抓拍、2平滑画框但不抓拍
            faceparam.Status = 0;
            wsReg.Send(HttpClient.SerializeObject(faceparam));
        }

        /// <summary>
        /// 定时器注册时间
        /// </summary>
        private void timer_InReg_Tick(object sender, EventArgs e)
        {
            //自动关闭
            regCnt++;
            // At a 1000 ms interval this fires on the fifth tick, about five seconds after the
            // timer starts; the counter reset and disabled timer make a later start count from
            // zero.
            if (regCnt >= 5)
            {
                //超过5次则主动关闭
                wsReg.CloseAsync();
                regCnt = 0;
                timer_InReg.Enabled = false;
                inRecognition = false;
                this.btn_recog.Enabled = true;
            }

        }

        /// <summary>
        /// 扩展区域
        /// </summary>
        private Rectangle ExpandRect(Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            try
            {
                Rectangle expandRectangle = new Rectangle();
                // With multiple 0.2, a 200 by 200 face at (100,100) becomes X 100-28=72, Y
                // 100-40=60 and size 260 by 260: 30% larger, shifted up more than left.
                expandRectangle.X = rect.X - (int)(rect.Width * 0.7 * multiple);
                expandRectangle.Y = rect.Y - (int)(rect.Height * multiple);
                expandRectangle.Width = (int)(rect.Width * (1 + 1.5 * multiple));
                expandRectangle.Height = (int)(rect.Height * (1 + 1.5 * multiple));
                // A box that starts at or beyond the right or bottom edge gives an empty
                // rectangle.
                if (imageWidth <= expandRectangle.X || imageHeight <= expandRectangle.Y)
                {
                    return new Rectangle(0, 0, 0, 0);
                }
                // Clamping a negative start to 0 keeps the width, so the overhang check below may
                // still trim it.
                if (expandRectangle.X < 0)
                {
                    expandRectangle.X = 0;
                }
                if (expandRectangle.Y < 0)
                {
                    expandRectangle.Y = 0;
                }
                // Overhang is trimmed with one pixel to spare; for example X 72 and width 260 in a
                // 300-wide frame give width 300-72-1=227.
                if (expandRectangle.X + expandRectangle.Width > imageWidth)
                {
                    expandRectangle.Width = imageWidth - expandRectangle.X - 1;
                }
                if (expandRectangle.Y + expandRectangle.Height > imageHeight)
                {
                    expandRectangle.Height = imageHeight - expandRectangle.Y - 1;
                }
                return expandRectangle;
            }
            catch (Exception ex)
            {
                // Any error is logged and an empty rectangle is returned.
                LogWriter.WriteErrLog("FrmMicroFace.ExpandRect方法异常", ex);
                return new Rectangle();
            }
        }

        #endregion
    }

}
