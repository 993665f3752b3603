using RSFaceSDK;
using System;
using System.Runtime.InteropServices;

namespace FaceRecognition.Common
{
    /// <summary>
    /// 摄像头 SDK 回调中的非托管数据转换
    /// </summary>
    internal static class TypeConver
    {
        internal static LPXImage ToLPXImage(IntPtr ptr)
        {
            return (LPXImage)Marshal.PtrToStructure(ptr, typeof(LPXImage));
        }

        internal static RSCapResult[] ToRSCapResultArray(IntPtr ptr, int count)
        {
            var result = new RSCapResult[Math.Max(0, count)];
            int size = Marshal.SizeOf(typeof(RSCapResult));
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (RSCapResult)Marshal.PtrToStructure(new IntPtr(ptr.ToInt64() + (long)i * size), typeof(RSCapResult));
            }
            return result;
        }

        internal static byte[] ToByteArray(IntPtr ptr, int length)
        {
            var result = new byte[length];
            Marshal.Copy(ptr, result, 0, length);
            return result;
        }
    }
}
