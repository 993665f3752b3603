using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Jalvino.eShop.TakeOutApi.Common;
using Jalvino.eShop.TakeOutApi.Dto;
using Jalvino.eShop.TakeOutApi.Lib;
using Jalvino.eShop.TakeOutApi.WebApi;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Lib;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace TakeOut.Tests
{
    public class TakeOutApiTests
    {
        /// <summary>A workbook of one sheet holding the rows given (string or double cells), as file bytes.</summary>
        internal static byte[] Book(IWorkbook wb, params object[][] rows)
        {
            ISheet sheet = wb.CreateSheet("s");
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = sheet.CreateRow(i);
                for (int j = 0; j < rows[i].Length; j++)
                {
                    if (rows[i][j] is double d) row.CreateCell(j).SetCellValue(d);
                    else row.CreateCell(j).SetCellValue((string)rows[i][j]);
                }
            }
            // ToArray copies the whole buffer even after Write has closed the stream, so this does
            // not depend on Write leaving it open.
            var ms = new MemoryStream();
            wb.Write(ms);
            return ms.ToArray();
        }

        [Fact]
        public void ExcelRowsAreReadWithEmptyRowsSkipped()
        {
            // The blank row must be dropped, and the numeric cell must come back as the text
            // "6901234567890", not in exponent or decimal form.
            byte[] xlsx = Book(new XSSFWorkbook(), new object[] { "EItemId", "item_no" }, new object[] { "A100", 6901234567890d },
                new object[] { "", "" }, new object[] { "A200", "0002" });
            DataTable t = ExcelHelper.GetDataTable(new MemoryStream(xlsx), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
            Assert.Equal(2, t.Columns.Count);
            // The first sheet row is read as data, not as column names, so "EItemId" is row 0.
            Assert.Equal(new[] { "EItemId", "A100", "A200" }, t.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal("6901234567890", t.Rows[1][1]);

            // .xls and .xlsx sent under another content type are still read; what is no workbook is refused
            foreach (IWorkbook wb in new IWorkbook[] { new HSSFWorkbook(), new XSSFWorkbook() })
                Assert.Equal("0001", ExcelHelper.GetDataTable(new MemoryStream(Book(wb, new object[] { "A1", "0001" })), "application/octet-stream").Rows[0][1]);
            // Three bytes match neither workbook format, so the content type alone cannot rescue
            // them, and the plain Exception type is thrown.
            var ex = Assert.Throws<Exception>(() => ExcelHelper.GetDataTable(new MemoryStream(new byte[] { 1, 2, 3 }), "text/plain"));
            Assert.Equal("文件格式不被支持!", ex.Message);
        }

        [Fact]
        public void PlatformTypesMapToTheMiddlePlatformChannelCodes()
        {
            MethodInfo getBindType = typeof(TakeOutController).GetMethod("GetBindType", BindingFlags.NonPublic | BindingFlags.Instance);
            var controller = new TakeOutController();
            // Only 1 to 6 map to codes, in that order. 0 and 7 fall outside the mapping and give
            // the empty string.
            var codes = Enumerable.Range(0, 8).Select(i => (string)getBindType.Invoke(controller, new object[] { i }));
            Assert.Equal(new[] { "", "mt", "elm", "mtr", "ele", "dy", "jd", "" }, codes);
            // The two enums are used for each other, so this platform must have the same number in
            // both.
            Assert.Equal((int)PlatformType.抖音外卖, (int)WMTypeEnum.DY);
        }

        [Fact]
        public void SignatureIsTheShopIdUnderAesWithTheShopKeyAndOffset()
        {
            // The key and the offset are each 16 UTF-8 bytes, giving AES-128 with a 16-byte IV.
            // The check below uses the Aes defaults (CBC, PKCS7), so the signature must too.
            string sig = AESHelper.EncodeAES("S1001", "1234567890abcdef", "fedcba0987654321");
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes("1234567890abcdef");
                aes.IV = Encoding.UTF8.GetBytes("fedcba0987654321");
                byte[] b = Convert.FromBase64String(sig);
                Assert.Equal("S1001", Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 0, b.Length)));
            }
            // AESEncrypt uses the class's own IV, so the same key gives a different cipher text.
            Assert.NotEqual(sig, AESHelper.AESEncrypt("S1001", "1234567890abcdef"));
        }

        [Fact]
        public void TokenIsKeptFor100MinutesThenRenewed()
        {
            var svc = new WMService();
            typeof(WMService).GetField("Token", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(svc, "T1");
            FieldInfo last = typeof(WMService).GetField("LastTokenTime", BindingFlags.NonPublic | BindingFlags.Static);
            // LastTokenTime is static, so it is shared by every WMService in the process. At 99
            // minutes the stored token is returned with no lookup.
            last.SetValue(null, DateTime.Now.AddMinutes(-99).Ticks);
            Assert.True(svc.EnsureAuthorization());
            Assert.Equal("T1", svc.TokenStr);

            // past 100 minutes GetToken runs: it reads the platform domain and secrets from SQL Server (none here)
            last.SetValue(null, DateTime.Now.AddMinutes(-101).Ticks);
            // A DbException shows the renew path was taken, not the cached token.
            Assert.ThrowsAny<DbException>(() => svc.EnsureAuthorization());
        }

        [Fact]
        public void PlatformPostGivesUpOnASilentServerAfterTheCallersMilliseconds()
        {
            // Port 0 takes a free port. The OS completes the connect, but nothing ever answers, so
            // only the caller's timeout can end the request.
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)silent.LocalEndpoint).Port + "/api/Poi/bind";
                var post = System.Threading.Tasks.Task.Run(() => HttpHelper.PostJson(url, null, "{}", 1000));
                // The 15 s bound stops a hang from stalling the run. Task wraps the failure in an
                // AggregateException, hence InnerException.
                Assert.True(((IAsyncResult)post).AsyncWaitHandle.WaitOne(15000));
                Assert.IsType<System.Net.WebException>(post.Exception.InnerException);
            }
            finally { silent.Stop(); }
        }
    }
}
