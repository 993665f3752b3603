/*
 * Encrypts text with a fixed embedded RSA public key through AlipaySignature.RSAEncrypt using
 * UTF-8. It also returns a constant index string, which V2MakeModel sends in clear next to the
 * ciphertext.
 */
using Aop.Api.Util;

namespace Jalvino.V2Https
{
    public class V2RsaHelper
    {
        static string _pub_key
            = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCuv20GdI1p84Gs7xgKrwiXgozhGjipYYvG"
+ "Fguc8thz2CuAdAKMztWyX6p0hHLihetu0gjgKr+33wtlI2L/yKWnU9LNSJXG3MMpUPmQl3Cb"
+ "ewKO2vMiWiZitGhk7x2IhugPCZXMo6pyJDKSGytt39pFzIpYE+8d0IMP/ZFgIhOdTQIDAQAB";
        static string _rsaIndex = "20190428";
        static string _rsaCharSet = "UTF-8";

        public static string RSAEncrypt(string input)
        {
            return AlipaySignature.RSAEncrypt(input, _pub_key, _rsaCharSet, false);
        }

        public static string GetRsaIndex()
        {
            return _rsaIndex;
        }

    }
}
