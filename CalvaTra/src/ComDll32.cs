/*
 * Declares P/Invoke entry points into the 32-bit native library for a card reader. They cover
 * opening and closing the port, authenticating a card and reading its content, the text fields,
 * photos and card images it yields, and reading and writing IC card data blocks. Every method is
 * static extern and bound by exact export name through EntryPoint, so the native library is only
 * located and loaded when a method is first called, not when the class is referenced. Output text
 * comes back through StringBuilder buffers the caller allocates, usually paired with a length
 * argument, and the int results are passed through unchanged. Commmon calls this class when the
 * process is 32-bit.
 */
using System.Text;
using System.Runtime.InteropServices;


namespace CalvaTra
{
    /// <summary>
    /// Holds no state. The relative path GalvaRen\x86\termb.dll is resolved by the runtime's native
    /// library search on first call, so the folder must be findable from the application for any
    /// method here to work; otherwise that call throws DllNotFoundException.
    /// </summary>
    class ComDll32
    {
        //Open HID communication port
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "InitComm")]
        public static extern int InitComm(int Port);

        //Set current HID port number to automatic search
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "InitCommExt")]
        public static extern int InitCommExt();

        //Close HID communication port
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "CloseComm")]
        public static extern int CloseComm();

        //Check card authentication
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "Authenticate")]
        public static extern int Authenticate();

        //Save card information to the local computer
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "Read_Content")]
        public static extern int Read_Content(int index);

        //Read security module number
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetSAMID")]
        public static extern int GetSAMID(StringBuilder SAMID);

        //Read security module number
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetSAMIDEx")]
        public static extern int GetSAMIDEx(StringBuilder SAMID);

        //Save photo file to specified path
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetBmpPhoto")]
        public static extern int GetBmpPhoto(string PhotoPath);
        //Save photo file to the automatic search photo path
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetBmpPhotoExt")]
        public static extern int GetBmpPhotoExt();

        //Reset security module
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "Reset_SAM")]
        public static extern int Reset_SAM();

        //Get security module status to determine whether to reset again
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetSAMStatus")]
        public static extern int GetSAMStatus();

        /// <summary>
        /// Unlike most readers below, this takes a StringBuilder with no length, so the native side
        /// only gets a buffer sized from the builder's capacity; allocate enough capacity before
        /// calling.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetCardInfo")]
        public static extern int GetCardInfo(int index, StringBuilder value);

        /// <summary>
        /// Takes no arguments, so its only managed result is the int status.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "ExportCardImageV")]
        public static extern int ExportCardImageV();

        /// <summary>
        /// Same shape as ExportCardImageV, bound to the H export.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "ExportCardImageH")]
        public static extern int ExportCardImageH();

        /// <summary>
        /// No CharSet is set, so string arguments such as this directory go out as null-terminated
        /// ANSI text.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "SetTempDir")]
        public static extern int SetTempDir(string DirPath);


        /// <summary>
        /// cbPath is passed beside the buffer; create the StringBuilder with at least that capacity
        /// so the size the native side is told matches the buffer it receives.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetTempDir")]
        public static extern int GetTempDir(StringBuilder path, int cbPath);

        /// <summary>
        /// Declared void, unlike its neighbours, so no status comes back and the caller can only
        /// inspect the buffer afterwards.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetPhotoJPGPathName")]
        public static extern void GetPhotoJPGPathName(StringBuilder path, int cbPath);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "SetPhotoJPGPathName")]
        public static extern int SetPhotoJPGPathName(string path);

        /// <summary>
        /// The V and H path setters and getters come in pairs with the same string-in, buffer-out
        /// shape as the photo path pair above.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "SetCardJPGPathNameV")]
        public static extern int SetCardJPGPathNameV(string path);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetCardJPGPathNameV")]
        public static extern int GetCardJPGPathNameV(StringBuilder path, int cbPath);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "SetCardJPGPathNameH")]
        public static extern int SetCardJPGPathNameH(string path);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "GetCardJPGPathNameH")]
        public static extern int GetCardJPGPathNameH(StringBuilder path, int cbPath);

        /// <summary>
        /// The get* field readers share one shape: a caller-allocated buffer and its size go in,
        /// the native side fills the buffer and the int result is returned unchanged.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getName")]
        public static extern int getName(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getSex")]
        public static extern int getSex(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getNation")]
        public static extern int getNation(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getBirthdate")]
        public static extern int getBirthdate(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getAddress")]
        public static extern int getAddress(StringBuilder data, int cbData);

        /// <summary>
        /// Same buffer-and-size shape as getName; only the export name differs.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getIDNum")]
        public static extern int getIDNum(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getIssue")]
        public static extern int getIssue(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getEffectedDate")]
        public static extern int getEffectedDate(StringBuilder data, int cbData);

        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getExpiredDate")]
        public static extern int getExpiredDate(StringBuilder data, int cbData);

        /// <summary>
        /// The Base64 readers return a whole encoded image as text, so cbData and the builder
        /// capacity must cover the full encoding rather than a short field.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getBMPPhotoBase64")]
        public static extern int getBMPPhotoBase64(StringBuilder data, int cbData);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getJPGPhotoBase64")]
        public static extern int getJPGPhotoBase64(StringBuilder data, int cbData);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getJPGCardBase64V")]
        public static extern int getJPGCardBase64V(StringBuilder data, int cbData);
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "getJPGCardBase64H")]
        public static extern int getJPGCardBase64H(StringBuilder data, int cbData);

        /// <summary>
        /// nVoice is forwarded as a plain int; which values it accepts is up to the native library.
        /// </summary>
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "HIDVoice")]
        public static extern int HIDVoice(int nVoice);


        //Configuration ID Reader Address.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_SetDevNum")]
        public static extern int IC_SetDevNum(int iPort, StringBuilder data, int cbdata);
        //Obtaining current ID Reader address.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_GetDevNum")]
        public static extern int IC_GetDevNum(int iPort, StringBuilder data, int cbdata);
        //Read version information.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_GetDevVersion")]
        public static extern int IC_GetDevVersion(int iPort, StringBuilder data, int cbdata);

        //Write into the data block.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_WriteData")]
        public static extern int IC_WriteData(int iPort, int keyMode, int sector, int idx, StringBuilder key, StringBuilder data, int cbdata, ref int snr);
        //Read.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_ReadData")]
        public static extern int IC_ReadData(int iPort, int keyMode, int sector, int idx, StringBuilder key, StringBuilder data, int cbdata, ref int snr);
        //Obtaining IC Card serial number.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_GetICSnr")]
        public static extern int IC_GetICSnr(int iPort, ref int snr);
        //Get the National identification card number.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_GetIDSnr")]
        public static extern int IC_GetIDSnr(int iPort, StringBuilder data, int cbdata);
        //Modify Sector key.
        [DllImport(@"GalvaRen\x86\termb.dll", EntryPoint = "IC_ChangeSectorKey")]
        public static extern int IC_ChangeSectorKey(int iPort, int keyMode, int nSector, StringBuilder oldKey, StringBuilder newKey);
    }
}
