using System;
using System.Runtime.InteropServices;

namespace RSFaceSDK
{
    /// <summary>
    /// 阅面人脸抓拍 SDK（RSFaceCapture.dll）：打开摄像头抓拍，每帧以 CapFrameCallBackFun 回调
    /// （JPEG 画面 LPXImage、人脸数、RSCapResult 数组）。
    /// </summary>
    public class RSFaceCaptureSDK
    {
        [DllImport("RSFaceCapture.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFaceCaptureInit(CapFrameCallBackFun callback, out IntPtr handle);

        [DllImport("RSFaceCapture.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFaceCaptureStart(IntPtr handle, IntPtr obj);

        [DllImport("RSFaceCapture.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFaceCaptureUnInit(ref IntPtr handle);

        // 回调委托在抓拍期间由本对象持有，防止被回收
        private readonly CapFrameCallBackFun _callback;
        private IntPtr _handle = IntPtr.Zero;

        public RSFaceCaptureSDK(CapFrameCallBackFun callback)
        {
            _callback = callback;
        }

        /// <summary>
        /// 开始抓拍，obj 原样传回回调；0 成功
        /// </summary>
        public int StartFaceCapture(IntPtr obj)
        {
            // If init returns a non-zero code, Start is not called and that code is returned.
            int ret = rsFaceCaptureInit(_callback, out _handle);
            if (ret != 0)
            {
                return ret;
            }
            return rsFaceCaptureStart(_handle, obj);
        }

        /// <summary>
        /// 停止抓拍并释放
        /// </summary>
        public void Unit()
        {
            // Repeated calls do nothing, because the handle is zeroed after release.
            if (_handle != IntPtr.Zero)
            {
                rsFaceCaptureUnInit(ref _handle);
                _handle = IntPtr.Zero;
            }
        }
    }
}
