/*
 * Exposes functions of a native USB card-reader library to managed code through platform invoke,
 * with no managed logic of its own. The runtime loads the DLL from its relative path on the first
 * call to any of these methods, and that call throws DllNotFoundException if the DLL is missing.
 * Receive calls return a length in a one-element int array and data in a caller-allocated byte
 * array. Send calls pass an explicit length.
 */
using System;
using System.Runtime.InteropServices;

namespace UsbProxy
{
    public class MCard
    {
        /// <summary>
        /// The bool return is marshaled as a four-byte Win32 BOOL by default, unlike the byte
        /// status codes the other entry points return.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "OpenUsbCom")]
        public static extern bool OpenUsbCom(UInt16 vid, UInt16 pid);

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "CloseUsbCom")]
        public static extern bool CloseUsbCom();

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Find_M1")]
        public static extern byte Find_M1();

        /// <summary>
        /// Both arrays are blittable, so they are pinned and the native side writes straight into
        /// them. Rx_Len acts as an output pointer, and no capacity is passed, so Rx_Buf must
        /// already be large enough. The later Rx_Len and Rx_Buf pairs work the same way.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_M1_Physical_Uid")]
        public static extern byte Get_M1_Physical_Uid(
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        /// <summary>
        /// Key_Buf is passed as a bare pointer with no length, so the native side decides how many
        /// bytes it reads.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Auth_M1")]
        public static extern byte Auth_M1(
            byte M1_Section,
            byte Key_Type,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Key_Buf
        );

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Read_M1_Data")]
        public static extern byte Read_M1_Data(
            byte M1_Section, 
            byte M1_Block,
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        /// <summary>
        /// Tx_Len is a byte, so one write can describe at most 255 bytes of Tx_Buf.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Write_M1_Data")]
        public static extern byte Write_M1_Data(
            byte M1_Section,
            byte M1_Block,
            byte Tx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Tx_Buf
        );

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Find_NoTCpu")]
        public static extern byte Find_NoTCpu();

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_NoTCpu_Screen_Sn")]
        public static extern byte Get_NoTCpu_Screen_Sn(
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "NoTCpu_Out")]
        public static extern byte NoTCpu_Out();

        /// <summary>
        /// Unlike the other card calls, this one takes the same vid and pid pair as OpenUsbCom.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_PersCard")]
        public static extern byte Get_PersCard(UInt16 vid, UInt16 pid);

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_PersCard_Part")]
        public static extern byte Get_PersCard_Part(
            byte Part_N,
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_PersCard_Photo")]
        public static extern byte Get_PersCard_Photo(
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Get_PersCard_Field_Info")]
        public static extern byte Get_PersCard_Field_Info(
            byte Part_N,
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );

        /// <summary>
        /// Tx_Len is a UInt16 here, so one command can describe up to 65535 bytes.
        /// </summary>
        [DllImport(@"QLRFIDDLL\UsbReader.dll", EntryPoint = "Send_Transparent_command")]
        public static extern byte Send_Transparent_command(
            UInt16 Tx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Tx_Buf,
            [MarshalAs(UnmanagedType.LPArray)] int[] Rx_Len,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Rx_Buf
        );
    }
}
