/*
 * Mirrors native structs for a face SDK and its data store: an image descriptor with its own
 * pixel-format enum, and records for admins, shops, devices, customers and groups, plus
 * recognition input and output. All are sequential structs whose field order and fixed-size
 * buffers must match the native side byte for byte.
 */
using System;
using System.Runtime.InteropServices;

namespace RSFaceSDK_EX
{
    //自定义数据类型
    public enum ImageFormats
    {
        XPF_PIX_FORMAT_GRAY = 0,      // gray                 
        XPF_PIX_FORMAT_BGR888 = 1,    // RGB, Windows order   
        XPF_PIX_FORMAT_NV21 = 2,      // YUV420sp             
        XPF_PIX_FORMAT_BGRA8888 = 3,  // BGRA                 
        XPF_PIX_FORMAT_NV12 = 4,      // YUV420sp             
        XPF_PIX_FORMAT_YUV_I420 = 5,  // Android I420         
        XPF_PIX_FORMAT_YV12 = 6,      // PC 420               
        XPF_PIX_FORMAT_YUV_422P = 7,  // YUV422P              
        XPF_PIX_FORMAT_BIN_JPEG = 8,  // JPEE Buffer          
        XPF_PIX_FORMAT_BIN_PNG = 9    // PNG buffer            
    }

    /// <summary>
    /// Has the same field layout as LPXImage in RSFaceSDK but is a separate type, so values move
    /// between the two namespaces only by copying each field.
    /// </summary>
    public struct LPXImages
    {
        public Int32 nWidth;
        public Int32 nHeight;
        public Int32 nPitch;
        public ImageFormats nFormat;
        public Int32 nBufLength;
        public IntPtr pData;
    };


    //对数据库中数据进行操作需要的结构体
    public struct admin_s
    {
        /// <summary>
        /// ByValTStr with the default Ansi character set stores each string as single-byte
        /// characters in 64 bytes, truncated to 63 plus a terminator.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string phone;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string password;
    }

    public struct customer_group_s
    {
        public Int32 id;

        /// <summary>
        /// ByValArray of 64 holds raw bytes and leaves the text encoding to the caller; when
        /// marshaled, the array must have exactly 64 elements, or an ArgumentException is thrown.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] name;

        public Int32 shop_id;
    }

    public struct customer_s
    {
        public Int32 id;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string phone;
        /// <summary>
        /// The image descriptor is embedded by value, so its fields sit inline in this struct while
        /// the pixel data itself stays behind pData.
        /// </summary>
        public LPXImages face_image;

        public Int32 customer_group_id;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string person_uuid;

    }

    public struct device_s
    {
        public Int32 id;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string mac_address;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string device_type;

        public Int32 shop_id;
    }

    public struct recog_param_s
    {
        /// <summary>
        /// 时间
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string capture_at;
        /// <summary>
        /// 设备的Mac地址
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string mac_address;
        /// <summary>
        /// 人脸的TID
        /// </summary>
        public Int32 track_id;
        public float face_front;
        public float face_blur;
        public float face_score;
        public Int32 face_width;
        public Int32 face_height;
        public Int32 img_width;
        public Int32 img_height;
        
        ///值越大说明用户图片与客户人脸匹配度越高
        public float confidence_value;
        public LPXImages face_image;
    };

    public struct recog_result_s
    {
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string person_uuid;
    };

    //notice! 不要在c#中定义可能会出现隐性的内存对齐, 如果一定要定义此类结构体, 请明确指定所占的字节数
    public struct shop_s
    {
        /// <summary>
        /// Four 64-byte arrays follow a 4-byte id, so the native struct takes 260 bytes with no
        /// padding between members.
        /// </summary>
        public Int32 id;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] name;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] province_name;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] city_name;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] district_name;
    };
}
