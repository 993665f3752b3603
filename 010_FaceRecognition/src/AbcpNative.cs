/*
 * Loads a native API library at construction and calls its exported functions through delegates
 * obtained by name. The constructor first loads every file in an architecture-specific dependency
 * folder, then the main library. Each call method resolves its export with GetProcAddress on every
 * invocation, turns it into a typed cdecl delegate and invokes it with the caller's seed id and
 * callbacks. When the library handle is zero, the export is missing or the call throws a
 * SystemException, the method reports the failure synchronously by invoking finish with code 3 and
 * subCode "E69001", or, for the test call, by passing "{}" to its string callback. Otherwise
 * results arrive when native code calls the passed callbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace FaceRecognition
{
    public class AbcpNative
    {
        /// <summary>
        /// 通用回调函数
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackAbcpResponse(int seedId, int code, [MarshalAs(UnmanagedType.LPStr)]string subCode
            , [MarshalAs(UnmanagedType.LPStr)]string subMsg, [MarshalAs(UnmanagedType.LPStr)]string result);

        /// <summary>
        /// String-only callback used by the test call; it is cdecl like the response callback, so
        /// native code invokes both with the same convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackAbcpString(int seedId, [MarshalAs(UnmanagedType.LPStr)]string result);

        /// <summary>
        /// Win32 loader functions from kernel32; they tie this class to Windows.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)]string lpLibFileName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)]string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        static extern Boolean FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Main library path, given without an extension; LoadLibrary adds the default .dll
        /// extension when none is given.
        /// </summary>
        private string mDylibFile = "C:/opt/ant-abcp/bpaas_api";

        /// <summary>
        /// The dependency folder is processed before the main library, so modules with matching
        /// names are already loaded when the main library's imports are resolved.
        /// </summary>
        public AbcpNative()
        {
            string sysDirPath = "";
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one; any other size leaves
            // the path empty, Directory.Exists then returns false, and the folder step is skipped.
            if (IntPtr.Size == 4)
            {
                sysDirPath = @"C:/opt/sysOSLibs/x86/";
            }
            else if (IntPtr.Size == 8)
            {
                sysDirPath = @"C:/opt/sysOSLibs/x64/";
            }

            if (System.IO.Directory.Exists(sysDirPath))
            {
                // The current directory is switched to the folder while loading, because the
                // loader's search path includes it for each DLL's own dependencies, and it is
                // restored afterwards.
                string curDirPath = System.IO.Directory.GetCurrentDirectory();
                System.IO.Directory.SetCurrentDirectory(sysDirPath);
                foreach (var fileName in System.IO.Directory.EnumerateFiles(sysDirPath))
                {
                    // A file that fails to load is only logged to the console and loading
                    // continues with the rest; the returned handles are not stored.
                    if (AbcpNative.LoadLibrary(fileName) == System.IntPtr.Zero)
                    {
                        System.Console.WriteLine("### LoadLibrary failed! [{0}]", fileName);
                    }
                }
                System.IO.Directory.SetCurrentDirectory(curDirPath);
            }
            // A zero handle is not thrown here; each call method checks it and reports the load
            // failure through its callback instead.
            mDylibAPI = LoadLibrary(mDylibFile);
        }

        /// <summary>
        /// Typed shapes of the native exports, all cdecl; argument order and marshaling must match
        /// the native functions exactly, or the arguments arrive wrong.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_get_meta_info(int seendId
            , [MarshalAs(UnmanagedType.LPStr)]string appId
            , [MarshalAs(UnmanagedType.LPStr)]string json
            , CallbackAbcpResponse process
            , CallbackAbcpResponse finish);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_init(int seendId, [MarshalAs(UnmanagedType.LPStr)]string appId
            , [MarshalAs(UnmanagedType.LPStr)]string appVersion
            , byte[] json
            , CallbackAbcpResponse process
            , CallbackAbcpResponse finish);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_start_service(int seendId
            , [MarshalAs(UnmanagedType.LPStr)]string appId
            , [MarshalAs(UnmanagedType.LPStr)]string serviceCode
            , byte[] json
            , CallbackAbcpResponse process
            , CallbackAbcpResponse finish);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_stop_service(int seendId
            , [MarshalAs(UnmanagedType.LPStr)]string appId
            , [MarshalAs(UnmanagedType.LPStr)]string serviceCode
            , [MarshalAs(UnmanagedType.LPStr)]string json
            , CallbackAbcpResponse process
            , CallbackAbcpResponse finish);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_zimid_init_for_test(int seendId
                , [MarshalAs(UnmanagedType.LPStr)]string zimmetainfo
                , [MarshalAs(UnmanagedType.LPStr)]string smileType
                , [MarshalAs(UnmanagedType.LPStr)]string smileFlag
                , CallbackAbcpString callback);

        /// <summary>
        /// Handle of the main library, or zero when loading failed; set only in the constructor.
        /// </summary>
        private IntPtr mDylibAPI;

        /// <summary>
        /// Encodes s as UTF-8 and appends one zero byte so native code can read it as a C string;
        /// for example "ab" becomes 61 62 00 and "é" becomes three bytes. A null s makes GetBytes
        /// throw ArgumentNullException.
        /// </summary>
        private static byte[] ToUtf8Z(string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            // A new byte array is zero-filled, so copying b leaves the last element as the
            // terminator.
            byte[] z = new byte[b.Length + 1];
            Array.Copy(b, z, b.Length);
            return z;
        }

        /// <summary>
        /// Setup errors reach the caller as a finish call rather than as an exception.
        /// </summary>
        public void BPCallInit(int seendId, string appId, string appVersion, 
            string json, CallbackAbcpResponse process,CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                string subMsg1 = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }
            
            // 获取API的函数指针
            IntPtr porc = GetProcAddress(mDylibAPI, "abcp_init");
            // The export is looked up on each call, not cached; a zero pointer means the loaded
            // library does not export that name.
            if (porc == IntPtr.Zero)
            {
                string subMsg1 = "[api] abcp_init NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            // Only SystemException is caught; the ToUtf8Z conversion sits inside the try, so a
            // null json reaches finish as an exception message instead of escaping.
            try
            {
                type_abcp_init func = (type_abcp_init)Marshal.GetDelegateForFunctionPointer(porc,
                    typeof(type_abcp_init));
                // process and finish are handed to native code as cdecl function pointers;
                // AbcpInvoke keeps the delegates it passes alive in static fields.
                func(seendId, appId, appVersion, ToUtf8Z(json), process, finish);
            }
            catch (System.SystemException e)
            {
                // The full exception text, stack trace included, goes into subMsg and is also
                // written to the console.
                string subMsg1 = "[api] abcp_init run exception!" + e.ToString();
                Console.Out.WriteLine("[{0}:{1}] ", "func", subMsg1);
                finish(seendId, 3, "E69001", subMsg1, "");
            }
        }


        /// <summary>
        /// Same check, lookup and invoke sequence as BPCallInit, but json is marshaled as an LPStr
        /// string, which uses the system ANSI code page, rather than through ToUtf8Z.
        /// </summary>
        public void BPGetMetaInfo(int seendId, string appId, string json
            , CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                string subMsg1 = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            // 获取API的函数指针
            IntPtr porc = GetProcAddress(mDylibAPI, "abcp_get_meta_info");
            if (porc == IntPtr.Zero)
            {
                string subMsg1 = "[api] abcp_get_meta_info NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            try
            {
                type_abcp_get_meta_info func = (type_abcp_get_meta_info)
                    Marshal.GetDelegateForFunctionPointer(porc, typeof(type_abcp_get_meta_info));
                func(seendId,appId, json, process, finish);
            }
            catch (System.SystemException e)
            {
                string subMsg1 = "[api] abcp_get_meta_info run exception!" + e.ToString();
                Console.Out.WriteLine("[{0}:{1}] ", "func", subMsg1);
                finish(seendId, 3, "E69001", subMsg1, "");
            }
        }

        /// <summary>
        /// Same sequence as BPCallInit; json goes through ToUtf8Z as NUL-terminated UTF-8 bytes.
        /// </summary>
        public void BPStartService(int seendId, string appId, string serviceCode, string json
            , CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                string subMsg1 = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            // 获取API的函数指针
            IntPtr porc = GetProcAddress(mDylibAPI, "abcp_start_service");
            if (porc == IntPtr.Zero)
            {
                string subMsg1 = "[api] abcp_start_service NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            try
            {
                type_abcp_start_service func = (type_abcp_start_service)
                    Marshal.GetDelegateForFunctionPointer(porc, typeof(type_abcp_start_service));
                func(seendId, appId, serviceCode,ToUtf8Z(json), process, 
                    finish);
            }
            catch (System.SystemException e)
            {
                string subMsg1 = "[api] abcp_start_service run exception!" + e.ToString();
                Console.Out.WriteLine("[{0}:{1}] ", "func", subMsg1);
                finish(seendId, 3, "E69001", subMsg1, "");
            }
        }


        /// <summary>
        /// Same sequence as BPCallInit, with json passed as an LPStr string like in BPGetMetaInfo.
        /// </summary>
        public void BPStopService(int seendId, string appId, string serviceCode, string json
            , CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                string subMsg1 = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            // 获取API的函数指针
            IntPtr porc = GetProcAddress(mDylibAPI, "abcp_stop_service");
            if (porc == IntPtr.Zero)
            {
                string subMsg1 = "[api] abcp_stop_service NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", subMsg1, "");
                return;
            }

            try
            {
                type_abcp_stop_service func = (type_abcp_stop_service)
                    Marshal.GetDelegateForFunctionPointer(porc, typeof(type_abcp_stop_service));
                func(seendId, appId, serviceCode, json, process, finish);
            }
            catch (System.SystemException e)
            {
                string subMsg1 = "[api] abcp_stop_service run exception!" + e.ToString();
                Console.Out.WriteLine("[{0}:{1}] ", "func", subMsg1);
                finish(seendId, 3, "E69001", subMsg1, "");
            }
        }


        /// <summary>
        /// Test variant with a single string callback; each handled failure answers "{}" through it
        /// instead of an error code.
        /// </summary>
        public void ZimIdInitTest(int seendId, string zimmetainfo, 
            string smileType, string smileFlag, CallbackAbcpString callback)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                callback(seendId,"{}");
                return;
            }
            // 获取API的函数指针
            IntPtr porc = GetProcAddress(mDylibAPI, "abcp_zimid_init_for_test");
            if (porc == IntPtr.Zero)
            {
                callback(seendId, "{}");
                return;
            }

            try
            {
                type_abcp_zimid_init_for_test func = (type_abcp_zimid_init_for_test)
                    Marshal.GetDelegateForFunctionPointer(porc, typeof(type_abcp_zimid_init_for_test));
                // The seed id goes along so the callback can route the string to the handler
                // stored under that id.
                func(seendId, zimmetainfo, smileType, smileFlag,callback);
            }
            catch (System.SystemException e)
            {
                string subMsg1 = "[api] abcp_zimid_init_for_test run exception!" + e.ToString();
                Console.Out.WriteLine("[{0}:{1}] ", "func", subMsg1);

                // The console line is the only trace of the exception; the callback just gets
                // "{}".
                callback(seendId, "{}");
            }
        }
    }
}
