using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Emgu.CV;
using FaceRecognition.Model;

namespace RSFaceSDK_EX
{
    /// <summary>
    /// 阅面人脸平台 SDK（FacePortal.dll）：登录、设备注册、人脸识别、注销
    /// </summary>
    public class FacePortalSDK
    {
        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalLogin(out IntPtr rsHandle, ref admin_s admin);

        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalRegisterDevice(IntPtr rsHandle, ref device_s device);

        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalRecognition(IntPtr rsHandle, ref recog_param_s param, ref recog_result_s result);

        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalLogout(ref IntPtr rsHandle);

        /// <summary>
        /// 识别人脸。rsHandle 为空时以配置的账号登录（结束后注销）。
        /// 返回 0 成功；-1 登录失败，-2 设备注册失败，-3 识别失败，-4 注销失败（error 为 SDK 错误码）；-100 无图像。
        /// </summary>
        internal int PortalRecognition(IntPtr rsHandle, Mat mat, FaceSettingData setting, string captureAt, ref string personUuid, ref int error)
        {
            // An empty Mat returns -100 before any login.
            if (mat == null || mat.Width == 0)
            {
                return -100;
            }
            // A handle supplied by the caller is never logged out here. Logout applies only to a
            // login made by this call.
            bool ownLogin = rsHandle == IntPtr.Zero;
            if (ownLogin)
            {
                error = Login(setting, out rsHandle);
                if (error != 0)
                {
                    return -1;
                }
            }
            // This is the unmanaged JPEG copy for the SDK. The finally block frees it on every
            // exit, including the -2 and -3 returns.
            IntPtr jpeg = IntPtr.Zero;
            try
            {
                device_s device = ToDevice(setting);
                error = rsFacePortalRegisterDevice(rsHandle, ref device);
                if (error != 0)
                {
                    return -2;
                }
                byte[] data;
                using (MemoryStream ms = new MemoryStream())
                using (var bmp = mat.Bitmap)
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    data = ms.ToArray();
                }
                jpeg = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, jpeg, data.Length);
                recog_param_s param = new recog_param_s();
                // A null captureAt uses the current local time.
                param.capture_at = captureAt ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                param.mac_address = setting.DeviceId;
                param.img_width = mat.Width;
                param.img_height = mat.Height;
                // The whole frame is passed as the face, so the face size equals the image size.
                param.face_width = mat.Width;
                param.face_height = mat.Height;
                param.face_image = new LPXImages { nWidth = mat.Width, nHeight = mat.Height, nFormat = ImageFormats.XPF_PIX_FORMAT_BIN_JPEG, nBufLength = data.Length, pData = jpeg };
                recog_result_s result = new recog_result_s();
                error = rsFacePortalRecognition(rsHandle, ref param, ref result);
                if (error != 0)
                {
                    return -3;
                }
                // personUuid is set only on success; otherwise it keeps the caller's value.
                personUuid = result.person_uuid;
            }
            finally
            {
                if (jpeg != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(jpeg);
                }
            }
            if (ownLogin)
            {
                error = rsFacePortalLogout(ref rsHandle);
                if (error != 0)
                {
                    return -4;
                }
            }
            return 0;
        }

        /// <summary>
        /// 在平台注册本设备（设备编号 DeviceId、门店 ShopId），0 成功
        /// </summary>
        internal int RegisterDevice(FaceSettingData setting, ref string msg)
        {
            IntPtr handle;
            int ret = Login(setting, out handle);
            if (ret != 0)
            {
                msg = "平台登录失败:" + ret;
                return ret;
            }
            device_s device = ToDevice(setting);
            ret = rsFacePortalRegisterDevice(handle, ref device);
            msg = ret == 0 ? "硬件注册成功" : "硬件注册失败:" + ret;
            // Logs out whatever the registration result, and the logout code is ignored.
            rsFacePortalLogout(ref handle);
            return ret;
        }

        private static int Login(FaceSettingData setting, out IntPtr handle)
        {
            admin_s admin = new admin_s();
            admin.phone = setting.Acc;
            admin.password = setting.Pwd;
            return rsFacePortalLogin(out handle, ref admin);
        }

        private static device_s ToDevice(FaceSettingData setting)
        {
            device_s device = new device_s();
            // DeviceId is used both as the device name and as its MAC address.
            device.name = setting.DeviceId;
            device.mac_address = setting.DeviceId;
            device.device_type = setting.DeviceType.ToString();
            int shopId;
            // A non-numeric ShopId becomes 0; for example, "S1" gives a shop_id of 0.
            int.TryParse(setting.ShopId, out shopId);
            device.shop_id = shopId;
            return device;
        }
    }
}
