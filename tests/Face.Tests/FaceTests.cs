using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Emgu.CV;
using FaceCloud;
using FaceRecognition;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using Xunit;

namespace Face.Tests
{
    public class FaceTests
    {
        private static readonly Dictionary<string, string> DgKeys = new Dictionary<string, string> { { "<ACCESS_KEY>", "<SECRET_KEY>" } };

        // Work folder (the current directory): the camera stand-in's picture and the Dragonfly library at C:/opt/ant-abcp.
        private static readonly string Dir = MakeDir();
        private static int port = 18300;

        public FaceTests()
        {
            Directory.SetCurrentDirectory(Dir);
            File.Delete("standin_face.txt");
        }

        private static string MakeDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "face-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "C:/opt/ant-abcp"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bpaas_api.so"), Path.Combine(dir, "C:/opt/ant-abcp/bpaas_api.so"));
            using (Bitmap picture = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.LightGray);
                    g.FillEllipse(Brushes.Peru, 240, 120, 160, 220);
                }
                picture.Save(Path.Combine(dir, "standin_camera.jpg"), ImageFormat.Jpeg);
            }
            return dir;
        }

        private static FaceCloudServer Cloud(Dictionary<string, string> keys = null)
        {
            return new FaceCloudServer(Interlocked.Increment(ref port), keys ?? DgKeys);
        }

        [Theory]
        [InlineData("WXFrog", typeof(FaceManagerFrog), typeof(FaceManagerForgForPB))]
        [InlineData("Ejeton", typeof(FaceManagerEjeton), typeof(FaceManagerEjetonForPB))]
        [InlineData("AliDragonfly", typeof(FaceManagerDragonfly), typeof(FaceManagerDragonflyForPB))]
        [InlineData("AliDragonflyBluetooth", null, null)]
        [InlineData("wxfrog", null, null)]
        public void Factory_picks_the_driver_of_the_configured_device(string deviceType, Type driver, Type pbDriver)
        {
            FaceManagerBase.LoadSettingHandler = names => names.Contains("DeviceType") ? new Dictionary<string, string> { { "DeviceType", deviceType } } : null;
            Assert.Equal(driver, FaceManagerFactory.GetFaceManager()?.GetType());
            Assert.Equal(pbDriver, new FaceManagerFactory().GetFaceManagerForPB(deviceType)?.GetType());

            FaceManagerBase.LoadSettingHandler = null;
            Assert.Null(FaceManagerFactory.GetFaceManager());
        }

        [Fact]
        public void DeepGlint_register_is_signed_and_the_person_id_comes_back()
        {
            string picture = Path.Combine(Dir, "standin_camera.jpg");
            var setting = new FaceSettingDataPB { ModelType = (int)ModelType.DeepGlint, DeviceId = "repo-1" };
            var vip = new VipData { VipName = "Member 1", PicUrl = new Uri(picture).AbsoluteUri };
            using (var cloud = Cloud())
            {
                setting.Url = cloud.BaseUrl;
                FaceDataPB reg = new FaceMaragerForPB().RegisterVIP(vip, setting);

                Assert.Equal("", reg.ErrMsg);
                Assert.Equal(Md5(File.ReadAllBytes(picture)), reg.FaceID);
                RecordedRequest req = cloud.Requests.Single();
                Assert.Equal("/register/add", req.PathAndQuery);
                Assert.StartsWith("dp-auth-v0 <ACCESS_KEY>:", req.Headers["Authorization"]);
                Assert.Contains("\"RepoID\":\"repo-1\"", req.Body);
            }
            // a cloud that knows another secret refuses the signature
            using (var cloud = Cloud(new Dictionary<string, string> { { "<ACCESS_KEY>", "other" } }))
            {
                setting.Url = cloud.BaseUrl;
                FaceDataPB reg = new FaceMaragerForPB().RegisterVIP(vip, setting);
                Assert.StartsWith("注册会员失败，", reg.ErrMsg);
                Assert.Contains("未经授权", reg.ErrMsg);
                Assert.Equal("", reg.FaceID);
            }
        }

        [Fact]
        public void Member_face_from_the_camera_is_registered_and_counted_in_the_totals()
        {
            Mat frame = new Mat();
            using (var camera = new Capture("standin_camera.jpg"))
            {
                camera.Retrieve(frame);
            }
            MicroDictionary.MicroDicMat["pic-1"] = frame;
            using (var cloud = Cloud())
            {
                var setting = new FaceSettingDataPB
                {
                    ModelType = (int)ModelType.ReadSense, DeviceType = (int)DeviceType.microcamera, Url = cloud.BaseUrl, Url2 = cloud.BaseUrl,
                    RsLigSignData = new SignInData { auth_token = "t1" }, RsSignData = new SignInData { auth_token = "t1" }
                };
                var pb = new FaceMaragerForPB();
                FaceDataPB reg = pb.RegisterVIP(new VipData { VipName = "Member 1", phone = "138", PicUrl = "pic-1" }, setting);

                Assert.Equal("", reg.ErrMsg);
                var member = cloud.Members.Single();
                Assert.Equal(member.PersonId, reg.FaceID);
                Assert.Equal("Member 1", member.Name);
                Assert.Equal("Bearer t1", cloud.Requests[0].Headers["authorization"]);

                FaceTotalDataPB total = pb.GetTotalData(setting);
                Assert.Equal("", total.ErrMsg);
                Assert.Equal(1, total.PeopleTotal);

                // a picture the camera never took cannot be registered
                reg = pb.RegisterVIP(new VipData { VipName = "Member 2", PicUrl = "pic-2" }, setting);
                Assert.Contains("未找到摄像头截图", reg.ErrMsg);
            }
        }

        [Fact]
        public void Refused_platform_sign_in_is_reported_as_a_wrong_account()
        {
            using (var cloud = Cloud())
            {
                var setting = new FaceSettingDataPB { ModelType = (int)ModelType.ReadSense, Url = cloud.BaseUrl, Acc = "a", Pwd = "p" };
                FaceTotalDataPB total = new FaceMaragerForPB().GetTotalData(setting);
                Assert.Equal("平台账号或密码错误", total.ErrMsg);
                Assert.Contains("{\"admin\": {\"phone\": \"a\",\"password\": \"p\"}}", cloud.Requests.Single().Body);
            }
        }

        [Fact]
        public void Face_pay_ALI_gets_the_unpaid_answer_of_the_gateway()
        {
            var param = new FacePayParam { appId = "app", store_id = "001", store_name = "S", flow_no = "100", total_fee = "1.00", evmetor_posid = "01" };
            FacePayGvar.IsInit = false;
            Assert.Equal("接口未初始化", FaceManagerEx2.FacePayActionALI(param).msg);

            FaceManagerEx2.Init();
            FaceDataReturnALI pay = FaceManagerEx2.FacePayActionALI(param);
            Assert.False(pay.status);
            Assert.Equal("支付宝获取PID错误，Business Failed,未支付", pay.msg);

            // with the partner ids known the face device is asked for its meta info; the zim id request is unpaid too
            FacePayGvar.Parentid = "p";
            FacePayGvar.Merchatid = "m";
            pay = FaceManagerEx2.FacePayActionALI(param);
            FacePayGvar.Parentid = FacePayGvar.Merchatid = "";
            Assert.False(pay.status);
            Assert.Equal("扣款回调错误，获取zimId异常，Business Failed,未支付", pay.msg);
        }

        [Fact]
        public void Face_pay_WX_returns_the_face_code_of_the_person_at_the_device()
        {
            var param = new FacePayParam { store_id = "001", flow_no = "100", total_fee = "100" };
            FaceManagerEx2.Init();
            FaceDataReturnWX pay = FaceManagerEx2.FacePayActionWX(param);
            Assert.False(pay.status);
            Assert.Equal("获取FaceCode失败，用户取消", pay.msg);

            File.WriteAllText("standin_face.txt", "openid-1\n");
            pay = FaceManagerEx2.FacePayActionWX(param);
            Assert.True(pay.status, pay.msg);
            Assert.Equal("openid-1", pay.OpenId);
            Assert.Equal(32, pay.FaceCode.Length);
            Assert.Matches("^00000000001100[0-8]{2}$", pay.outTradeNo);
        }

        [Fact]
        public void Face_pay_WX_after_an_Alipay_pay_sends_the_WeChat_app_id()
        {
            FaceManagerEx2.Init();
            FacePayGvar.AppId = "wx-app";
            FacePayGvar.MchId = "wx-mch";
            FacePayGvar.Parentid = "p";
            FacePayGvar.Merchatid = "m";
            try
            {
                FaceManagerEx2.FacePayActionALI(new FacePayParam { appId = "ali-app", store_id = "001", flow_no = "100", total_fee = "1.00", evmetor_posid = "01" });
                File.WriteAllText("standin_face.txt", "openid-1\n");
                FaceDataReturnWX pay = FaceManagerEx2.FacePayActionWX(new FacePayParam { store_id = "001", flow_no = "101", total_fee = "100" });
                Assert.True(pay.status, pay.msg);
                Assert.Equal("wx-app", pay.AppId);
                Assert.Equal("wx-mch", pay.Mch_id);
            }
            finally
            {
                FacePayGvar.AppId = FacePayGvar.MchId = FacePayGvar.Parentid = FacePayGvar.Merchatid = "";
            }
        }

        [Theory]
        [InlineData(typeof(FaceIdentityMemberResult))]
        [InlineData(typeof(FaceInfo))]
        [InlineData(typeof(extInfo))]
        [InlineData(typeof(MemberExtInfo))]
        public void Dragonfly_answers_keep_letter_prefixed_error_codes(Type answer)
        {
            object read = Newtonsoft.Json.JsonConvert.DeserializeObject("{\"code\":\"E69907\",\"subMessage\":\"camera\"}", answer);
            Assert.Equal("E69907", answer.GetProperty("code").GetValue(read));
        }

        [Fact]
        public void Dragonfly_device_initializes_reads_the_face_and_shows_the_pay_result()
        {
            var device = FaceManagerDragonflyBluetooth.GetInstance();
            Assert.Equal((true, ""), Call(cb => device.Initialize(new DragonflyInitialRequestParam { appid = "app", appScretKey = "k" }, cb)));

            File.WriteAllText("standin_face.txt", "2088000000000001");
            var face = Call(cb => device.FaceIdentityPay(cb, "12.50"));
            Assert.True(face.Item1, face.Item2);
            Assert.Contains("\"alipayUid\": \"2088000000000001\"", face.Item2);
            // the next payment's result, within 1.5 s of the first, reaches its caller too
            Assert.True(Call(cb => device.FaceIdentityPay(cb, "3.00")).Item1);

            Assert.Equal((true, ""), Call(cb => device.ShowPayResult(cb, new PayResultRequestParam { payStatus = 1 })));
            Assert.Equal((true, "STANDIN-SN1"), Call(cb => device.GetDeviceMetaInfo(new DragonflyGetDeviceMetaInfoRequestParam { deviceSn = "SN1" }, cb)));
            // the receipt needs the app's certificate files, which are not here
            Assert.StartsWith("OrderSubmission发生了异常", Call(cb => device.OrderSubmission(cb, new BizContent())).Item2);
        }

        [Fact]
        public void Camera_window_shows_the_camera_frames()
        {
            int frames = 0;
            FaceMarager.MicroImage = (image, status) => { if (status == 0 && image.Length > 0) Interlocked.Increment(ref frames); };
            var setting = new FaceSettingDataPB { ModelType = (int)ModelType.ReadSense, DeviceType = (int)DeviceType.microcamera, Acc = "a", Pwd = "p" };
            FaceDataPB result = null;
            var ui = new Thread(() => result = new FaceMaragerForPB().SelectFaceData(null, setting, true));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref frames) > 3, 20000), "no camera frames");
                Form form = Application.OpenForms.Cast<Form>().Single(f => f is FrmMicroFace);
                Assert.False(form.Controls.Find("btn_recog", true).Single().Enabled); // the face portal refused the sign-in
                form.Invoke(new Action(() => ((Button)form.Controls.Find("btnCancel", true).Single()).PerformClick()));
                Assert.True(ui.Join(20000), "window did not close");
                Assert.Equal("", result.ErrMsg);
            }
            finally
            {
                FaceMarager.MicroImage = null;
            }
        }

        private static (bool, string) Call(Action<Action<bool, string>> call)
        {
            (bool, string) answer = (false, "no answer");
            call((ok, msg) => answer = (ok, msg));
            return answer;
        }

        private static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(data).Select(b => b.ToString("x2")));
            }
        }
    }
}
