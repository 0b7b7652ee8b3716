/*
 * Forwards each card-reader call to the ComDll32 or ComDll64 class, picking one by whether the
 * running process is 64-bit. Every method passes its arguments through unchanged and returns the
 * callee's result as is. No translation or checking happens here, so the meaning of each result
 * code and buffer layout is whatever the chosen ComDll class defines. The choice is made once from
 * a static field and is the only state the class holds.
 */
using System;

namespace ZKCardRfidUsb
{
    /// <summary>
    /// Callers use these static wrappers rather than ComDll32 or ComDll64 directly, so the same
    /// calling code runs in both 32-bit and 64-bit processes.
    /// </summary>
    public class Commmon
    {
        /// <summary>
        /// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. It is read once when the
        /// type is initialized, and the process bitness cannot change afterwards.
        /// </summary>
        private static bool is64bit = IntPtr.Size == 8;

        /// <summary>
        /// The ref byte parameter passes the address of a single byte variable, such as an array's
        /// first element. How many bytes past it are used is set by the ComDll method called, not
        /// by this wrapper.
        /// </summary>
        public static long OpenComm(ref byte comm, long nBoudrate)
        {
            // Worked case: in a 64-bit process, IntPtr.Size is 8, so is64bit is true, !is64bit is
            // false, and the ComDll64 branch runs.
            return (!is64bit) ? ComDll32.OpenComm(ref comm, nBoudrate) : ComDll64.OpenComm(ref comm, nBoudrate);
        }

        /// <summary>
        /// The handle here is a long, matching the type OpenComm returns.
        /// </summary>
        public static int CloseComm(long handle)
        {
            return (!is64bit) ? ComDll32.CloseComm(handle) : ComDll64.CloseComm(handle);
        }

        /// <summary>
        /// The wrapper copies nothing. The snr and Buffer references go straight to the callee,
        /// which can read or overwrite the caller's variables.
        /// </summary>
        public static int API_PCDRead(int handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_PCDRead(handle, deviceAddr, mode, blk_Addr, Num_blk, ref snr, ref Buffer) : ComDll64.API_PCDRead(handle, deviceAddr, mode, blk_Addr, Num_blk, ref snr, ref Buffer);
        }

        public static int API_PCDWrite(int handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_PCDWrite(handle, deviceAddr, mode, blk_Addr, Num_blk, ref snr, ref Buffer) : ComDll64.API_PCDWrite(handle, deviceAddr, mode, blk_Addr, Num_blk, ref snr, ref Buffer);
        }

        /// <summary>
        /// Whatever the callee puts in Buffer is reached only through the caller's ref variable.
        /// This method returns just the int status.
        /// </summary>
        public static int API_SetDeviceAddress(int handle, int deviceAddr, byte new_Addr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_SetDeviceAddress(handle, deviceAddr, new_Addr, ref Buffer) : ComDll64.API_SetDeviceAddress(handle, deviceAddr, new_Addr, ref Buffer);
        }

        public static int API_SetBandrate(int handle, int deviceAddr, byte newBaud, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_SetBandrate(handle, deviceAddr, newBaud, ref Buffer) : ComDll64.API_SetBandrate(handle, deviceAddr, newBaud, ref Buffer);
        }

        public static int API_ControlLED(int handle, int deviceAddr, byte freq, byte duration, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_ControlLED(handle, deviceAddr, freq, duration, ref Buffer) : ComDll64.API_ControlLED(handle, deviceAddr, freq, duration, ref Buffer);
        }

        public static int API_ControlBuzzer(int handle, int deviceAddr, byte freq, byte duration, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_ControlBuzzer(handle, deviceAddr, freq, duration, ref Buffer) : ComDll64.API_ControlBuzzer(handle, deviceAddr, freq, duration, ref Buffer);
        }

        public static int API_GetSerNum(int handle, int deviceAddr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_GetSerNum(handle, deviceAddr, ref Buffer) : ComDll64.API_GetSerNum(handle, deviceAddr, ref Buffer);
        }

        /// <summary>
        /// newvalue and Buffer are two separate references, so the caller's input bytes and the
        /// bytes written back can live in different storage.
        /// </summary>
        public static int API_SetSerNum(int handle, int deviceAddr, ref byte newvalue, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_SetSerNum(handle, deviceAddr, ref newvalue, ref Buffer) : ComDll64.API_SetSerNum(handle, deviceAddr, ref newvalue, ref Buffer);
        }

        public static int UL_Request(int handle, int deviceAddr, byte mode, ref byte snr)
        {
            return (!is64bit) ? ComDll32.UL_Request(handle, deviceAddr, mode, ref snr) : ComDll64.UL_Request(handle, deviceAddr, mode, ref snr);
        }

        public static int MF_Halt(int handle, int deviceAddr)
        {
            return (!is64bit) ? ComDll32.MF_Halt(handle, deviceAddr) : ComDll64.MF_Halt(handle, deviceAddr);
        }

        public static int UL_HLRead(int handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.UL_HLRead(handle, deviceAddr, mode, blk_Addr, ref snr, ref Buffer) : ComDll64.UL_HLRead(handle, deviceAddr, mode, blk_Addr, ref snr, ref Buffer);
        }

        public static int UL_HLWrite(int handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.UL_HLWrite(handle, deviceAddr, mode, blk_Addr, ref snr, ref Buffer) : ComDll64.UL_HLWrite(handle, deviceAddr, mode, blk_Addr, ref snr, ref Buffer);
        }

        public static int ISO15693_Inventory(int handle, int deviceAddr, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.ISO15693_Inventory(handle, deviceAddr, ref snr, ref Buffer) : ComDll64.ISO15693_Inventory(handle, deviceAddr, ref snr, ref Buffer);
        }

        /// <summary>
        /// Unlike API_PCDRead, blk_Addr and Num_blk are int here rather than byte. This type is
        /// passed through unchanged to the callee.
        /// </summary>
        public static int API_ISO15693Read(int handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_ISO15693Read(handle, deviceAddr, flags, blk_Addr, Num_blk, ref uid, ref Buffer) : ComDll64.API_ISO15693Read(handle, deviceAddr, flags, blk_Addr, Num_blk, ref uid, ref Buffer);
        }

        public static int API_ISO15693Write(int handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_ISO15693Write(handle, deviceAddr, flags, blk_Addr, Num_blk, ref uid, ref Buffer) : ComDll64.API_ISO15693Write(handle, deviceAddr, flags, blk_Addr, Num_blk, ref uid, ref Buffer);
        }

        /// <summary>
        /// Like every wrapper here, this forwards mode, Num_blk and both references without range
        /// checks. Any out-of-range value reaches the ComDll method as given.
        /// </summary>
        public static int API_PCDInitVal(int handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_PCDInitVal(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer) : ComDll64.API_PCDInitVal(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer);
        }

        public static int API_PCDDec(int handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_PCDDec(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer) : ComDll64.API_PCDDec(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer);
        }

        public static int API_PCDInc(int handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.API_PCDInc(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer) : ComDll64.API_PCDInc(handle, deviceAddr, mode, Num_blk, ref snr, ref Buffer);
        }

        /// <summary>
        /// The half argument is forwarded as is. Any effect it has on what is written to snr or
        /// Buffer is set by the callee.
        /// </summary>
        public static int GET_SNR(int handle, int deviceAddr, byte mode, byte half, ref byte snr, ref byte Buffer)
        {
            return (!is64bit) ? ComDll32.GET_SNR(handle, deviceAddr, mode, half, ref snr, ref Buffer) : ComDll64.GET_SNR(handle, deviceAddr, mode, half, ref snr, ref Buffer);
        }
    }
}
