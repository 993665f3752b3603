using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using PubWShopFunc.V3.Dto;

namespace PubWShopFunc.V3
{
    /// <summary>
    /// Client of the W-Shop V3 interface. Each call carries the headers shopid, timestamp and sign,
    /// sign = Base64(AES-CBC(key, offset as IV, shopid + timestamp + MD5(body))).
    /// </summary>
    public class WShopClientV3
    {
        private readonly string _shopId;
        private readonly string _key;
        private readonly string _offset;

        public WShopClientV3(string shopId, string key, string offset)
        {
            _shopId = shopId;
            _key = key;
            _offset = offset;
        }

        public WShopResponse<string> SendWXMessage(SendWxMessageRequest request)
        {
            return Post<string>(request);
        }

        internal WShopResponse<List<string>> UpdateAwardNumber(List<AwardInfoNew> list)
        {
            return Post<List<string>>(new UpdateAwardNumberRequest { awards = list });
        }

        private WShopResponse<T> Post<T>(WShopRequestBase request)
        {
            string body = request.BuildBody();
            // Local time as 14 digits. The same string goes into the header and into the signed
            // text, so the two always match.
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            string sign;
            // A key or offset of unusable length makes Aes throw. That becomes a failed response,
            // not an exception.
            try
            {
                sign = Sign(_shopId, timestamp, body, _key, _offset);
            }
            catch (Exception ex)
            {
                return WShopResponse<T>.Fail("微商城签名失败：" + ex.Message);
            }
            var headers = new Dictionary<string, string> { { "shopid", _shopId }, { "timestamp", timestamp }, { "sign", sign } };
            return WShopHttp.Post<T>(request, body, headers);
        }

        internal static string Sign(string shopId, string timestamp, string body, string key, string offset)
        {
            string md5;
            using (MD5 m = MD5.Create())
            {
                // Lower-case hex without dashes, 32 characters.
                md5 = BitConverter.ToString(m.ComputeHash(Encoding.UTF8.GetBytes(body))).Replace("-", "").ToLower();
            }
            using (Aes aes = Aes.Create())
            {
                // The key must encode to 16, 24 or 32 UTF-8 bytes and the offset to 16, or these
                // setters throw.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(offset);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                // The order is shopid, timestamp, then the body's MD5, joined with no separator.
                byte[] plain = Encoding.UTF8.GetBytes(shopId + timestamp + md5);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
