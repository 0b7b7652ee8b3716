/*
 * Declares P/Invoke bindings to a native USB camera library, along with the command codes,
 * stream-type codes and sequential-layout structures its functions exchange. The SDK is
 * initialized first. Devices are then enumerated into a caller-allocated unmanaged buffer, and a
 * device is opened by its index to get a handle, which is used for configuration, preview and
 * capture. Finally the device is closed with both handle and index, and the SDK is finalized.
 * Enumeration and configuration pass raw IntPtr buffers that the caller fills and reads, while
 * preview and capture pass their parameter structures by ref.
 */
using System;

namespace CYVOTOR.HKUsbCamera
{
    public class USBCameraSDK
    {

        #region 定义

        /// <summary>
        /// The native library is loaded on the first call to any of these functions, not when the
        /// class is first used, so a missing DLL shows up at that call as DllNotFoundException; the
        /// relative path is resolved by the Windows loader's search rules.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_Init")]
        /// <summary>
        ///         Sdk 初始化
        /// </summary>
        public extern static bool USBCamera_Init();

        /// <summary>
        /// 日志路径设置
        /// </summary>
        /// <param name="dwLogLevel">Sdk日志打印级别，0-无日志文件，1-INFO，2-DEBUG，3-TRACE</param>
        /// <param name="pLogDir">日志文件存放路径</param>
        /// <param name="bAutoDel">是否自动删除日志文件，true - 是，false-否</param>
        /// <returns>true - 成功， false - 失败</returns>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_SetLogToFile")]
        public extern static bool USBCamera_SetLogToFile(Int32 dwLogLevel, string pLogDir, bool bAutoDel);

        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_Fini")]
        /// <summary>
        /// Sdk反初始化
        /// </summary>
        public extern static bool USBCamera_Fini();

        /// <summary>
        /// The caller allocates dwSize entries of USB_CAMERA_DEVICE_INFO_EXTEN, 556 bytes each
        /// under this layout, and reads back only as many as the return value says; for example,
        /// dwSize 8 and a return of 3 means entries 0 to 2 are filled and the list has ended.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_EnumDevice")]
        /// <summary>
        ///获取设备列表
        /// </summary>
        /// <param name="lpDevInfoList">列表指针USB_CAMERA_DEVICE_INFO_EXTEN *</param>
        /// <param name="dwSize">列表长度</param>
        /// <returns>设备个数，小于dwSize表示列表尾端</returns>
        public extern static Int32 USBCamera_EnumDevice(IntPtr lpDevInfoList, Int32 dwSize);

        /// <summary>
        /// dwCommand takes one of the USBCAMERA_ command codes below, and dwConfigSize must cover
        /// the whole buffer the pointer refers to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_SetConfig")]

        /// <summary>
        ///SDK 设置配置参数
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="dwCommand">配置命令</param>
        /// <param name="lpConfigint">指向配置数据结构内存缓冲区的指针</param>
        /// <param name="dwConfigSize">输入参数和输出参数的总缓存长度</param>
        /// <returns>true - 成功， false - 失败</returns>
        public extern static bool USBCamera_SetConfig(Int32 handle, Int32 dwCommand, IntPtr lpConfigint, Int32 dwConfigSize);

        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_GetConfig")]

        /// <summary>
        ///SDK 获取配置参数
        /// </summary>
        /// <param name="handleint">设备句柄</param>
        /// <param name="dwCommand">配置命令</param>
        /// <param name="lpConfig">指向配置数据结构内存缓冲区的指针</param>
        /// <param name="dwConfigSize">输入参数和输出参数的总缓存长度</param>
        /// <returns>true - 成功， false -失败</returns>
        public extern static bool USBCamera_GetConfig(Int32 handleint, Int32 dwCommand, IntPtr lpConfig, Int32 dwConfigSize);

        /// <summary>
        /// Returns -1 on failure, so check the value before handing it to configuration, preview,
        /// capture or close.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_OpenDevice")]
        /// <summary>
        /// SDK 打开USB摄像头
        /// </summary>
        /// <param name="iIndex">相机编号，USB_CAMERA_DEVICE_INFO.nIndex</param>
        /// <returns>设备句柄 ，-1：打开设备失败</returns>
        public extern static Int32 USBCamera_OpenDevice(Int32 iIndex);
        /// <summary>
        /// Needs both the handle returned by OpenDevice and the same index that was passed to it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_CloseDevice")]
        /// <summary>
        /// 关闭USB摄像头
        /// </summary>
        /// <param name="iGraphHandle">相机句柄USBCamera_OpenDevice返回值</param>
        /// <param name="iIndex">相机编号，USB_CAMERA_DEVICE_INFO.nIndex 返回值</param>
        /// <returns>true - 成功， false -失败</returns>
        public extern static bool USBCamera_CloseDevice(Int32 iGraphHandle, Int32 iIndex);

