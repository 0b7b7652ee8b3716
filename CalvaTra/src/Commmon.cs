/*
 * Routes each card reader call to either the 32-bit or the 64-bit native bindings, choosing once
 * per process from the pointer size. Each static method is a pass-through: arguments, including
 * caller-allocated StringBuilder buffers and ref serial numbers, go to ComDll64 or ComDll32
 * unchanged and the native int comes back as is. Only the chosen branch of each conditional runs
 * and P/Invoke binds a library on first call, so calls through this class load only the termb.dll
 * matching the process bitness. Output buffers must be allocated by the caller with enough
 * capacity, normally passed again as the length argument.
 */
using System;
using System.Text;

namespace CalvaTra
{
    /// <summary>
    /// Public, while the two binding classes default to internal, so callers outside the assembly
    /// reach the native library through these methods.
    /// </summary>
    public class Commmon
    {
        /// <summary>
        /// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one; for example, the same build
        /// run as a 32-bit process sees 4, is64bit is false, and every call goes to
        /// GalvaRen\x86\termb.dll. It is set once in the static initializer and never reassigned.
        /// </summary>
        private static bool is64bit = (IntPtr.Size == 8);

        /// <summary>
        /// Every member is static, so an instance holds no state and this constructor does nothing.
        /// </summary>
        public Commmon()
        {
        }

        //Open HID communication port
        public static int InitComm(int Port)
        {
            // The open port lives inside the native library, not in this class, so CloseComm must
            // reach the same binding; since is64bit never changes, it always does.
            return is64bit ? ComDll64.InitComm(Port) : ComDll32.InitComm(Port);
        }

        //Set current HID port number to automatic search
        public static int InitCommExt()
        {
            return is64bit ? ComDll64.InitCommExt() : ComDll32.InitCommExt();
        }
        //Close HID communication port
        public static int CloseComm()
        {
            return is64bit ? ComDll64.CloseComm() : ComDll32.CloseComm();
        }
        //Check card authentication
        public static int Authenticate()
        {
            return is64bit ? ComDll64.Authenticate() : ComDll32.Authenticate();
        }
        //Save card information to the local computer
        public static int Read_Content(int index)
        {
            // index is forwarded unchanged; no range check is done here.
            return is64bit ? ComDll64.Read_Content(index) : ComDll32.Read_Content(index);
        }
        //Read security module number
        public static int GetSAMID(StringBuilder SAMID)
        {
            // No length is passed, so the builder's capacity is the whole buffer the native side
            // gets; set it before calling.
            return is64bit ? ComDll64.GetSAMID(SAMID) : ComDll32.GetSAMID(SAMID);
        }
        //Read security module number
        public static int GetSAMIDEx(StringBuilder SAMID)
        {
            return is64bit ? ComDll64.GetSAMIDEx(SAMID) : ComDll32.GetSAMIDEx(SAMID);
        }
        //Save photo file to specified path
        public static int GetBmpPhoto(string PhotoPath)
        {
            // PhotoPath is sent as ANSI text, and any file is written by the native library, not
            // by this method.
            return is64bit ? ComDll64.GetBmpPhoto(PhotoPath) : ComDll32.GetBmpPhoto(PhotoPath);
        }
        //Save photo file to the automatic search photo path
        public static int GetBmpPhotoExt()
        {
            return is64bit ? ComDll64.GetBmpPhotoExt() : ComDll32.GetBmpPhotoExt();
        }
        //Reset security module
        public static int Reset_SAM()
        {
            return is64bit ? ComDll64.Reset_SAM() : ComDll32.Reset_SAM();
        }
        //Get security module status to determine whether to reset again
        public static int GetSAMStatus()
        {
            return is64bit ? ComDll64.GetSAMStatus() : ComDll32.GetSAMStatus();
        }
        /// <summary>
        /// Like GetSAMID, value carries no size, so its capacity must be set by the caller.
        /// </summary>
        public static int GetCardInfo(int index, StringBuilder value)
        {
            return is64bit ? ComDll64.GetCardInfo(index, value) : ComDll32.GetCardInfo(index, value);
        }
        public static int ExportCardImageV()
        {
            return is64bit ? ComDll64.ExportCardImageV() : ComDll32.ExportCardImageV();
        }
        public static int ExportCardImageH()
        {
            return is64bit ? ComDll64.ExportCardImageH() : ComDll32.ExportCardImageH();
        }

