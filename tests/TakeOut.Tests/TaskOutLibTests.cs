using System;
using System.IO;
using Jalvino.eShop.TaskOutLib;
using Jalvino.eShop.TaskOutLib.Lib;
using Xunit;

namespace TakeOut.Tests
{
    public class TaskOutLibTests
    {
        [Fact]
        public void AesRoundTripsWithTheFixedIvAndWithAGivenIv()
        {
            const string key = "0123456789abcdef";
            string enc = AESHelper.AESEncrypt("{\"order\":\"A1\"}", key);
            Assert.NotEqual("{\"order\":\"A1\"}", enc);
            Assert.Equal("{\"order\":\"A1\"}", AESHelper.AESDecrypt(enc, key));
            // EncodeAES with the class's own IV gives the same cipher text as AESEncrypt.
            Assert.Equal(enc, AESHelper.EncodeAES("{\"order\":\"A1\"}", key, "abcdefghABCDEFGH"));
            // Passing the class's IV explicitly must match the two-argument overload.
            Assert.Equal(AESHelper.AESEncrypt("x", key, "abcdefghABCDEFGH"), AESHelper.AESEncrypt("x", key));
        }

        [Fact]
        public void OperatorPasswordEncryptsAndDecryptsBack()
        {
            string enc = SIConverter.Encrypt("pass1234");
            Assert.NotEqual("pass1234", enc);
            Assert.Equal("pass1234", SIConverter.Decrypt(enc));
            // Empty input gives an empty string, not the cipher text of nothing.
            Assert.Equal("", SIConverter.Encrypt(""));
        }

        [Fact]
        public void LogLinesLandInDatedFilesUnderLogTakeOut()
        {
            // Files land under the test's base directory.
            WriteLog.Info("info-line");
            WriteLog.Error("error-line");
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "TakeOut");
            // Names hold month and day only, for example "Info0501.txt", so the same name comes
            // round every year.
            string day = DateTime.Now.ToString("MMdd");
            Assert.Contains("info-line", File.ReadAllText(Path.Combine(dir, "Info" + day + ".txt")));
            Assert.Contains("error-line", File.ReadAllText(Path.Combine(dir, "Error" + day + ".txt")));
        }
    }
}
