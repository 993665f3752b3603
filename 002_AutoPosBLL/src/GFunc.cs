/*
 * Supplies a fixed RSA public key in the RSAKeyValue XML form that .NET's FromXmlString reads.
 */
using AutoPosModel;
using Common.Log;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security.Cryptography;

namespace AutoPosBLL
{
    public class GFunc
    {
        /// <summary>
        /// 测试公钥
        /// </summary>
        public static string GetPubKey()
        {
            // Returns the same constant on every call.
            return "<RSAKeyValue><Modulus>6qp89gXf2KjGLIiYezMVCgZBzxkIGUBIrg9Snbk6qLeEGnEELA4FIOYiMaQHVWt9mXC5HnZX5wACx1S64Gsx3+0SOXy4GPUcNI396vVJWKCxJCqbbpLxb9b6/1gTOkR/7Lpw5CqFkn1O62dxxAmo6WFNMm50YXkUXiGkfzPMdYE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        }
    }
}