        public static int SetTempDir(string DirPath)
        {
            return is64bit ? ComDll64.SetTempDir(DirPath) : ComDll32.SetTempDir(DirPath);
        }
        public static int GetTempDir(System.Text.StringBuilder path, int cbPath)
        {
            return is64bit ? ComDll64.GetTempDir(path, cbPath) : ComDll32.GetTempDir(path, cbPath);
        }

        /// <summary>
        /// Written as if/else rather than a conditional expression because the native import
        /// returns void, and C# does not allow void operands in ?:.
        /// </summary>
        public static void GetPhotoJPGPathName(System.Text.StringBuilder path, int cbPath)
        {
            if (is64bit)
                ComDll64.GetPhotoJPGPathName(path, cbPath);
            else
                ComDll32.GetPhotoJPGPathName(path, cbPath);
        }
        public static int SetPhotoJPGPathName(string path)
        {
            return is64bit ? ComDll64.SetPhotoJPGPathName(path) : ComDll32.SetPhotoJPGPathName(path);
        }
        public static int SetCardJPGPathNameV(string path)
        {
            return is64bit ? ComDll64.SetCardJPGPathNameV(path) : ComDll32.SetCardJPGPathNameV(path);
        }
        /// <summary>
        /// path is filled by the native side; cbPath should match its capacity.
        /// </summary>
        public static int GetCardJPGPathNameV(System.Text.StringBuilder path, int cbPath)
        {
            return is64bit ? ComDll64.GetCardJPGPathNameV(path, cbPath) : ComDll32.GetCardJPGPathNameV(path, cbPath);
        }

        public static int SetCardJPGPathNameH(string path)
        {
            return is64bit ? ComDll64.SetCardJPGPathNameH(path) : ComDll32.SetCardJPGPathNameH(path);
        }
        public static int GetCardJPGPathNameH(System.Text.StringBuilder path, int cbPath)
        {
            return is64bit ? ComDll64.GetCardJPGPathNameH(path, cbPath) : ComDll32.GetCardJPGPathNameH(path, cbPath);
        }

        /// <summary>
        /// The field readers all pass data and cbData straight through; nothing here trims or
        /// decodes what the native side writes.
        /// </summary>
        public static int getName(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getName(data, cbData) : ComDll32.getName(data, cbData);
        }
        public static int getSex(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getSex(data, cbData) : ComDll32.getSex(data, cbData);
        }
        public static int getNation(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getNation(data, cbData) : ComDll32.getNation(data, cbData);
        }
        public static int getBirthdate(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getBirthdate(data, cbData) : ComDll32.getBirthdate(data, cbData);
        }
        public static int getAddress(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getAddress(data, cbData) : ComDll32.getAddress(data, cbData);
        }
        public static int getIDNum(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getIDNum(data, cbData) : ComDll32.getIDNum(data, cbData);
        }
        public static int getIssue(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getIssue(data, cbData) : ComDll32.getIssue(data, cbData);
        }
        public static int getEffectedDate(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getEffectedDate(data, cbData) : ComDll32.getEffectedDate(data, cbData);
        }
        public static int getExpiredDate(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getExpiredDate(data, cbData) : ComDll32.getExpiredDate(data, cbData);
        }
        /// <summary>
        /// Returns Base64 text in data, not raw bytes; a caller wanting the image must decode it,
        /// for example with Convert.FromBase64String.
        /// </summary>
        public static int getBMPPhotoBase64(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getBMPPhotoBase64(data, cbData) : ComDll32.getBMPPhotoBase64(data, cbData);
        }
        public static int getJPGPhotoBase64(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getJPGPhotoBase64(data, cbData) : ComDll32.getJPGPhotoBase64(data, cbData);
        }
        public static int getJPGCardBase64V(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getJPGCardBase64V(data, cbData) : ComDll32.getJPGCardBase64V(data, cbData);
        }
        public static int getJPGCardBase64H(System.Text.StringBuilder data, int cbData)
        {
            return is64bit ? ComDll64.getJPGCardBase64H(data, cbData) : ComDll32.getJPGCardBase64H(data, cbData);
        }
        /// <summary>
        /// nVoice goes through without a range check.
        /// </summary>
        public static int HIDVoice(int nVoice)
        {
            return is64bit ? ComDll64.HIDVoice(nVoice) : ComDll32.HIDVoice(nVoice);
        }

