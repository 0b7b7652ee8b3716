/*
 * Wraps the reader library's calls so that each ID-card field comes back as GB2312 bytes in a
 * buffer the caller supplies. CVR_InitComm opens the port, and CVR_Authenticate and
 * CVR_Read_Content run before the field getters. Each getter reads its field by index through
 * GetCardInfo into a fresh 128-byte block, cuts the text at the first zero byte and copies it out
 * through Copy, which also reports how many bytes it wrote.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The ID-card reader calls of the checkout, made on the reader library that 050 CalvaTra
    /// imports (termb: InitCommExt, Authenticate, Read_Content, GetCardInfo, GetSAMID, CloseComm).
    /// Each field is copied as GB2312 bytes into the caller's buffer, at most len bytes.
    /// </summary>
    public static class CVR100A_U_DSDK
    {
        const string Termb = @"GalvaRen\x86\termb.dll";
        const int InfoLength = 128;

        [DllImport(Termb, EntryPoint = "InitCommExt")]
        static extern int InitCommExt();
        [DllImport(Termb, EntryPoint = "CloseComm")]
        public static extern int CVR_CloseComm();
        [DllImport(Termb, EntryPoint = "Authenticate")]
        public static extern int CVR_Authenticate();
        [DllImport(Termb, EntryPoint = "Read_Content")]
        public static extern int CVR_Read_Content(int active);
        [DllImport(Termb, EntryPoint = "GetCardInfo")]
        static extern int GetCardInfo(int index, byte[] value);
        [DllImport(Termb, EntryPoint = "GetSAMID")]
        static extern int GetSAMID(byte[] samid);

        /// <summary>
        /// 1 when the reader answers on this port (USB ports are numbered from 1001).
        /// </summary>
        public static int CVR_InitComm(int port)
        {
            // The port number is not passed to the library: InitCommExt reports the port it found,
            // so a call with 1001 gives 1 only when the reader is found on 1001.
            return InitCommExt() == port ? 1 : 0;
        }

        public static int GetPeopleName(ref byte buffer, ref int len) { return Field(0, ref buffer, ref len); }
        public static int GetPeopleSex(ref byte buffer, ref int len) { return Field(1, ref buffer, ref len); }
        public static int GetPeopleNation(ref byte buffer, ref int len) { return Field(2, ref buffer, ref len); }
        public static int GetPeopleBirthday(ref byte buffer, ref int len) { return Field(3, ref buffer, ref len); }
        public static int GetPeopleAddress(ref byte buffer, ref int len) { return Field(4, ref buffer, ref len); }
        public static int GetPeopleIDCode(ref byte buffer, ref int len) { return Field(5, ref buffer, ref len); }
        public static int GetDepartment(ref byte buffer, ref int len) { return Field(6, ref buffer, ref len); }
        public static int GetStartDate(ref byte buffer, ref int len) { return Field(7, ref buffer, ref len); }
        public static int GetEndDate(ref byte buffer, ref int len) { return Field(8, ref buffer, ref len); }

        public static int CVR_GetSAMID(ref byte buffer)
        {
            byte[] raw = new byte[InfoLength];
            int ret = GetSAMID(raw);
            // The SAM id copy is capped at 32 bytes, so the caller's buffer needs room for that
            // many.
            int len = 32;
            Copy(Text(raw), ref buffer, ref len);
            return ret;
        }

        static int Field(int index, ref byte buffer, ref int len)
        {
            byte[] raw = new byte[InfoLength];
            int ret = GetCardInfo(index, raw);
            Copy(Text(raw), ref buffer, ref len);
            return ret;
        }

        static string Text(byte[] raw)
        {
            // A block with no zero byte is taken whole, all 128 bytes.
            int n = Array.IndexOf(raw, (byte)0);
            return Encoding.UTF8.GetString(raw, 0, n < 0 ? raw.Length : n);
        }

        static unsafe void Copy(string text, ref byte buffer, ref int len)
        {
            // len goes in as the room in the caller's buffer and comes back as the number of bytes
            // written. A name of three Chinese characters is six GB2312 bytes, so a len of 128
            // becomes 6. No terminating zero is written.
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(text);
            int n = Math.Min(bytes.Length, len);
            // buffer is the first byte of the caller's array, and n bytes are written onward from
            // it, so at least len bytes must follow it.
            fixed (byte* p = &buffer)
            {
                Marshal.Copy(bytes, 0, (IntPtr)p, n);
            }
            len = n;
        }
    }
}
