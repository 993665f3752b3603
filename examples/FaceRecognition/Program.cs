// Example host of the FaceRecognition library (what the POS or its PowerBuilder bridge does): gets a face manager
// from FaceManagerFactory, registers a member face through FaceMaragerForPB with a picture from the camera
// stand-in (sent to the face cloud stand-in on 127.0.0.1), and asks for an Alipay face pay, which the pay
// gateway stand-in answers unpaid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Emgu.CV;
using FaceRecognition;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;

namespace FaceRecognitionExample
{
    public static class Program
    {
        public static int Main()
        {
            // 1. the host's settings and the device driver the factory picks for them
            var settings = new Dictionary<string, string> { { "DeviceType", "AliDragonfly" }, { "ComPort", "/dev/ttyS0" } };
            FaceManagerBase.LoadSettingHandler = names =>
            {
                var dic = new Dictionary<string, string>();
                foreach (var name in names)
                {
                    if (settings.ContainsKey(name)) dic[name] = settings[name];
                }
                return dic;
            };
            FaceManagerBase manager = FaceManagerFactory.GetFaceManager();
            Console.WriteLine("face manager: " + (manager == null ? "none" : manager.GetType().Name + " (" + manager.FaceDeviceName + ")"));

            // 2. a frame from the camera stand-in (it shows a still picture) registered as a member's face
            using (Bitmap picture = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.LightGray);
                    g.FillEllipse(Brushes.Peru, 110, 50, 100, 130);
                }
                picture.Save("standin_camera.jpg", ImageFormat.Jpeg);
            }
            Mat frame = new Mat();
            using (Capture camera = new Capture("standin_camera.jpg"))
            {
                camera.Retrieve(frame);
            }
            string pictureId = Guid.NewGuid().ToString("N");
            MicroDictionary.MicroDicMat[pictureId] = frame;

            using (var cloud = new FaceCloud.FaceCloudServer(18181, null))
            {
                var pb = new FaceMaragerForPB();
                var setting = new FaceSettingDataPB
                {
                    ModelType = (int)ModelType.ReadSense,
                    DeviceType = (int)DeviceType.microcamera,
                    Url2 = cloud.BaseUrl,
                    VipGroupId = "1",
                    // the platform token the host already holds
                    RsLigSignData = new SignInData { auth_token = "host-token" }
                };
                FaceDataPB reg = pb.RegisterVIP(new VipData { VipName = "Member 1", phone = "13800000000", PicUrl = pictureId }, setting);
                Console.WriteLine("register member face: " + (reg.ErrMsg == "" ? "FaceID " + reg.FaceID : "failed, " + reg.ErrMsg));
            }

            // 3. an Alipay face pay; the gateway stand-in answers unpaid
            FaceManagerEx2.Init();
            FaceDataReturnALI pay = FaceManagerEx2.FacePayActionALI(new FacePayParam
            {
                appId = "2021000000000000", store_id = "001", store_name = "Store 1", flow_no = "10001",
                total_fee = "0.01", evmetor_posid = "01"
            });
            Console.WriteLine("face pay: " + (pay.status ? "paid, trade " + pay.outTradeNo : "not paid, " + pay.msg));
            return 0;
        }
    }
}
