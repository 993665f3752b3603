/*
 * Wraps a native CUtil object and the shared Module1.LibFunc object behind a disposable managed
 * class. The Comm and LPT calls copy managed data into native memory, pass it with the caller's
 * handle to the native driver routines, and then free it. Block-wise RSA helpers split UTF-8 text
 * into 117-byte plaintext blocks and join 128-byte cipher blocks. Dispose(true) releases both
 * native objects.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PelneRix
{
    public sealed partial class LibSDK : IDisposable
    {
        private unsafe CUtil* mUtil;

        private int m_bInited;

        private int m_bWorking;

        private int m_bWorkStart;

        public LibSDK()
        {
            InitLib();
        }

        private unsafe void ReleaseNative()
        {
            // Each native object is destroyed and then freed. Its pointer is then reset, so a
            // later call that reaches this method finds null and skips the release.
            CUtil* ptr = mUtil;
            if (ptr != null)
            {
                Module1.DestroyUtil(ptr);
                Module1.delete(unchecked((void*)ptr));
            }
            mUtil = default(CUtil*);

            // LibFunc is a static member of Module1, so releasing it here affects every LibSDK
            // instance, not only this one.
            CLibFunc* ptr2 = Module1.LibFunc;
            if (Module1.LibFunc != null)
            {
                Module1.DestroyLibFunc(Module1.LibFunc);
                Module1.delete(unchecked((void*)ptr2));
            }
            Module1.LibFunc = default(CLibFunc*);
        }

        public string TestDongle()
        {
            return "";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CommClose(IntPtr hComm)
        {
            void* _arg1 = hComm.ToPointer();

            return Module1.USBDRV_CommClose(mUtil, _arg1) != 0;
        }

        /// <summary>
        /// Copies buffer byte by byte into a native block of equal length, sends it, frees the
        /// block and returns the driver's result unchanged. A null buffer throws at buffer.Length,
        /// before any allocation. A zero-length buffer skips the copy loop.
        /// </summary>
        public unsafe int CommSend(IntPtr hComm, byte[] buffer)
        {
            int num;
            byte* ptr;
            byte* array;
            void* _arg = hComm.ToPointer();
            int num2 = buffer.Length;
            array = (ptr = (byte*)Module1.USBDRV_Malloc((uint)num2));
            num = 0;
            if (0 < num2)
            {
                do
                {
                    ptr[num] = buffer[num];
                    num++;
                }
                while (num < num2);
            }
            int result = Module1.USBDRV_CommSend(mUtil, _arg, ptr, num2);
            Module1.delete(unchecked((void*)array));
            return result;
        }

        public unsafe void LptClose(IntPtr hLPT)
        {
            void* _arg1 = hLPT.ToPointer();

            Module1.LPT_LPTClose(mUtil, _arg1);
        }

        /// <summary>
        /// Uses the same copy, send and free sequence as CommSend, but turns the driver's int
        /// result into true for any nonzero value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LptSend(IntPtr hLPT, byte[] buffer)
        {
            int num;
            byte* ptr;
            byte* array;
            void* _arg = hLPT.ToPointer();
            int num2 = buffer.Length;
            array = (ptr = (byte*)Module1.USBDRV_Malloc((uint)num2));
            num = 0;
            if (0 < num2)
            {
                do
                {
                    ptr[num] = buffer[num];
                    num++;
                }
                while (num < num2);
            }
            int num3 = Module1.LPT_LPTSend(mUtil, _arg, ptr, num2);
            Module1.delete(unchecked((void*)array));
            return num3 != 0;
        }

        public string NetRsaEncryptCheck()
        {
            string keys = "<RSAKeyValue><Modulus>rgCtcOyV7SJx0jbuY0EXB8h405jG2f8YHNiApsMWf8R1BQT7q6TCFYJvBfu5cpiQUv2NMhz9xUUqqfUxqmjMzHvNJnWNoEeYZ2xpTlNqcBoV1GqWnvejIemwomad1pEjFj+0kall+p577Qc6thiJL4SMpWwGy8J87YSEImde8yk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            string str = "";
            return NetRsaEncryptStr(str, keys);
        }

        private string NetRsaEncryptStr(string str, string keys)
        {
            // The 1024-bit size gives 128-byte cipher blocks. fOAEP false selects PKCS#1 v1.5
            // padding, which leaves room for at most 117 plaintext bytes per block. FromXmlString
            // replaces the generated key, so the constants 117 and 128 match only if the supplied
            // modulus is also 1024 bits.
            RSACryptoServiceProvider rsacryptoServiceProvider = new RSACryptoServiceProvider(1024);
            ((RSA)rsacryptoServiceProvider).FromXmlString(keys);
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            // Rounds up to whole blocks. For example, 200 bytes gives (200+116)/117 = 2 blocks, so
            // the output is 256 bytes.
            int num = (bytes.Length + 116) / 117 * 128;
            byte[] array = new byte[num];
            int num2 = 0;
            int num3 = num / 128;
            if (0 < num3)
            {
                int num4 = 0;
                do
                {
                    // The block is always 117 bytes, so a short final block is padded with zero
                    // bytes. In the 200-byte example, the second block holds 83 data bytes and 34
                    // zeros, which the decryptor later trims.
                    byte[] array2 = new byte[117];
                    Array.Clear(array2, 0, array2.Length);
                    int num5 = bytes.Length;
                    int length;
                    if (num4 + 117 > num5)
                    {
                        length = num5 - num4;
                    }
                    else
                    {
                        length = 117;
                    }
                    Array.Copy(bytes, num4, array2, 0, length);
                    byte[] array3 = rsacryptoServiceProvider.Encrypt(array2, false);
                    Array.Copy(array3, 0, array, num2 * 128, array3.Length);
                    num2++;
                    num4 += 117;
                }
                while (num2 < num3);
            }
            return Convert.ToBase64String(array);
        }

        private string NetRsaDecryptStr(string str, string keys)
        {
            RSACryptoServiceProvider rsacryptoServiceProvider = new RSACryptoServiceProvider(1024);
            ((RSA)rsacryptoServiceProvider).FromXmlString(keys);
            byte[] array = Convert.FromBase64String(str);
            int num = array.Length;
            // Input that is not a whole number of 128-byte blocks is rejected before any
            // decryption happens.
            if (num % 128 != 0)
            {
                throw new ApplicationException("#7789 数据错误!");
            }
            int num2 = num / 128;
            byte[] array2 = new byte[num2 * 117];
            byte[] array3 = new byte[128];
            Array.Clear(array2, 0, array2.Length);
            int num3 = 0;
            if (0 < num2)
            {
                int num4 = 0;
                do
                {
                    Array.Clear(array3, 0, array3.Length);
                    Array.Copy(array, num3 * 128, array3, 0, 128);
                    byte[] array4 = rsacryptoServiceProvider.Decrypt(array3, false);
                    // Each decrypted block is written at a 117-byte stride, matching the chunk
                    // size the encryptor used. Decryption needs the private key parts in keys.
                    Array.Copy(array4, 0, array2, num4, array4.Length);
                    num3++;
                    num4 += 117;
                }
                while (num3 < num2);
            }
            // Removes the zero padding of the last block. Any trailing NUL characters in the
            // original text are removed as well.
            return Encoding.UTF8.GetString(array2).TrimEnd(new char[]
            {
                '\0'
            });
        }

        private void CreateRsaKeyPair(ref string pubKey, ref string prikey, ref string Mondn)
        {
        }

        /// <summary>
        /// Native memory is released only when disposing is true.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
