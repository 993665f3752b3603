// Stand-in for the Alipay SDK's Aop.Api.Util.AlipaySignature: RSA (PKCS#1 v1.5) encryption and signatures with base64 DER keys.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Aop.Api.Util
{
    public class AlipaySignature
    {
        /// <summary>
        /// Encrypts content with a base64 X.509 (or PKCS#1) RSA public key, in blocks of (key bytes - 11), PKCS#1 v1.5
        /// padding; the cipher blocks are joined and base64-encoded. With ignore_encrypt_error a failure gives null.
        /// </summary>
        public static string RSAEncrypt(string content, string publicKeyPem, string charset, bool ignore_encrypt_error)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(RsaKeyReader.ReadPublicKey(publicKeyPem));
                    byte[] data = GetEncoding(charset).GetBytes(content);
                    int maxBlock = rsa.KeySize / 8 - 11;
                    using (MemoryStream output = new MemoryStream())
                    {
                        for (int offset = 0; offset < data.Length; offset += maxBlock)
                        {
                            byte[] block = new byte[Math.Min(maxBlock, data.Length - offset)];
                            Buffer.BlockCopy(data, offset, block, 0, block.Length);
                            byte[] cipher = rsa.Encrypt(block, false);
                            output.Write(cipher, 0, cipher.Length);
                        }
                        return Convert.ToBase64String(output.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                if (ignore_encrypt_error)
                {
                    return null;
                }
                throw new InvalidOperationException("EncryptContent = " + content + ",charset = " + charset, ex);
            }
        }

        /// <summary>Checks a base64 signature of signContent: signType "RSA2" is SHA256withRSA, anything else SHA1withRSA.</summary>
        public static bool RSACheckContent(string signContent, string sign, string publicKeyPem, string charset, string signType, bool keyFromFile)
        {
            string key = keyFromFile ? File.ReadAllText(publicKeyPem) : publicKeyPem;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(RsaKeyReader.ReadPublicKey(key));
                byte[] data = GetEncoding(charset).GetBytes(signContent);
                return rsa.VerifyData(data, HashName(signType), Convert.FromBase64String(sign));
            }
        }

        internal static string HashName(string signType)
        {
            return "RSA2".Equals(signType, StringComparison.OrdinalIgnoreCase) ? "SHA256" : "SHA1";
        }

        internal static Encoding GetEncoding(string charset)
        {
            return string.IsNullOrEmpty(charset) ? Encoding.UTF8 : Encoding.GetEncoding(charset);
        }
    }

    /// <summary>Reads RSA keys given as base64 DER (PEM armour allowed): X.509 SubjectPublicKeyInfo or PKCS#1 public keys,
    /// PKCS#8 or PKCS#1 private keys.</summary>
    internal static class RsaKeyReader
    {
        public static RSAParameters ReadPublicKey(string pem)
        {
            Der der = new Der(Decode(pem));
            der.Enter(0x30);
            if (der.Peek() == 0x30)
            {
                der.Skip();                       // AlgorithmIdentifier (rsaEncryption)
                der.EnterBitString();
                der.Enter(0x30);
            }
            return new RSAParameters { Modulus = der.Integer(), Exponent = der.Integer() };
        }

        public static RSAParameters ReadPrivateKey(string pem)
        {
            Der der = new Der(Decode(pem));
            der.Enter(0x30);
            der.Integer();                        // version
            if (der.Peek() == 0x30)
            {
                der.Skip();                       // PKCS#8 AlgorithmIdentifier
                der.Enter(0x04);
                der.Enter(0x30);
                der.Integer();
            }
            RSAParameters p = new RSAParameters();
            p.Modulus = der.Integer();
            p.Exponent = der.Integer();
            int size = p.Modulus.Length;
            p.D = Pad(der.Integer(), size);
            p.P = Pad(der.Integer(), size / 2);
            p.Q = Pad(der.Integer(), size / 2);
            p.DP = Pad(der.Integer(), size / 2);
            p.DQ = Pad(der.Integer(), size / 2);
            p.InverseQ = Pad(der.Integer(), size / 2);
            return p;
        }

        private static byte[] Decode(string pem)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string line in pem.Replace("\r", "").Split('\n'))
            {
                if (!line.StartsWith("-----"))
                {
                    sb.Append(line.Trim());
                }
            }
            return Convert.FromBase64String(sb.ToString());
        }

        private static byte[] Pad(byte[] value, int size)
        {
            if (value.Length >= size)
            {
                return value;
            }
            byte[] padded = new byte[size];
            Buffer.BlockCopy(value, 0, padded, size - value.Length, value.Length);
            return padded;
        }

        private class Der
        {
            private readonly byte[] buf;
            private int pos;

            public Der(byte[] buf) { this.buf = buf; }

            public byte Peek() { return buf[pos]; }

            private int Length()
            {
                int b = buf[pos++];
                if (b < 0x80) return b;
                int n = b & 0x7f, len = 0;
                while (n-- > 0) len = (len << 8) | buf[pos++];
                return len;
            }

            private void Expect(byte tag)
            {
                if (buf[pos] != tag) throw new CryptographicException("bad RSA key encoding");
                pos++;
            }

            public void Enter(byte tag) { Expect(tag); Length(); }

            public void EnterBitString() { Expect(0x03); Length(); pos++; }

            public void Skip() { pos++; int len = Length(); pos += len; }

            public byte[] Integer()
            {
                Expect(0x02);
                int len = Length();
                int start = pos;
                pos += len;
                while (len > 1 && buf[start] == 0) { start++; len--; }
                byte[] v = new byte[len];
                Buffer.BlockCopy(buf, start, v, 0, len);
                return v;
            }
        }
    }
}
