/*
 * Contract the reader drivers share, as handed out by ScannerProxy: open a serial port, probe it,
 * start and stop a scan and pull raw text, with the callback-taking members reporting a title and
 * a detail string.
 */
using System;
using System.IO.Ports;

namespace Scanner
{
    public interface IScanner
    {
        bool IsOpen { get; }
        bool Open(string mCardPortName, Action<string, string> action);
        bool Open(SerialPort sp, Action<string, string> action);
        bool IsAlive(Action<string, string> action);
        /// <summary>
        /// 开始读码
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        string ReadCode(Action<string, string> action);
        /// <summary>
        /// 结束读码
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        string StopReadCode(Action<string, string> action);

        string Read();
    }
}
