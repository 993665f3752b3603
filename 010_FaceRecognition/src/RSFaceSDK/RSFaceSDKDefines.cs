/*
 * Declares the managed shapes passed to a native face-capture library: a pixel-format enum, an
 * image descriptor, a per-face capture result and a StdCall callback type for captured frames.
 */
using System;
using System.Runtime.InteropServices;


namespace RSFaceSDK
{
    public enum ImageFormat
    {
        XPF_PIX_FORMAT_GRAY = 0,      // gray                 
        XPF_PIX_FORMAT_BGR888 = 1,    // RGB, Windows order   
        XPF_PIX_FORMAT_NV21 = 2,      // YUV420sp             
        XPF_PIX_FORMAT_BGRA8888 = 3,  // BGRA                 
        XPF_PIX_FORMAT_NV12 = 4,      // YUV420sp             
        XPF_PIX_FORMAT_YUV_I420 = 5,  // Android I420         
        XPF_PIX_FORMAT_YV12 = 6,      // PC 420               
        XPF_PIX_FORMAT_YUV_422P = 7,  // YUV422P              
        XPF_PIX_FORMAT_BIN_JPEG = 8,  // JPEE Buffer          
        XPF_PIX_FORMAT_BIN_PNG = 9    // PNG buffer           
    }

    /// <summary>
    /// Fields are laid out sequentially in declaration order to match the native struct; pData is a
    /// bare IntPtr to unmanaged pixel memory, and nothing in this struct frees it.
    /// </summary>
    public struct LPXImage
    {
        public Int32 nWidth;
        public Int32 nHeight;
        public Int32 nPitch;
        public ImageFormat nFormat;
        public Int32 nBufLength;
        public IntPtr pData;
    };

    public struct RSCapResult
    {
        public int version;

        /// <summary>
        /// ByValTStr with SizeConst 64 embeds a fixed 64-character buffer inline, so at most 63
        /// characters plus the terminator fit.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string uuid;           //视频流UUID

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string capture_at;
        /* < 图片采集时间（yyyy-mm-dd HH:MM:SS）。*/

        public Int32 track_id;     //人脸的tid，目前该参数还为实现。

        public Int32 direction;    //人脸角度

        public Int32 img_width;     //输入图片的宽

        public Int32 img_height;    //输入图片的高

        public Int32 face_left;     //矩形框左上坐标。百分比坐标，[0, 1000]

        public Int32 face_top;      //矩形框左上坐标。百分比坐标，[0, 1000]

        public Int32 face_width;    //矩形框宽度。点的绝对坐标。

        public Int32 face_height;   //矩形框高度。点的绝对坐标。

        public float face_score;        //置信度。

        public float face_front ;  //人脸相对于镜头的倾斜角度（俯仰角）。单位：度；区间：[-45, 45]。
        
        public float face_blur;       //模糊度。区间：[0, 1]。越接近于1 越模糊, 一般认为0.3为不模糊，0.6为模糊。

        public Int32 face_age;        // 年龄。

        public Int32 face_gender;     // 性别。0：男，1：女。

        public Int32 face_liveness;    // 人脸抓拍筛选结果值。0：丢弃，1：非丢弃。

        public float confidence_value; //置信度值。 值越大说明用户图片与客户人脸匹配度越高。
    };

    /// <summary>
    /// If native code keeps this callback, the managed delegate must stay referenced; otherwise
    /// garbage collection can free it while native code still calls it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int CapFrameCallBackFun(IntPtr obj, IntPtr imgArr, int faceCnt, IntPtr capResult);
}