        //Configuration ID Reader Address.
        public static int IC_SetDevNum(int iPort, System.Text.StringBuilder data, int cbdata)
        {
            return is64bit ? ComDll64.IC_SetDevNum(iPort, data, cbdata) : ComDll32.IC_SetDevNum(iPort, data, cbdata);
        }
        //Obtaining current ID Reader address.
        public static int IC_GetDevNum(int iPort, System.Text.StringBuilder data, int cbdata)
        {
            return is64bit ? ComDll64.IC_GetDevNum(iPort, data, cbdata) : ComDll32.IC_GetDevNum(iPort, data, cbdata);
        }
        //Read version information.
        public static int IC_GetDevVersion(int iPort, System.Text.StringBuilder data, int cbdata)
        {
            return is64bit ? ComDll64.IC_GetDevVersion(iPort, data, cbdata) : ComDll32.IC_GetDevVersion(iPort, data, cbdata);
        }

        //Write into the data block.
        public static int IC_WriteData(int iPort, int keyMode, int sector, int idx, System.Text.StringBuilder key, System.Text.StringBuilder data, int cbdata, ref int snr)
        {
            // snr is passed by reference into either binding, so a value written by the native
            // side lands in the caller's variable.
            return is64bit ? ComDll64.IC_WriteData(iPort, keyMode, sector, idx, key, data, cbdata, ref snr) : ComDll32.IC_WriteData(iPort, keyMode, sector, idx, key, data, cbdata, ref snr);
        }
        //Read.
        public static int IC_ReadData(int iPort, int keyMode, int sector, int idx, System.Text.StringBuilder key, System.Text.StringBuilder data, int cbdata, ref int snr)
        {
            // Mirrors IC_WriteData's argument order and ref snr handling; keyMode, sector and idx
            // are forwarded without checks.
            return is64bit ? ComDll64.IC_ReadData(iPort, keyMode, sector, idx, key, data, cbdata, ref snr) : ComDll32.IC_ReadData(iPort, keyMode, sector, idx, key, data, cbdata, ref snr);
        }
        //Obtaining IC Card serial number.
        public static int IC_GetICSnr(int iPort, ref int snr)
        {
            // snr is a signed 32-bit int, so a serial number whose top bit is set reads back as
            // negative; convert with unchecked((uint)snr) if an unsigned value is needed.
            return is64bit ? ComDll64.IC_GetICSnr(iPort, ref snr) : ComDll32.IC_GetICSnr(iPort, ref snr);
        }
        //Get the National identification card number.
        public static int IC_GetIDSnr(int iPort, System.Text.StringBuilder data, int cbdata)
        {
            // Unlike IC_GetICSnr, this returns its number as text in data, sized by cbdata.
            return is64bit ? ComDll64.IC_GetIDSnr(iPort, data, cbdata) : ComDll32.IC_GetIDSnr(iPort, data, cbdata);
        }
        //Modify Sector key.
        public static int IC_ChangeSectorKey(int iPort, int keyMode, int nSector, System.Text.StringBuilder oldKey, System.Text.StringBuilder newKey)
        {
            // oldKey and newKey are forwarded in the order given, with no check on their contents
            // here.
            return is64bit ? ComDll64.IC_ChangeSectorKey(iPort, keyMode, nSector, oldKey, newKey) : ComDll32.IC_ChangeSectorKey(iPort, keyMode, nSector, oldKey, newKey);
        }

    }
}
