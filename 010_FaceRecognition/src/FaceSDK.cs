/*
 * Wraps a native face-service library and adds a dictionary key-sorting helper. A request string
 * is encoded as UTF-8 into unmanaged memory and passed by pointer and byte length to the native
 * call. Only when that call returns 0 is the response buffer, which the library allocates, copied
 * back into a managed string and then handed back to the library for release. The helper rebuilds
 * a dictionary by inserting its entries in ordinal key order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Linq;

namespace FaceRecognition
{
    public class FaceSDK
    {
        #region 人脸相关DLL--------WxpayFaceSDK.dll

        /// <summary>
        /// 调用人脸服务SDK
        /// </summary>
        /// <param name="reqBuf">指向请求缓冲区的指针</param>
        /// <param name="reqSize">reqBuf长度</param>
        /// <param name="pRespBuf">指向响应缓冲区的指针</param>
        /// <param name="pRespSize">响应缓冲区大小</param>
        /// <returns>成功返回0，失败返回0以外</returns>
        [DllImport("WxpayFaceSDK.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int wxpayCallFaceService(IntPtr reqBuf, uint reqSize, out IntPtr pRespBuf, out uint pRespSize);
        
        /// <summary>
        /// 释放应答缓冲区
        /// </summary>
        /// <param name="pRespBuf">指向响应缓冲区的指针</param>
        [DllImport("WxpayFaceSDK.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int wxpayReleaseResponse(out IntPtr pRespBuf);
        #endregion

        /// <summary>
        /// 调用人脸服务
        /// </summary>
        /// <param name="req">请求内容</param>
        /// <param name="resp">应答内容</param>
        /// <returns>成功返回0，失败返回0以外</returns>
        public static int CallWxpayFaceService(String req, ref String resp)
        {
            IntPtr reqPtr;
            uint reqSize;
            IntPtr respPtr;
            uint respSize;
            int ret;
            byte[] reqUTF8Array;
            byte[] respUTF8Array;
            // The native side receives bytes, so the size passed is the UTF-8 byte count, not the
            // character count; for example "ab中" is 3 characters but 5 bytes.
            reqUTF8Array = System.Text.Encoding.UTF8.GetBytes(req);
            // The request is copied into unmanaged memory because the native call takes a raw
            // pointer; this block is freed below whether the call succeeds or fails.
            reqPtr = Marshal.AllocHGlobal(reqUTF8Array.Length);
            Marshal.Copy(reqUTF8Array, 0, reqPtr, reqUTF8Array.Length);
            reqSize = (uint)reqUTF8Array.Length;
            ret = wxpayCallFaceService(reqPtr, reqSize, out respPtr, out respSize);
            if (ret == 0)
            {
                // On a non-zero return this branch is skipped, so resp keeps whatever value the
                // caller passed in.
                respUTF8Array = new byte[respSize];
                Marshal.Copy(respPtr, respUTF8Array, 0, (int)respSize);
                resp = System.Text.Encoding.UTF8.GetString(respUTF8Array);
                // The response buffer is owned by the native library, so it is released only after
                // its bytes have been copied out.
                wxpayReleaseResponse(out respPtr);
            }
            Marshal.FreeHGlobal(reqPtr);
            return ret;
        }

        #region Dictionary按ASCII码排序

        /// <summary> 
        /// 使用 Dictionary 按Key的字母顺序(ASCII码顺序)排序
        /// </summary> 
        /// <param name="sArray">待排序的参数</param> 
        /// <returns>按Key排序后的参数</returns> 
        public static Dictionary<string, string> AsciiDictionary(Dictionary<string, string> sArray)
        {
            Dictionary<string, string> ascendingDic = new Dictionary<string, string>();
            string[] all_keys = sArray.Keys.ToArray();
            // Ordinal comparison orders by character code, so uppercase letters sort before
            // lowercase ones; for example, keys {"b","A","a"} become "A", "a", "b".
            Array.Sort(all_keys, string.CompareOrdinal);//使用了string.CompareOrdinal进行ASCII大小比较
            foreach (var key in all_keys)
            {
                string value = sArray[key];
                ascendingDic.Add(key, value);
            }
            return ascendingDic;
        }
        #endregion
    }
}
