/*
 * Drives a face-capture camera through a native capture SDK and turns detected faces into
 * recognition requests whose result is delivered through a callback. CameraOpen starts a worker
 * thread that registers LocalCallBackFun with the SDK; the SDK then calls it per frame with the
 * image and face results. For the first detected face, that callback crops an enlarged face region
 * into MatImage and, when auto recognition is idle, starts FaceAutoRec on a new thread.
 * FaceAutoRec applies quality, size and position thresholds before calling CameraRecog.
 * CameraRecog saves the crop, publishes it through MicroDictionary on an asynchronous delegate,
 * then reports through CallBack, which fills ResultData and may close the camera. The flags
 * m_judge, Waiting and _autoRecog_ing are shared between the capture thread, the SDK callback and
 * the recognition threads without locking.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using FaceRecognition.Common;
using FaceRecognition.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RSFaceSDK;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace FaceRecognition
{
    public class MicroFaceNoWindows
    {
        #region 底层变量
        /// <summary>
        /// True while the camera is not running; CameraOpen flips it, and the capture loop in
        /// FaceUsbDataProcess runs only while it is false.
        /// </summary>
        bool m_judge = true;
        IntPtr rsHandle;
        bool isLoginOK;

        /// <summary>
        /// Native login/logout entry points of FacePortal.dll; login writes the session handle into
        /// its out parameter.
        /// </summary>
        [DllImport("FacePortal.dll", EntryPoint = "rsFacePortalLogin", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogin(out IntPtr rsHandle, ref RSFaceSDK_EX.admin_s admin);

        [DllImport("FacePortal.dll", EntryPoint = "rsFacePortalLogout", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogout(ref IntPtr rsHandle);
        #endregion 

        #region 高层调用方法

        /// <summary>
        /// 初始化识别结果与自动识别状态
        /// </summary>
        public MicroFaceNoWindows()
        {
            _resultData = new FaceData();
            callBack = CallBack;
            // _isreg decides whether recognition runs automatically from frames (false) or not at
            // all (true).
            if (_isreg)
            {
                _autoRecog = false;
                return;
            }
            _autoRecog = true;
        }
        Thread m_thread;
        /// <summary>
        /// 摄像头开启
        /// </summary>
        public void CameraOpen()
        {
            // Any exception from thread creation is swallowed, so the caller gets no failure
            // signal.
            try
            {
                // Acts as a toggle: a first call starts capture, a second call sets m_judge back
                // to true, which ends the capture loop.
                if (m_judge)
                {
                    m_judge = false;
                    //打开摄像头
                    m_thread = new Thread(FaceUsbDataProcess);
                    m_thread.Start();
                    m_thread.IsBackground = true;
                }
                else
                {
                    m_judge = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// 人脸识别
        /// </summary>
        /// <returns></returns>
        private void CameraRecog()
        {
            //识别时如果没图片返回照片不满足条件提示重新识别
            Mat faceImage = MatImage;
            // Nothing is sent when no face crop is currently held, for example when the last frame
            // had no face.
            if (faceImage == null)
            {
                return;
            }
            // A crop can remain from before the camera was stopped, so the running state is
            // checked as well.
            if (m_judge) return; //未开摄像头直接返回

            //识别需要摄像头开启状态，并且人脸照片是可用的
            Waiting = true;
            // Runs via BeginInvoke so the SDK frame callback and the auto-recognition thread are
            // not blocked by disk I/O and the request.
            Action<string> wcfExec = delegate(string e)
            {
                Guid mGuid = Guid.NewGuid();
                // strGUID is a fresh GUID hashed with HttpClient.GetMD5; it keys the image entry
                // and later becomes PicUrl, or FaceID when no person is returned.
                strGUID = Guid.NewGuid().ToString();
                strGUID = HttpClient.GetMD5(strGUID);
                // Images are archived under StartupPath\MicroFaceLog\yyyy-MM-dd, with the
                // directories created on first use each day.
                if (!Directory.Exists(Application.StartupPath + "\\MicroFaceLog"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\MicroFaceLog");
                }
                if (!Directory.Exists(Application.StartupPath + "\\MicroFaceLog\\" + DateTime.Now.ToString("yyyy-MM-dd")))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\MicroFaceLog\\" + DateTime.Now.ToString("yyyy-MM-dd"));
                }
                Image bmp = faceImage.Bitmap;
                // The file name has millisecond precision, e.g. 20240101093015123.jpg, so two
                // requests in the same millisecond would share a path.
                var imgPath = Application.StartupPath + "\\MicroFaceLog\\" + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                bmp.Save(imgPath);
                // The crop is read back from disk as a 3-channel colour Mat rather than reusing
                // faceImage.
                Mat m_ImageAdd = CvInvoke.Imread(imgPath, LoadImageType.Color);
                // Both dictionaries are cleared first, so each holds exactly one entry: the
                // current image under strGUID and its capture time under "capture_at".
                MicroDictionary.MicroDicMat.Clear();
                MicroDictionary.MicroDicMat.Add(strGUID, m_ImageAdd);
                MicroDictionary.MicroDicCap.Clear();
                MicroDictionary.MicroDicCap.Add("capture_at", capture_at);
                string person_uuid = string.Empty;
                new RSFaceSDK_EX.FacePortalSDK();
                int returnValue = 0;

                LogWriter.WriteLog("return_value: " + returnValue + ",person_uuid: " + person_uuid, false);
                // Negative codes map to login, hardware, recognition and logout failures; 0 means
                // success and logs nothing extra.
                switch (returnValue)
                {
                    case -1:
                        LogWriter.WriteLog("初始化用户失败，请检查用户名和密码是否正确! -1", false);
                        break;
                    case -2:
                        LogWriter.WriteLog("初始化硬件失败! -2", false);
                        break;
                    case -3:
                        LogWriter.WriteLog("识别人脸方法出错! -3", false);
                        break;
                    case -4:
                        LogWriter.WriteLog("Logout方法出错! -4", false);
                        break;
                    case 0:
                        break;
                    default:
                        LogWriter.WriteLog("人脸识别请求异常!", false);
                        break;
                }
                // CallBack reads person_uuid.Length, so null is normalised to empty here.
                if (person_uuid == null)
                {
                    person_uuid = string.Empty;
                }
                callBack(person_uuid);
            };
            wcfExec.BeginInvoke("", null, null);
        }

        /// <summary>
        /// 关闭摄像头
        /// </summary>
        private void CameraClose()
        {
            // Calling CameraOpen while running flips m_judge to true, which stops the capture loop
            // and releases the SDK.
            if (!m_judge)
            {
                CameraOpen();
            }
            _isClosed = true;
        }

        #endregion

        #region 微软USB摄像头处理方法


        /// <summary>
        /// Held in a field so the delegate passed to native code stays referenced by this instance.
        /// </summary>
        RSFaceSDK.CapFrameCallBackFun CapFrameCall = null;

        FaceData _resultData;
        internal FaceData ResultData
        {
            get
            {
                return _resultData;
            }
        }
        internal FaceSettingData SettingData { get; set; }

        internal System.Drawing.Point NewLocation { get; set; }

        internal System.Drawing.Image CaptureAt { get; set; }

        System.Action<string> callBack;


        /// <summary>
        /// Static, so a second instance opening a camera overwrites it.
        /// </summary>
        static GCHandle handle;

        /// <summary>
        /// Waiting is true from the start of a recognition until CallBack runs; _autoRecog_ing
        /// blocks new auto-recognition threads while one is active; rectx is the last expanded face
        /// rectangle.
        /// </summary>
        bool _isreg;
        bool Waiting;
        bool _isClosed;
        Thread _autoTh;
        bool _autoRecog;
        bool _autoRecog_ing;
        Rectangle rectx;

        /// <summary>
        /// 摄像头USB视频获取逻辑处理
        /// </summary>
        private void FaceUsbDataProcess()
        {
            try
            {

                // The SDK receives the callback plus a GCHandle pointer to this instance, which
                // LocalCallBackFun turns back into the object.
                CapFrameCall = LocalCallBackFun;
                RSFaceSDK.RSFaceCaptureSDK faceCaptureSDK = new RSFaceSDK.RSFaceCaptureSDK(CapFrameCall);

                handle = GCHandle.Alloc(this);
                IntPtr obj = GCHandle.ToIntPtr(handle);
                // A non-zero result skips the wait loop, so capture ends immediately without
                // calling Unit.
                int rst = faceCaptureSDK.StartFaceCapture(obj);
                
                if (rst == 0)
                {
                    // Spins on m_judge until CameraOpen or CameraClose sets it to true; only then
                    // is the SDK shut down with Unit.
                    while (!m_judge)
                    {
                        continue;
                    }
                    faceCaptureSDK.Unit();
                }
                GC.Collect();
            }
            catch (Exception e)
            {
            }
        }
        string capture_at = string.Empty;

        /// <summary>
        /// 人脸抓取回调函数
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="imgArr"></param>
        /// <param name="faceCnt"></param>
        /// <param name="capResult"></param>
        /// <returns></returns>
        private int LocalCallBackFun(IntPtr obj, IntPtr imgArr, int faceCnt, IntPtr capResult)
        {
            try
            {
                // Recovers the instance from the pointer handed to StartFaceCapture.
                GCHandle handleLocal = GCHandle.FromIntPtr(obj);
                MicroFaceNoWindows CustomGCHandle = (MicroFaceNoWindows)handleLocal.Target;
                LPXImage xImage;
                RSCapResult[] rsCapResultArray;
                xImage = TypeConver.ToLPXImage(imgArr);
                rsCapResultArray = TypeConver.ToRSCapResultArray(capResult, faceCnt);
                var bmp = new Mat();
                // Only JPEG frames are decoded; for other formats bmp stays empty.
                if (xImage.nFormat == ImageFormat.XPF_PIX_FORMAT_BIN_JPEG)
                {
                    byte[] image = TypeConver.ToByteArray(xImage.pData, xImage.nBufLength);
                    CvInvoke.Imdecode(image, LoadImageType.Color, bmp);
                }
                if (faceCnt > 0)
                {
                    // Only the first face result is used even when faceCnt is larger.
                    for (int i = 0; i < 1; i++)
                    {
                        Rectangle rectTemp = new Rectangle(rsCapResultArray[i].face_left, rsCapResultArray[i].face_top, rsCapResultArray[i].face_width, rsCapResultArray[i].face_height);
                        // Enlarges the face box by the factor 0.5 and clips it to the frame; see
                        // ExpandRect.
                        rectx = ExpandRect(rectTemp, 0.5, bmp.Width, bmp.Height);
                        Mat matTemp = new Mat(bmp, rectx);
                        // The crop is kept only while the camera is running; otherwise it is
                        // released and the shared state cleared.
                        if (!m_judge)
                        {
                            capture_at = rsCapResultArray[i].capture_at;
                            MatImage = matTemp;
                        }
                        else
                        {
                            capture_at = null;
                            MatImage = null;
                            matTemp.Dispose();
                        }

                        CvInvoke.WaitKey(1);
                        CvInvoke.Rectangle(bmp, rectx, new MCvScalar(255.0, 255.0, 255.0), 2);
                        // At most one FaceAutoRec thread runs at a time; the flag is reset by
                        // FaceAutoRec itself when it finishes.
                        if (_autoRecog && !_autoRecog_ing)
                        {
                            _autoRecog_ing = true;
                            if (_autoTh == null)
                            {
                                _autoTh = new Thread(FaceAutoRec);
                                _autoTh.IsBackground = true;
                                _autoTh.Start(rsCapResultArray[i]);
                            }
                            else
                            {
                                // Replaces an earlier thread object; Thread.Abort is only
                                // supported on .NET Framework.
                                _autoTh.Abort();
                                _autoTh = null;
                                _autoTh = new Thread(FaceAutoRec);
                                _autoTh.IsBackground = true;
                                _autoTh.Start(rsCapResultArray[i]);
                            }
                        }
                    }
                }
                else
                {
                    // Frames without a face clear the crop, so CameraRecog has nothing to send.
                    capture_at = null;
                    MatImage = null;
                }

                var bmpNew = new Mat();
                // Scales the annotated frame to 861x526, the size AddTextToImg's fixed box
                // coordinates are laid out for.
                CvInvoke.Resize(bmp, bmpNew, new System.Drawing.Size(861, 526));
                if (Waiting)
                {
                    AddTextToImg(bmpNew.Bitmap, "正在识别，请稍后...");
                }
                // The overlay result is not kept; both Mats are disposed before returning.
                bmpNew.Dispose();
                bmp.Dispose();

                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        private Bitmap AddTextToImg(Bitmap image, string text)
        {
            // An empty string returns the input bitmap itself rather than a copy.
            if (text == string.Empty)
            {
                return image;
            }
            // Draws on a copy, leaving the input bitmap unchanged.
            Bitmap bmp = new Bitmap(image, image.Width, image.Height);
            Graphics g = Graphics.FromImage(bmp);
            float fontsize = 9;
            System.Drawing.StringFormat strFormat = new System.Drawing.StringFormat();
            strFormat.Alignment = System.Drawing.StringAlignment.Center;
            strFormat.LineAlignment = System.Drawing.StringAlignment.Center;


            // Fixed 206x40 box at (331,255), filled light blue, with white 9pt text centred in it.
            float rx = 331;
            float ry = 255;
            float rw = 206;
            float rh = 40;
            RectangleF r1 = new RectangleF(rx, ry, rw, rh);
            System.Drawing.Font font = new System.Drawing.Font("宋体", fontsize, System.Drawing.FontStyle.Regular);

            Brush bush = new SolidBrush(System.Drawing.Color.White);
            Brush fillColor = new SolidBrush(System.Drawing.Color.FromArgb(92, 192, 254));

            g.FillRectangle(fillColor, rx, ry, rw, rh);
            g.DrawString(text, font, bush, r1, strFormat);

            return bmp;
        }
        /// <summary>
        /// 人脸自动识别
        /// </summary>
        private void FaceAutoRec(object CapResult)
        {
            // Accepts a face only if frontality is above 0.9, blur below 0.1, and width and height
            // each strictly between 100 and 400.
            RSCapResult Result = (RSCapResult)CapResult;
            if (Result.face_front > 0.9 && Result.face_blur < 0.1
                && Result.face_height > _minHeight && Result.face_width > _minWidth
                && Result.face_height < _maxHeight && Result.face_width < _maxWidth)
            {
                // The whole expanded face box must lie inside the region x 420–1500, y 0–1080;
                // rectx is read here, so it may already reflect a later frame.
                if (_targetAngle.Contains(rectx))
                {
                    CameraRecog();
                    // Keeps _autoRecog_ing true for 5 seconds, so frames in that window start no
                    // new recognition.
                    Thread.Sleep(5000);
                }
            }
            _autoRecog_ing = false;
        }

        int _minHeight = 100;
        int _minWidth = 100;
        int _maxHeight = 400;
        int _maxWidth = 400;
        Rectangle _targetAngle = new Rectangle(420, 0, 1080, 1080);

        public bool Isreg
        {
            get
            {
                return _isreg;
            }
            set
            {
                _isreg = value;
            }
        }
        public bool IsClosed
        {
            get
            {
                return _isClosed;
            }
            set
            {
                _isClosed = value;
            }
        }
        Emgu.CV.Mat MatImage;
        int RetValue;
        string strGUID;

        /// <summary>
        /// 扩大获取的人脸框
        /// </summary>
        /// <param name="rect">人脸框坐标</param>
        /// <param name="multiple">变化系数</param>
        /// <param name="imageWidth">图像宽度</param>
        /// <param name="imageHeight">图像高度</param>
        private Rectangle ExpandRect(Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            try
            {
                Rectangle newRect = new Rectangle();
                // Grows left by 0.35 widths and up by 0.5 heights with multiple 0.5, and to 1.75
                // times the size: a 100x100 box at (200,100) becomes 175x175 at (165,50).
                newRect.X = rect.X - (int)(rect.Width * 0.7 * multiple);
                newRect.Y = rect.Y - (int)(rect.Height * 1 * multiple);
                newRect.Width = (int)(rect.Width * (1 + 1.5 * multiple));
                newRect.Height = (int)(rect.Height * (1 + 1.5 * multiple));

                // A box starting at or beyond the right or bottom edge yields an empty rectangle.
                if (imageWidth <= newRect.X || imageHeight <= newRect.Y)
                {
                    return new Rectangle(0, 0, 0, 0);
                }
                if (newRect.X < 0)
                {
                    newRect.X = 0;
                }
                if (newRect.Y < 0)
                {
                    newRect.Y = 0;
                }
                // Overflow is trimmed one pixel inside the edge: with image width 300 and X 165,
                // width becomes 134.
                if (newRect.X + newRect.Width > imageWidth)
                {
                    newRect.Width = imageWidth - newRect.X-1;
                }
                if (newRect.Y + newRect.Height > imageHeight)
                {
                    newRect.Height = imageHeight - newRect.Y-1;
                }
                return newRect;
            }
            catch(Exception ex)
            {
                // Any exception also yields an empty rectangle.
                return new Rectangle();
            }
        }
        #endregion 

        #region 识别回调方法

        /// <summary>
        /// 返回结果的，做一些，页面处理
        /// </summary>
        /// <param name="person_uuid"></param>
        private void CallBack(string person_uuid)
        {
            // Clears the overlay flag set in CameraRecog.
            Waiting = false;
            if (RetValue == 0)
            {
                // Without a matched person, the generated strGUID stands in as FaceID.
                _resultData.FaceID = person_uuid.Length > 0 ? person_uuid : strGUID;
                _resultData.PicUrl = strGUID;
            }

            // A match closes the camera; in registration mode it closes after any result.
            if (person_uuid.Length > 0 || _isreg)
            {
                CameraClose();
            }
        }


        #endregion
    }
}
