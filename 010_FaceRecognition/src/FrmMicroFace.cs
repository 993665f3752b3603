/*
 * Runs a camera preview that sends face crops to a face-recognition portal and keeps the result in
 * ResultData. Load logs in to the portal through the native FacePortal.dll and then starts capture
 * through btn_open_Click, which runs FaceUsbDataProcess on its own thread. The RSFaceSDK calls
 * LocalCallBackFun once per frame. The callback decodes the frame, crops the first face into
 * MatImage, shows the frame in pic_face, and may start the FaceAutoRec and DoubleRec helper
 * threads. btn_recog_Click saves the crop and calls PortalRecognition on a pool thread, and
 * CallBack then finishes on the UI thread. The m_judge flag is shared by every thread as the stop
 * signal, and btnCancel_Click stops capture, logs out and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using FaceRecognition.Model;
using System.Threading;
using FaceRecognition.Common;
using System.IO;
using RSFaceSDK;
using System.Drawing.Drawing2D;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace FaceRecognition
{
    public partial class FrmMicroFace : Form
    {
        /// <summary>
        /// Session handle filled by rsFacePortalLogin in Load, passed to PortalRecognition on each
        /// request and released by rsFacePortalLogout in btnCancel_Click.
        /// </summary>
        private IntPtr rsHandle = IntPtr.Zero;
        private bool isLoginOK = false;
        private RSFaceCaptureSDK faceCapture;
        /// <summary>
        /// Descriptor of the latest frame as converted in the capture callback; DoubleRec tests it
        /// before encoding a frame.
        /// </summary>
        private LPXImage image;
        /// <summary>
        /// Latest frame scaled to the picture box size; written on the capture callback thread and
        /// read by DoubleRec for streaming.
        /// </summary>
        private Mat framResize;
        private Thread m_thread;
        /// <summary>
        /// Held in a field so the delegate passed to RSFaceCaptureSDK stays reachable for as long
        /// as the form does, while native code may still call it.
        /// </summary>
        private CapFrameCallBackFun CapFrameCall;
        private Action<string> callBack;
        /// <summary>
        /// GCHandle to this form; its IntPtr is given to StartFaceCapture and comes back as obj in
        /// every LocalCallBackFun call.
        /// </summary>
        private GCHandle handle;
        /// <summary>
        /// Stop signal for capture: true means stopped, false means running. It starts true, so the
        /// first btn_open_Click starts the camera. The capture loop, the callback, DoubleRec and
        /// FaceAutoRec all check it to wind down.
        /// </summary>
        private bool m_judge = true;
        /// <summary>
        /// Capture value from the SDK result of the current face. It is sent with the recognition
        /// request and is null when the frame has no face.
        /// </summary>
        private string capture_at = string.Empty;
        /// <summary>
        /// Crop around the current face. It is null when no face is seen or capture has stopped,
        /// and btn_recog_Click does nothing while it is null.
        /// </summary>
        private Mat MatImage;
        /// <summary>
        /// Return code of the last PortalRecognition call; CallBack fills ResultData only when it
        /// is 0.
        /// </summary>
        private int RetValue;
        /// <summary>
        /// Per-request key: the MD5 of a new GUID string. It is the key in MicroDicMat and is used
        /// for ResultData.PicUrl and as a fallback FaceID.
        /// </summary>
        private string strGUID;
        private FaceData _resultData;
        private bool _isreg;
        /// <summary>
        /// True from the start of a recognition request until CallBack runs. It blocks more
        /// requests, holds off auto-recognition and makes the callback draw the waiting caption on
        /// the preview.
        /// </summary>
        private bool Waiting;
        /// <summary>
        /// Counted up about once a second by ThreadWaiting while Waiting is true.
        /// </summary>
        private int _waitingCount;
        private bool _treadWait;
        private Thread _threadEx;

        /// <summary>
        /// Face size limits in pixels for auto-recognition; both sides must lie strictly between
        /// min and max, so a 150x180 face passes but a face exactly 100 or 400 wide does not.
        /// </summary>
        private int _minHeight = 100;
        private int _minWidth = 100;
        private int _maxHeight = 400;
        private int _maxWidth = 400;

        /// <summary>
        /// Latest SDK face result, written by the capture callback and polled by FaceAutoRec.
        /// </summary>
        private RSCapResult _TempResult;
        /// <summary>
        /// Area the expanded face rectangle must lie entirely within before FaceAutoRec triggers.
        /// </summary>
        private System.Drawing.Rectangle _targetAngle =
            new System.Drawing.Rectangle(0, 0, 1920, 1080);
        /// <summary>
        /// FaceAutoRec needs face_front above 0.9 and face_blur below 0.1.
        /// </summary>
        private float _FaceFont = 0.9f;
        private float _FaceBlur = 0.1f;

        private Thread _autoTh;
        /// <summary>
        /// _autoRecog turns automatic recognition on (Load sets it when not registering);
        /// _autoRecog_ing stays true while a FaceAutoRec watcher is running, so the callback does
        /// not start another.
        /// </summary>
        private bool _autoRecog = false;
        private bool _autoRecog_ing = false;

        /// <summary>
        /// Expanded face rectangle from the latest frame, shared with FaceAutoRec for the
        /// containment test.
        /// </summary>
        private System.Drawing.Rectangle rectx;


        private Thread _doubleTh;
        /// <summary>
        /// Set when the callback starts DoubleRec and cleared only when DoubleRec leaves its loop,
        /// so one streaming thread runs at a time.
        /// </summary>
        private bool _isDoubleIng;

        /// <summary>
        /// Read-only result; CallBack fills FaceID and PicUrl after a successful recognition.
        /// </summary>
        internal FaceData ResultData
        {
            get { return _resultData; }
        }

        /// <summary>
        /// Must be assigned before the form loads, because Load reads Acc and Pwd from it, and each
        /// request passes it to PortalRecognition.
        /// </summary>
        internal FaceSettingData SettingData { get; set; }

        internal Point NewLocation { get; set; }

        internal Image CaptureAt { get; set; }

        /// <summary>
        /// Must be set before Load. When true, Load turns off auto-recognition and shows the manual
        /// prompt label, and CallBack closes the form after any reply.
        /// </summary>
        public bool Isreg
        {
            get { return _isreg; }
            set { _isreg = value; }
        }

        internal FrmMicroFace()
        {
            this.InitializeComponent();
            // Created here so ResultData is not null even when no recognition succeeds.
            this._resultData = new FaceData();
        }

        /// <summary>
        /// Native login; fills rsHandle, and Load treats a return of 0 as success.
        /// </summary>
        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogin(out IntPtr rsHandle, ref RSFaceSDK_EX.admin_s admin);


        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogout(ref IntPtr rsHandle);



        /// <summary>
        /// When capture is running (m_judge false), stops the camera, logs out and aborts each
        /// helper thread that has been created. When capture is already stopped it only closes the
        /// form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            try
            {
                if (!m_judge)
                {
                    // With m_judge false this call sets it true and sleeps one second, giving
                    // FaceUsbDataProcess time to leave its wait loop and release the SDK before
                    // logout.
                    btn_open_Click(null, null);
                    try
                    {
                        rsFacePortalLogout(ref rsHandle);
                        LogWriter.WriteLog("注销登录 ***");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("注销登录失败!", ex);
                    }

                    if (_autoTh != null)
                    {
                        _autoTh.Abort();
                    }
                    if (_threadEx != null)
                    {
                        _threadEx.Abort();
                    }
                    if (m_thread != null)
                    {
                        m_thread.Abort();
                    }

                    if (_doubleTh != null)
                    {
                        _doubleTh.Abort();
                    }

                }
            }
            catch (Exception ex)
            {

                LogWriter.WriteErrLog("释放子线程出错！", ex);
            }

            // Reached even when thread teardown throws, because the catch only logs.
            this.Close();
        }

        private void FrmMicroFace_Load(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke runs DelectDir on a pool thread, so emptying the old snapshot folder
                // does not hold up opening the form.
                Action<string> SubmitBegin = new Action<string>(DelectDir);

                SubmitBegin.BeginInvoke(Application.StartupPath + "\\MicroFaceLog", null, null);
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("执行FrmMicroFace.DelectDir方法异常", ex); ;
            }

            callBack = new Action<string>(this.CallBack);
            this.btn_open.Text = "开启摄像头(&O)";
            this.WindowsImageShow();
            // Registration mode needs a manual click; otherwise frames trigger recognition
            // automatically.
            if (this._isreg)
            {
                this._autoRecog = false;
                lbl_sign.Visible = true;
            }
            else
            {
                this._autoRecog = true;
                lbl_sign.Visible = false;
            }


            RSFaceSDK_EX.admin_s admin = new RSFaceSDK_EX.admin_s();
            admin.phone = this.SettingData.Acc;
            admin.password = this.SettingData.Pwd;
            int ret_portal = 100;
            ret_portal = rsFacePortalLogin(out rsHandle, ref admin);
            LogWriter.WriteLog("用户登录 ***");
            // On a non-zero login code the code is logged and the recognition button is disabled,
            // which also blocks auto-recognition since the callback checks btn_recog.Enabled.
            if (ret_portal != 0)
            {
                SetMsg("初始化用户失败，请检查用户名和密码是否正确！" + ret_portal);
                this.isLoginOK = false;
                this.btn_recog.Enabled = false;
            }
            else
            {
                this.isLoginOK = true;
            }
            // The camera starts whatever the login outcome, so the preview still shows after a
            // failed login.
            this.btn_open_Click(null, null);
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggle: a true flag starts a new capture thread; a false flag asks the running
                // one to stop.
                if (m_judge)
                {
                    m_judge = false;
                    m_thread = new Thread(new ThreadStart(FaceUsbDataProcess));
                    m_thread.Start();
                    
                    m_thread.IsBackground = true;
                    this.btn_open.Text = "关闭摄像头(&O)";
                }
                else
                {
                    // Stopping only flips the flag; the one-second sleep on the UI thread gives
                    // FaceUsbDataProcess time to notice it and shut the SDK down.
                    m_judge = true;
                    Thread.Sleep(1000);
                    this.btn_open.Text = "开启摄像头(&O)";
                }
            }
            catch
            {
                LogWriter.WriteLog("m_thread线程启动失败!!!");
            }

        }

        /// <summary>
        /// Body of m_thread: it creates the SDK with LocalCallBackFun as the frame callback, starts
        /// capture, holds the thread until m_judge turns true, then shuts capture down.
        /// </summary>
        private void FaceUsbDataProcess()
        {
            try
            {
                CapFrameCall = new RSFaceSDK.CapFrameCallBackFun(this.LocalCallBackFun);
                faceCapture = new RSFaceSDK.RSFaceCaptureSDK(CapFrameCall);

                // GCHandle.Alloc gives a stable IntPtr for the form; LocalCallBackFun turns it
                // back into the form with GCHandle.FromIntPtr.
                this.handle = GCHandle.Alloc(this);
                IntPtr obj = GCHandle.ToIntPtr(handle);
                int ret = faceCapture.StartFaceCapture(obj);
                // A non-zero start code is shown in a message box with the code appended, and no
                // frames are expected.
                if (ret != 0)
                {
                    MessageBox.Show("摄像头初始化失败！" + ret, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Holds this thread until btn_open_Click sets m_judge true; meanwhile frames
                    // arrive through LocalCallBackFun on the SDK's side.
                    while (!m_judge)
                    {

                    }
                    Thread.Sleep(100);
                    // Unit stops the SDK capture. The listener, if set, then gets an empty string
                    // with flag 1, while DoubleRec sends frame data with flag 0.
                    faceCapture.Unit();
                    if (FaceMarager.MicroImage != null)
                    {
                        FaceMarager.MicroImage(string.Empty, 1);
                    }
                }

                GC.Collect();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.FaceUsbDataProcess()方法异常！", ex);

            }
        }

        /// <summary>
        /// 本地回调函数
        /// </summary>
        /// <param name="imgArr">指向LPXImage结构体的指针，直接读取图像的相关属性和图像数据</param>
        /// <param name="faceCnt">取图帧中的人脸数量</param>
        /// <param name="capResult">RSCapResult数组的首地址，直接读取人脸的相关属性
        /// 函数返回值：0(成功)</param>
        /// <returns></returns>
        private int LocalCallBackFun(IntPtr obj, IntPtr imgArr, int faceCnt, IntPtr capResult)
        {
            // Frames are ignored once the form is disposed or capture is stopped. Every path
            // returns 0, including the catch, so the SDK always gets the success value the doc
            // comment names.
            try
            {
                if (this.Created && !this.IsDisposed && !m_judge)
                {
                    // Recovers the form pinned in FaceUsbDataProcess; Form1Obj.m_judge is checked
                    // again below because capture may stop while a frame is in progress.
                    handle = GCHandle.FromIntPtr(obj);
                    FrmMicroFace Form1Obj = (FrmMicroFace)handle.Target;

                    //原始图像转换成为第一种方法
                    image = TypeConver.ToLPXImage(imgArr);
                    //人脸数据转换成为第一种方法
                    RSCapResult[] res = TypeConver.ToRSCapResultArray(capResult, faceCnt);
                    //原始图像转换成emgu_mat
                    Mat p = new Mat();

                    // Only JPEG-encoded frames are decoded into p; for any other format p stays
                    // empty.
                    if ((image.nFormat == ImageFormat.XPF_PIX_FORMAT_BIN_JPEG))
                    {
                        CvInvoke.Imdecode(TypeConver.ToByteArray(image.pData, image.nBufLength),
                            Emgu.CV.CvEnum.LoadImageType.AnyColor, p);
                    }

                    if (faceCnt > 0)
                    {
                        // The loop runs for index 0 only, so when faceCnt is above 1 only the
                        // first reported face is cropped and judged.
                        for (int i = 0; i < 1; i++)
                        {
                            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(res[i].face_left,
                                res[i].face_top, res[i].face_width, res[i].face_height);
                            // Grows the face box by a factor of 0.5 and clips it to the frame; see
                            // ExpandRect for a worked example.
                            rectx = ExpandRect(rect, 0.5, p.Width, p.Height);

                            // An OpenCV region-of-interest header over p's pixels covering rectx,
                            // not a separate image.
                            Mat roi1 = new Mat(p, rectx);
                            // The crop is kept only while capture runs; otherwise it is cleared
                            // and its header released.
                            if (!Form1Obj.m_judge)
                            {
                                this.capture_at = res[i].capture_at;
                                this.MatImage = roi1;
                            }
                            else
                            {
                                this.capture_at = null;
                                this.MatImage = null;
                                roi1.Dispose();
                            }

                            CvInvoke.WaitKey(1);
                            // Draws a white 2-pixel frame around the expanded face area on the
                            // full frame used for the preview.
                            CvInvoke.Rectangle(p, rectx, new MCvScalar(255, 255, 255), 2);

                            _TempResult = res[i];

                            // Starts a watcher only when auto mode is on, none is running, no
                            // request is pending, capture runs and the button is enabled. Because
                            // _autoRecog_ing is reset when a watcher ends, an existing _autoTh
                            // here belongs to a finished watcher and is replaced.
                            if ((_autoRecog == true)
                                && (_autoRecog_ing == false)
                                && (Waiting == false)
                                && (m_judge == false)
                                && (this.btn_recog.Enabled == true))
                            {
                                _autoRecog_ing = true;
                                if (_autoTh == null)
                                {
                                    _autoTh = new Thread(new ThreadStart(FaceAutoRec));
                                    _autoTh.IsBackground = true;
                                    _autoTh.Start();
                                }
                                else
                                {
                                    _autoTh.Abort();
                                    _autoTh = null;
                                    _autoTh = new Thread(new ThreadStart(FaceAutoRec));
                                    _autoTh.IsBackground = true;
                                    _autoTh.Start();
                                }
                            }
                        }
                    }
                    else
                    {
                        // No face: clearing the crop makes a manual recognition click do nothing.
                        this.capture_at = null;
                        this.MatImage = null;
                    }

                    Mat resized = new Mat();
                    //调整图片大小
                    CvInvoke.Resize(p, resized, new System.Drawing.Size(this.pic_face.Width, this.pic_face.Height), 0, 0, Inter.Linear);
                    this.framResize = resized;
                    System.Drawing.Bitmap srcImage = null;

                    // While a request is pending the caption goes on a copy. The original bitmap
                    // is disposed only if a copy was actually made, since AddTextToImg returns its
                    // input on failure.
                    if (Waiting)
                    {
                        System.Drawing.Bitmap frameBmp = framResize.Bitmap;
                        srcImage
                            = AddTextToImg(frameBmp, "正在识别，请稍后...");
                        if (srcImage != frameBmp)
                        {
                            frameBmp.Dispose();
                        }
                    }
                    else
                    {
                        srcImage = framResize.Bitmap;
                    }

                    // Streaming runs only when FaceMarager.MicroImage has a listener; _isDoubleIng
                    // keeps it to one DoubleRec thread until that thread exits.
                    if ((FaceMarager.MicroImage != null)
                          && (_isDoubleIng == false)
                          && (m_judge == false))
                    {
                        _isDoubleIng = true;
                        if (_doubleTh == null)
                        {
                            _doubleTh = new Thread(new ThreadStart(DoubleRec));
                            _doubleTh.IsBackground = true;
                            _doubleTh.Start();
                        }
                        else
                        {
                            _doubleTh.Abort();
                            _doubleTh = null;
                            _doubleTh = new Thread(new ThreadStart(DoubleRec));
                            _doubleTh.IsBackground = true;
                            _doubleTh.Start();
                        }

                    }

                    // If capture stopped during this frame the background image is shown instead
                    // of the frame.
                    if (Form1Obj.m_judge)
                    {
                        this.WindowsImageShow();
                    }
                    else
                    {
                        this.SetImage(srcImage);
                    }
                    p.Dispose();
                }

                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void WindowsImageShow()
        {
            this.pic_face.Image =
                FaceRecognition.Properties.Resources.evmetor_bkg;
        }

        /// <summary>
        /// 设置图片
        /// </summary>
        /// <param name="ima"></param>
        private void SetImage(System.Drawing.Image ima)
        {
            // Does nothing before the window handle exists or after disposal. Invoke blocks the
            // calling capture thread until the UI thread has swapped the image, and the previous
            // image is disposed unless it is the same object.
            try
            {
                if (this.Created
                    && (!this.IsDisposed))
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<System.Drawing.Image>(this.SetImage), new object[] { ima });
                    }
                    else
                    {
                        System.Drawing.Image old = this.pic_face.Image;
                        this.pic_face.Image = ima;
                        if (old != null && old != ima)
                        {
                            old.Dispose();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.SetImage方法异常", ex);
            }

        }

        /// <summary>
        /// 记录消息
        /// </summary>
        /// <param name="msg"></param>
        private void SetMsg(string msg)
        {
            // Messages go only to the log file, written on the UI thread; nothing is shown on
            // screen.
            if (this.Created
                && (!this.IsDisposed))
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<string>(this.SetMsg), new object[] { msg });
                }
                else
                {
                    LogWriter.WriteLog(msg);
                }
            }
        }

        /// <summary>
        /// 开始人脸识别
        /// </summary>
        /// <param name="str"></param>
        private void FaceRecog(string str)
        {
            try
            {
                // Called from the FaceAutoRec thread; it re-invokes itself on the UI thread so
                // btn_recog_Click, which reads and changes btn_recog, runs there. Its argument is
                // ignored, and exceptions are swallowed.
                if (this.Created
                    && (!this.IsDisposed))
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<string>(this.FaceRecog), new object[] { "" });
                    }
                    else
                    {
                        this.btn_recog_Click(null, null);
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// 获取目标矩形
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="multiple"></param>
        /// <param name="imageWidth"></param>
        /// <param name="imageHeight"></param>
        /// <returns></returns>
        private System.Drawing.Rectangle ExpandRect(System.Drawing.Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            // Widens the box by 0.7*multiple of its width on the left and multiple of its height
            // on top, and grows both sides by 1.5*multiple. Example with (200,100,100,120) and
            // 0.5: X=200-35=165, Y=100-60=40, W=175, H=210, which leaves 40 px right and 30 px
            // below.
            try
            {
                System.Drawing.Rectangle newRect = new System.Drawing.Rectangle();

                newRect.X = rect.X - (int)((rect.Width) * 0.7 * multiple);
                newRect.Y = rect.Y - (int)((rect.Height) * multiple);
                newRect.Width = (int)(rect.Width * (1 + 1.5 * multiple));
                newRect.Height = (int)(rect.Height * (1 + 1.5 * multiple));

                // A box starting at or past the right or bottom edge has nothing to crop, so an
                // empty rectangle is returned.
                if ((imageWidth <= newRect.X) || (imageHeight <= newRect.Y))
                {
                    return new System.Drawing.Rectangle(0, 0, 0, 0);
                }

                // Negative origins are moved to 0 without shrinking the size, so the far edge is
                // then clipped by the checks below.
                if (newRect.X < 0)
                {
                    newRect.X = 0;
                }
                if (newRect.Y < 0)
                {
                    newRect.Y = 0;
                }
                // Overhang is cut so the box ends one pixel inside the image: with imageWidth 640,
                // X=600 and W=175, W becomes 39.
                if ((newRect.X + newRect.Width) > imageWidth)
                {
                    newRect.Width = imageWidth - newRect.X - 1;
                }
                if ((newRect.Y + newRect.Height) > imageHeight)
                {
                    newRect.Height = imageHeight - newRect.Y - 1;
                }

                return newRect;
            }
            catch (Exception ex)
            {
                // Any exception yields an empty rectangle.
                LogWriter.WriteErrLog("FrmMicroFace.ExpandRect方法异常", ex);
                return new System.Drawing.Rectangle();
            }

        }

        /// <summary>
        ///  人脸识别（第三种）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_recog_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against no face, stopped capture and a request already pending. Waiting
                // and the disabled button are set before the async work, and CallBack undoes both.
                if (this.MatImage == null)
                {
                    return;
                }

                if (m_judge)
                {
                    return;
                }

                if (Waiting)
                {
                    return;
                }
                Waiting = true;
                this.btn_recog.Enabled = false;




                // Runs on a pool thread started by BeginInvoke below, so the portal call does not
                // block the UI.
                Action<string> SubmitBegin = new Action<string>((param) =>
                {
                    try
                    {
                        if (this.Created && (!this.IsDisposed))
                        {

                            Guid guid = Guid.NewGuid();
                            strGUID = Guid.NewGuid().ToString();

                            strGUID = HttpClient.GetMD5(strGUID);

                            // The crop is saved as MicroFaceLog/yyyy-MM-dd/yyyyMMddHHmmssfff.jpg
                            // under the base directory, with missing folders created first; Load
                            // clears a MicroFaceLog folder under Application.StartupPath.
                            string DirectoryInfo =
                                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog");
                            string Directory =
                                Path.Combine(DirectoryInfo, DateTime.Now.ToString("yyyy-MM-dd"));
                            string name = Path.Combine(Directory, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
                            if (!System.IO.Directory.Exists(DirectoryInfo))
                            {
                                System.IO.Directory.CreateDirectory(DirectoryInfo);

                            }
                            if (!System.IO.Directory.Exists(Directory))
                            {
                                System.IO.Directory.CreateDirectory(Directory);
                            }

                            // The crop is written to disk and read back with Imread, so mat is a
                            // standalone image loaded from that file rather than a view over the
                            // live frame.
                            this.MatImage.Bitmap.Save(name);
                            Emgu.CV.Mat mat = CvInvoke.Imread(name);

                            // The shared dictionaries are emptied and then hold only this request:
                            // its image under strGUID and its capture value under "capture_at".
                            FaceRecognition.Model.MicroDictionary.MicroDicMat.Clear();
                            FaceRecognition.Model.MicroDictionary.MicroDicMat.Add(strGUID, mat);
                            FaceRecognition.Model.MicroDictionary.MicroDicCap.Clear();
                            FaceRecognition.Model.MicroDictionary.MicroDicCap.Add("capture_at", this.capture_at);
                            string str = string.Empty;
                            int error = 0;

                            RSFaceSDK_EX.FacePortalSDK portal = new RSFaceSDK_EX.FacePortalSDK();

                            LogWriter.WriteLog("人脸识别请求开始\r\n----------------------------------");
                            // str receives the matched person id, as the log line below labels it,
                            // and error receives a detail code for the failure messages.
                            int ret_portal_recog =
                                portal.PortalRecognition(rsHandle,
                                mat,
                                this.SettingData,
                                capture_at,
                                ref str,
                                ref error);
                            this.RetValue = ret_portal_recog;
                            LogWriter.WriteLog(string.Format(
                                "人脸识别请求结束，return_value: {0},person_uuid: {1}"
                                + "\r\n----------------------------------",
                                ret_portal_recog,
                                str));
                            // Codes -1 to -4 log a message with the error detail and then fall
                            // through to the callback. -100 clears str and returns at once, and
                            // other codes, 0 included, pass str on.
                            switch (ret_portal_recog)
                            {
                                case 0: break;
                                case -1:
                                    {
                                        SetMsg("初始化用户失败，请检查用户名和密码是否正确！" + error);
                                    }
                                    break;
                                case -2:
                                    {
                                        SetMsg("rsFacePortalRegisterDevice方法出错! " + error);
                                    }
                                    break;
                                case -3:
                                    {
                                        SetMsg("rsFacePortalRecognition方法出错! " + error);
                                    }
                                    break;
                                case -4:
                                    {
                                        SetMsg("rsFacePortalLogout方法出错! " + error);
                                    }
                                    break;
                                case -100:
                                    {
                                        str = string.Empty;
                                        // RetValue is -100 here, so CallBack leaves ResultData
                                        // unchanged and only re-enables recognition.
                                        callBack.Invoke(string.Empty);
                                        return;
                                    }
                            }

                            if (!string.IsNullOrEmpty(str))
                            {
                                callBack.Invoke(str);

                            }
                            else
                            {
                                callBack.Invoke(string.Empty);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("人脸识别方法出错!", ex);
                        // The empty callback still runs, so Waiting is reset and the button comes
                        // back after a failure.
                        callBack.Invoke(string.Empty);
                    }

                });

                SubmitBegin.BeginInvoke(string.Empty, null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 委托回调 结束
        /// </summary>
        /// <param name="person_uuid"></param>
        private void CallBack(string person_uuid)
        {
            // Finishes a request on the UI thread. On code 0 it sets FaceID to the returned id, or
            // to strGUID when none came back, and sets PicUrl to strGUID. For example, code 0 with
            // an empty id outside registration mode stores strGUID but keeps the form open for
            // another try.
            try
            {
                if (this.Created && (!this.IsDisposed))
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<string>(this.CallBack), new object[] { person_uuid });
                    }
                    else
                    {
                        //注册成功或者识别成功
                        if (this.RetValue == 0)
                        {
                            if (!string.IsNullOrEmpty(person_uuid))
                                _resultData.FaceID = person_uuid;
                            else
                                _resultData.FaceID = strGUID;
                            _resultData.PicUrl = strGUID;
                        }
                        // A returned id, or any reply in registration mode, stops capture and
                        // closes the form through btnCancel_Click.
                        if (!string.IsNullOrEmpty(person_uuid) || this._isreg)
                        {
                            btnCancel_Click(null, null);
                        }
                        this.Waiting = false;
                        this.btn_recog.Enabled = true;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 自动识别线程
        /// </summary>
        private void FaceAutoRec()
        {
            // Polls the latest face result every 100 ms. The first frame that passes the quality,
            // size and position tests triggers one recognition, and the watcher exits after a
            // 5-second pause or as soon as capture stops or the form is gone.
            try
            {
                while (true)
                {
                    if ((this.Created == false)
                        || (this.IsDisposed == true)
                        || (m_judge))
                    {
                        break;
                    }
                    Thread.Sleep(100);
                    RSCapResult _Result = _TempResult;
                    // Example: front 0.95, blur 0.05, a 150x180 face and rectx inside _targetAngle
                    // passes; front 0.85 fails.
                    if ((_Result.face_front > _FaceFont)
                         && (_Result.face_blur < _FaceBlur)
                         && (_Result.face_height > _minHeight)
                         && (_Result.face_width > _minWidth)
                         && (_Result.face_height < _maxHeight)
                         && (_Result.face_width < _maxWidth)
                         && (_targetAngle.Contains(rectx))
                         )
                    {
                        FaceRecog(string.Empty);
                        // Sleeping keeps _autoRecog_ing true, so the callback cannot start a new
                        // watcher for 5 seconds after a request.
                        Thread.Sleep(5000);
                        break;
                    }

                }
                // Clearing the flag lets the next frame with a face start a fresh watcher.
                this._autoRecog_ing = false;
            }
            catch
            {
            }

        }

        /// <summary>
        /// About every 80 ms it encodes the latest scaled frame as PNG and hands it as Base64 to
        /// FaceMarager.MicroImage with flag 0, until m_judge turns true.
        /// </summary>
        private void DoubleRec()
        {
            try
            {
                while (true)
                {
                    if (m_judge)
                    {
                        break;
                    }
                    Thread.Sleep(80);
                    byte[] buff = null;
                    
                    if (!this.image.Equals(null))
                    {
                        using (MemoryStream m = new MemoryStream())
                        {
                            this.framResize.Bitmap
                                 .Save(m, System.Drawing.Imaging.ImageFormat.Png);
                            buff = new byte[m.Length];
                            m.Position = 0;
                            m.Read(buff, 0, buff.Length);
                        }

                    }
                    string faceimg = Convert.ToBase64String(buff);

                    FaceMarager.MicroImage(faceimg, 0);
                }
                // Reached only when the loop ends normally; it lets the callback start a new
                // streaming thread later.
                this._isDoubleIng = false;
            }
            catch
            {

            }

        }

        /// <summary>
        /// Returns a copy of the frame with a box at a fixed position (331,255, 206x40 px), filled
        /// in the form's blue, and the text centred in white 9-pt type. Empty text or any exception
        /// returns the input bitmap itself, which callers check before disposing.
        /// </summary>
        private System.Drawing.Bitmap AddTextToImg(System.Drawing.Bitmap image, string text)
        {
            try
            {
                if (text == string.Empty)
                {
                    return image;
                }

                Bitmap newBitmap = new Bitmap(image, image.Width, image.Height);
                Graphics g = Graphics.FromImage(newBitmap);

                float emSized = 9;

                //分别设置水平和垂直居中
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                //封装全部文本信息
                float who_left = 331F;
                float who_top = 255F;
                float who_width = 206F;
                float who_height = 40F;
                RectangleF textArea1 = new RectangleF(who_left, who_top, who_width, who_height);
                Font emFont = new Font("宋体", emSized, FontStyle.Regular);
                Brush brs = new SolidBrush(System.Drawing.Color.White);
                Brush brs1 = new SolidBrush(System.Drawing.Color.FromArgb(92, 192, 254));
                g.FillRectangle(brs1, who_left, who_top, who_width, who_height);
                g.DrawString(text, emFont, brs, textArea1, sf);

                return newBitmap;
            }
            catch
            {
                return image;
            }
        }

        /// <summary>
        /// 清空目录
        /// </summary>
        /// <param name="srcPath"></param>
        private void DelectDir(string srcPath)
        {
            // Deletes every file and subfolder inside srcPath but keeps srcPath itself. A missing
            // folder is a no-op, and the first failed delete stops the rest and is logged.
            try
            {
                if (!Directory.Exists(srcPath))
                {
                    return;
                }
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);          //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(i.FullName);      //删除指定文件
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.DelectDir方法出错：", ex);
            }
        }

        /// <summary>
        /// Counts in _waitingCount about once per second while Waiting is true, then clears
        /// _treadWait.
        /// </summary>
        private void ThreadWaiting()
        {
            try
            {
                this._waitingCount = 0;
                while (Waiting)
                {
                    _waitingCount++;
                    Thread.Sleep(1000);
                }
                _treadWait = false;
            }
            catch
            {

            }
        }

    }
}