        /// <summary>
        /// The return value is a separate preview handle and is -1 on failure;
        /// lpPreviewParam.dwSize is expected to hold the structure's own size.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_StartPreview")]
        /// <summary>
        ///硬解启动预览函数
        /// </summary>
        /// <param name="handle">相机句柄USBCamera_OpenDevice返回值</param>
        /// <param name="lpPreviewParam">预览参数</param>
        /// <returns>预览句柄，-1为失败</returns>
        public extern static Int32 USBCamera_StartPreview(Int32 handle, ref USB_CAMERA_PREVIEW_PARAM lpPreviewParam);

        /// <summary>
        /// Because the parameter is passed by ref, fields the native side writes, such as
        /// dwDataLen, are visible in the caller's struct after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_Capture")]
        /// <summary>
        /// 抓取数据
        /// </summary>
        /// <param name="handle">相机句柄USBCamera_OpenDevice返回值</param>
        /// <param name="lpCaptuerParam">抓录参数</param>
        /// <returns>true - 成功， false - 失败</returns>
        public extern static bool USBCamera_Capture(Int32 handle, ref USB_CAMERA_CAPTURE_PARAM lpCaptuerParam);

        [System.Runtime.InteropServices.DllImport(@"HKUsbCameraDll\USBCameraSDK.dll", EntryPoint = "USBCamera_GetLastError")]
        /// <summary>
        /// 获取错误码
        /// </summary>
        /// <returns>错误码</returns>
        public extern static Int64 USBCamera_GetLastError();

        #region 参数

        //SDK功能命令参数
        public const Int32 USBCAMERA_GET_VIDEO_CAP = 1;            //获取支持的视频分辨率，不包括帧率
        public const Int32 USBCAMERA_GET_AUDIO_CAP = 2;            //获取支持的音频码流，不包括规格
        public const Int32 USBCAMERA_GET_VIDEO_FORMAT = 3;         //获取支持的视频格式
        public const Int32 USBCAMERA_SET_VIDEO_FORMAT = 4;         //设置视频格式
        public const Int32 USBCAMERA_GET_AUDIO_FORMAT = 5;         //获取支持的音频格式
        public const Int32 USBCAMERA_SET_AUDIO_FORMAT = 6;         //设置音频格式
        public const Int32 USBCAMERA_GET_RESOLUTION = 7;           //获取支持的分辨率
        public const Int32 USBCAMERA_SET_RESOLUTION = 8;           //设置分辨率
        public const Int32 USBCAMERA_SET_FRAMERATE = 10;           //设置帧率
        public const Int32 USBCAMERA_SET_SRCSTREAMTYPE = 16;       //设置原始数据流类型

        //SDK数据流
        public const Int32 USBCAMERA_STREAM_MJPEG = 101;           //MJPEG裸码流
        /// <summary>
        /// These stream-type codes go into the dwStreamType fields; they start at 101 and so never
        /// collide with the command codes above.
        /// </summary>
        public const Int32 USBCAMERA_STREAM_YUV = 102;             //YUV（RGB）数据
        public const Int32 USBCAMERA_STREAM_H264 = 103;            //RTSP传输（RTP/RTCP）的H264原始RAW码流
        public const Int32 USBCAMERA_STREAM_PS_H264 = 104;         //加PS封装的H264流
        public const Int32 USBCAMERA_STREAM_PS_MJPEG = 105;        //加PS封装的MJPEG流



        //各种结构体长度
        public const Int32 MAX_PATH = 260;


        #endregion

