/*
 * Issues and checks HMAC-SHA256 signed JWTs for web requests. GenToken puts the user name,
 * password and expiry into a payload and signs it with the shared static SecretKey. DecodeToken
 * reads the request's Authorization header and passes the token to GetTokenJson, which verifies
 * the signature with that same key and returns the payload JSON. DecodeToken then maps that JSON
 * onto TokenInfo and compares the expiry and credentials against app settings. The payload keys
 * must match TokenInfo's property names for this round trip to work.
 */
using JWT;
using JWT.Serializers;
using JWT.Algorithms;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;
using System.Web;

namespace JALVINO.XN6.PosApi.Common
{
    public class TokenHelper
    {
        /// <summary>
        /// 密钥
        /// </summary>
        public static string SecretKey = "YOUR_JWT_SECRET_KEY";

        //  JWT 生成token
        /// <summary>
        /// 生成token：UserName + Pwd + ExpireDate  过期时间
        /// </summary>
        public static string GenToken(TokenInfo M)
        {
            // payload，一般用来存放用户名、密码
            Dictionary<string, object> payload = new Dictionary<string, object>
            {
                {"UserName",M.UserName },
                { "Pwd",M.Pwd },

                {"ExpireTime",M.ExpireTime }
            };

            // GetTokenJson must decode with the same SecretKey, or signature verification fails.
            IJwtAlgorithm algorithm = new HMACSHA256Algorithm(); // HMAC-SHA256
            IJsonSerializer serilizer = new JsonNetSerializer();
            IBase64UrlEncoder encoder = new JwtBase64UrlEncoder();
            IJwtEncoder JwtEncoder = new JwtEncoder(algorithm, serilizer, encoder);

            string token = JwtEncoder.Encode(payload, SecretKey); // result is string token
            return token;
        }

        /// <summary>
        /// 解码token值
        /// </summary>
        public static bool DecodeToken(ref string msg)
        {
            bool flag = false;
            // When the header is absent, token stays null, decoding it fails, and the general
            // catch reports "Token is invalid".
            string token = HttpContext.Current.Request.Headers["Authorization"];
            if (token != null && token.StartsWith("Bearer"))
            {
                // Strips the scheme, so "Bearer abc" yields "abc".
                token = token.Substring("Bearer ".Length).Trim();
            }
            try
            {
                string payLoad = GetTokenJson(token);

                var uInfo = myJson.Deserialize<TokenInfo>(payLoad);


                // Expiry is enforced here, against local time.
                DateTime ExpireDate = Convert.ToDateTime(uInfo.ExpireTime);


                // Any one failing condition rejects the token with the same message.
                if ((DateTime.Now > ExpireDate) || (uInfo.UserName != ConfigurationManager.AppSettings["TokenUserName"]) || (uInfo.Pwd != ConfigurationManager.AppSettings["TokenPwd"]))
                {
                    msg = "Token has expired";
                    return false;
                }


                msg = "Token is true";
                flag = true;
            }
            catch (TokenExpiredException)
            {
                // Might be thrown if expiration verification is turned on
                msg = "Token has expired";
            }
            catch (SignatureVerificationException)
            {
                msg = "Token has invalid signature";
            }
            catch (Exception)
            {
                // Malformed tokens, bad JSON or an unparsable ExpireTime all end here, with flag
                // still false.
                msg = "Token is invalid";
            }
            return flag;
        }



        /// <summary>
        /// Shared static instance that DecodeToken uses to map payload JSON onto TokenInfo.
        /// </summary>
        private static JavaScriptSerializer myJson = new JavaScriptSerializer();

        /// <summary>
        /// 获取token里的Json数据（key-value)
        /// </summary>
        public static string GetTokenJson(string token)
        {
            try
            {
                IJsonSerializer serilizer = new JsonNetSerializer();
                IDateTimeProvider provider = new UtcDateTimeProvider();
                IJwtValidator validate = new JwtValidator(serilizer, provider);
                IBase64UrlEncoder encoder = new JwtBase64UrlEncoder();
                IJwtDecoder decoder = new JwtDecoder(serilizer, validate, encoder);

                // With verify set to true, a signature mismatch throws
                // SignatureVerificationException, which DecodeToken catches.
                string payLoad = decoder.Decode(token, SecretKey, verify: true);
                return payLoad;

            }
            catch (Exception)
            {
                // Rethrows unchanged so DecodeToken can choose its message by exception type.
                throw;
            }


        }
    }

}