        #region 结构体
        /// <summary>
        /// 摄像头前端设备信息扩展结构体
        /// </summary>
        public struct USB_CAMERA_DEVICE_INFO_EXTEN
        {
            /// <summary>
            /// Sequential layout sums to 4 + 260 + 260 + 1 + 31 = 556 bytes, which is a multiple of
            /// 4, so there is no tail padding; use this as the stride when walking the enumeration
            /// buffer.
            /// </summary>
            public Int32 nIndex;                //摄像头索引号
            /// <summary>
            /// The device path and name arrive as fixed 260-byte arrays of raw bytes, and the
            /// caller must decode them into strings.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_PATH, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] cDevPath;                  //摄像头设备路径
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_PATH, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] cDevName;                //摄像头设备名称
            /// <summary>
            /// This is a single byte, unlike the bool fields in the other structures, which marshal
            /// as 4-byte Win32 BOOL values.
            /// </summary>
            public byte bHaveAudio;                  //是否有音频，0-无，1-有
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 31, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] byRes;
        }


        /// <summary>
        /// 配置数据结构
        /// </summary>
        public struct USB_CAMERA_CONFIG
        {
            /// <summary>
            /// Holds three pointer/length pairs, and the IntPtr width makes the size depend on
            /// process bitness. It is 6×4 + 40 = 64 bytes in a 32-bit process and 88 bytes in a
            /// 64-bit one, because each UInt32 followed by a pointer is padded to 8 and the total
            /// rounds up to 8.
            /// </summary>
            public IntPtr pCondBuf;
            public UInt32 dwCondSize;
            public IntPtr pInBuf;
            public UInt32 dwInSize;
            public IntPtr pOutBuf;
            public UInt32 dwOutSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] byRes;
        }


        /// <summary>
        /// 视频分辨率结构体
        /// </summary>
        public struct MEDIA_RESOLUTION_INFO
        {
            public Int32 dwWidth;               //宽
            public Int32 dwHeight;               //高

        }



        /// <summary>
        /// 预览数据结构体
        /// </summary>

        public struct USB_CAMERA_PREVIEW_PARAM
        {
            /// <summary>
            /// Set this to Marshal.SizeOf of the struct. That gives 4+4+4+4+4+20 = 40 bytes in
            /// 32-bit, and 48 in 64-bit, where hWindow takes 8 bytes and 44 rounds up to 48.
            /// </summary>
            public UInt32 dwSize;                     //结构体大小
            public UInt32 dwStreamType;               //预览时目的数据类型USBCAMERA_STREAM_
            public IntPtr hWindow;                    //预览窗口句柄
            /// <summary>
            /// With no MarshalAs attribute, these bool fields marshal as 4-byte BOOL values.
            /// </summary>
            public bool bUseFD;                     //是否使用人脸检测功能，true - 是， false - 否
            public bool bUseAudio;                  //是否采集音频数据，true - 是， false - 否
            /// <summary>
            /// The reserved array must be allocated at exactly its declared length before the
            /// struct is marshaled, just like the other ByValArray fields.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] byRes;
        }

        /// <summary>
        /// 抓录参数结构体
        /// </summary>
        public struct USB_CAMERA_CAPTURE_PARAM
        {
            /// <summary>
            /// Fill this the same way as the preview struct, with Marshal.SizeOf of this type,
            /// which also varies with bitness because of pBuf.
            /// </summary>
            public UInt32 dwSize;                               //结构体大小
            public UInt32 dwStreamType;                         //录像的数据类型USBCAMERA_STREAM_
            /// <summary>
            /// For YUV at 1920×1080, the buffer needs 1920*1080*4 = 8,294,400 bytes, with dwBufSize
            /// set to the same number.
            /// </summary>
            public IntPtr pBuf;                                 //外部申请的内存，拿YUV数据时，申请的内存空间大小为：分辨率宽*分辨率高*4；不申请时请置NULL
            public UInt32 dwBufSize;                            //外部内存大小
            public UInt32 dwDataLen;                            //输出时数据大小
            /// <summary>
            /// This array must be exactly 260 bytes when marshaled, since an array of any other
            /// length makes the marshaler throw; encode the path and copy it into a 260-byte array.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] szFilePath;                           //抓图路径，图片目前使用jpeg
            public bool bCaptureFacePic;                        //是否抓人脸子图，true - 是， false - 否
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] byRes;
        }


        /// <summary>
        /// 音视频数据来源的结构体
        /// </summary>
        public struct USB_CAMERA_SRC_STREAM_CFG
        {
            /// <summary>
            /// This struct is 12 bytes: a 4-byte type, a 4-byte BOOL and 4 reserved bytes.
            /// </summary>
            public Int32   dwStreamType;            //原始数据流类型
            public bool bUseAudio;                //数据源中是否包含音频，TRUE：包含， FALSE：不包含
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = System.Runtime.InteropServices.UnmanagedType.I1)]
            public byte[] byRes;
        }
        #endregion

        #endregion
    }
}
