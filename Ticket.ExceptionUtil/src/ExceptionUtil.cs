/*
 * Builds diagnostic reports about a failure or about the host machine and hands each one, as a
 * notice with a title and a body, to the queue NoticeUtility.NoticeAdministrators. Each public
 * Send method starts a BackgroundWorker whose DoWork calls the matching DoWork method, so the
 * caller's thread returns at once while the report is built. Each DoWork writes labelled lines for
 * the message, product name, version, install address and user, then appends the host block from
 * GetPcInfo. GetPcInfo reads Environment values, names the OS with GetOsVersion, reads the .NET
 * Framework release from the registry through GetDotNetVer and GetDotNetRelease, and totals memory
 * through a WMI query in GetPhisicalMemory. The send methods swallow any exception, so none of
 * them throws to its caller.
 */
using Global.Common.Model;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Management;
using System.Security.Permissions;
using System.Text;

namespace Ticket.ExceptionUtil
{
    /// <summary>
    /// All members are static and the class keeps no fields, so calls share no state apart from
    /// AppConfig and the notice queue.
    /// </summary>
    public class ExceptionUtil
    {
        #region 未处理异常消息发送邮件通知管理员

        /// <summary>
        /// 发送信息后台运行完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// 发送异常邮件
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendExptionEmail(Exception ex, string username, string address)
        {
            // The catch-all means a failure while setting up or starting the worker is ignored and
            // nothing is queued.
            try
            {
                using (BackgroundWorker bw = new BackgroundWorker())
                {
                    // The completion handler has an empty body, so the worker's result, and any
                    // exception raised in DoWork, is never looked at.
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    // The lambda captures ex, username and address. DoWork runs on a thread-pool
                    // thread, so the registry and WMI lookups made through GetPcInfo also run off
                    // the caller's thread.
                    bw.DoWork += (o, ea) => SendExptionEmailDoWork(ex, username, address);
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 发送异常邮件
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendExptionEmailDoWork(Exception ex, string username, string address)
        {
            try
            {
                // The body lines follow a fixed order: message, product name, version, install
                // address, user, stack trace, then the host block.
                StringBuilder builder = new StringBuilder();
                // A null ex throws here; the outer catch absorbs it and no notice is queued.
                builder.AppendLine(string.Format("错误信息：{0}", ex.Message));
                builder.AppendLine(string.Format("ProductName：{0}", AppConfig.ProductName));
                builder.AppendLine(string.Format("Version：{0}", AppConfig.Version));
                builder.AppendLine(string.Format("安装地址：{0}", address));
                builder.AppendLine(string.Format("当前用户：{0}", username));
                // StackTrace is null for an exception that was never thrown; string.Format then
                // leaves nothing after the label.
                builder.AppendLine(string.Format("错误详情：{0}", ex.StackTrace));
                builder.AppendLine(GetPcInfo());

                // The title joins the product name with the local time in yyyy-MM-dd HH:mm:ss
                // form, so notices sent in the same second share a title.
                NoticeUtility.NoticeAdministrators.Enqueue(new NoticeUtility.NoticeObject
                {
                    Title = string.Format("客户端异常:{0}-{1:yyyy-MM-dd HH:mm:ss}", AppConfig.ProductName, DateTime.Now),
                    Content = builder.ToString()
                });
            }
            catch (Exception) { }

        }
        /// <summary>
        /// 发送异常邮件
        /// </summary>
        /// <param name="exmsg"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendExptionEmail(string exmsg, string username, string address)
        {
            try
            {
                using (BackgroundWorker bw = new BackgroundWorker())
                {
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    // The same pattern as the Exception overload; only the captured message type
                    // differs.
                    bw.DoWork += (o, ea) => SendExptionEmailDoWork(exmsg, username, address);
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 发送异常邮件
        /// </summary>
        /// <param name="exmsg"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendExptionEmailDoWork(string exmsg, string username, string address)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                // This overload takes plain text, so a null exmsg just leaves the value empty. It
                // has no stack-trace line.
                builder.AppendLine(string.Format("错误信息：{0}", exmsg));
                builder.AppendLine(string.Format("ProductName：{0}", AppConfig.ProductName));
                builder.AppendLine(string.Format("Version：{0}", AppConfig.Version));
                builder.AppendLine(string.Format("安装地址：{0}", address));
                builder.AppendLine(string.Format("当前用户：{0}", username));
                builder.AppendLine(GetPcInfo());

                NoticeUtility.NoticeAdministrators.Enqueue(new NoticeUtility.NoticeObject
                {
                    Title = string.Format("客户端异常:{0}-{1:yyyy-MM-dd HH:mm:ss}", AppConfig.ProductName, DateTime.Now),
                    Content = builder.ToString()
                });
            }
            catch (Exception) { }

        }
        #endregion

        /// <summary>
        /// 发送PC信息邮件
        /// </summary>
        /// <param name="pcmsg"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendPcInfoEmail(string pcmsg, string username, string address)
        {
            try
            {
                using (BackgroundWorker bw = new BackgroundWorker())
                {
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                    // Uses the same empty completion handler and the same catch-all as the error
                    // senders.
                    bw.DoWork += (o, ea) => SendPcInfoEmailDoWork(pcmsg, username, address);
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 发送PC信息邮件DoWork
        /// </summary>
        /// <param name="pcmsg"></param>
        /// <param name="username"></param>
        /// <param name="address"></param>
        public static void SendPcInfoEmailDoWork(string pcmsg, string username, string address)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                // The layout matches the error report. Only the first label and the title prefix
                // differ, which marks this notice as hardware information.
                builder.AppendLine(string.Format("PC信息：{0}", pcmsg));
                builder.AppendLine(string.Format("ProductName：{0}", AppConfig.ProductName));
                builder.AppendLine(string.Format("Version：{0}", AppConfig.Version));
                builder.AppendLine(string.Format("安装地址：{0}", address));
                builder.AppendLine(string.Format("当前用户：{0}", username));
                builder.AppendLine(GetPcInfo());

                NoticeUtility.NoticeAdministrators.Enqueue(new NoticeUtility.NoticeObject
                {
                    Title = string.Format("PC硬件信息:{0}-{1:yyyy-MM-dd HH:mm:ss}", AppConfig.ProductName, DateTime.Now),
                    Content = builder.ToString()
                });
            }
            catch (Exception) { }

        }

        /// <summary>
        /// 获得主机硬件信息
        /// </summary>
        /// <returns></returns>
        public static string GetPcInfo()
        {
            // The host block is built fresh on each call, with nothing cached. Each report
            // therefore repeats the registry and WMI queries.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("----主机环境----");
            // GetDotNetVer already ends each of its lines with a newline, so AppendLine here
            // leaves an empty line after that block.
            builder.AppendLine(GetDotNetVer());
            builder.AppendLine(string.Format("MachineName：{0}", Environment.MachineName));
            builder.AppendLine(string.Format("osVersionName ：{0} {1}", GetOsVersion(Environment.OSVersion.Version), Environment.OSVersion.ServicePack));
            builder.AppendLine(string.Format("platform：{0}", Environment.OSVersion.Platform));
            builder.AppendLine(string.Format("ProcessorCount：{0}", Environment.ProcessorCount));
            // Integer division truncates; for example, a 4096-byte page shows as 4kb.
            builder.AppendLine(string.Format("systemPageSize ：{0}kb", Environment.SystemPageSize / 1024));
            // TickCount counts milliseconds since startup; 90500 shows as 90s after truncation.
            builder.AppendLine(string.Format("TickCount：{0}s", Environment.TickCount / 1000));
            builder.AppendLine(string.Format("is64OS ：{0}", Environment.Is64BitOperatingSystem));
            builder.AppendLine(string.Format("is64Process ：{0}", Environment.Is64BitProcess));
            builder.AppendLine(string.Format("CurrentDirectory ：{0}", Environment.CurrentDirectory));
            // A 0 here means the WMI query failed or a capacity could not be parsed.
            builder.AppendLine(string.Format("PhisicalMemory ：{0}MB", GetPhisicalMemory()));
            return builder.ToString();
        }

        /// <summary>
        /// 获得操作系统版本
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static string GetOsVersion(Version ver)
        {
            // Only Major and Minor are compared, never Build. For example, 6.1 gives "Win 7", and
            // 6.4 falls through to the unknown text.
            string osVersionName = "";
            if (ver.Major == 5 && ver.Minor == 1)
            {
                osVersionName = "Win XP";
            }
            else if (ver.Major == 5 && ver.Minor == 0)
            {
                osVersionName = "Win 2000";
            }
            else if (ver.Major == 6 && ver.Minor == 0)
            {
                osVersionName = "Win Vista";
            }
            else if (ver.Major == 6 && ver.Minor == 1)
            {
                osVersionName = "Win 7";
            }
            else if (ver.Major == 6 && ver.Minor == 2)
            {
                osVersionName = "Win 8";
            }
            else if (ver.Major == 6 && ver.Minor == 3)
            {
                osVersionName = "Win 8.1";
            }
            else if (ver.Major == 10 && ver.Minor == 0)
            {
                osVersionName = "Win 10";
            }
            else
            {
                // The fallback puts the raw numbers into the text, so a version that is not listed
                // can still be identified from the report.
                osVersionName = string.Format("未知:ver.Major:{0},ver.Minor:{1}", ver.Major, ver.Minor);
            }
            return osVersionName;
        }

        /// <summary>
        /// 获得物理内存
        /// </summary>
        /// <returns></returns>
        public static int GetPhisicalMemory()
        {
            int phisicalMemory = 0;
            try
            {
                // The query selects only Capacity from Win32_PhysicalMemory, which returns one row
                // per installed memory module.
                ManagementObjectSearcher mos = new ManagementObjectSearcher();

                //WQL查询语句
                mos.Query = new SelectQuery("Win32_PhysicalMemory ", "", new string[] { "Capacity" });
                ManagementObjectCollection moc = mos.Get();
                ManagementObjectCollection.ManagementObjectEnumerator etor = moc.GetEnumerator();
                long memsize = 0;
                while (etor.MoveNext())
                {
                    ManagementBaseObject mo1 = etor.Current;
                    // A module whose Capacity is null is skipped and adds nothing to the sum.
                    if (mo1.Properties["Capacity"].Value != null)
                    {
                        try
                        {
                            // Capacity is converted through its string form, so any numeric type
                            // WMI returns is accepted.
                            memsize += long.Parse(mo1.Properties["Capacity"].Value.ToString());
                        }
                        catch
                        {
                            // One value that cannot be parsed ends the whole method with 0 rather
                            // than a partial total.
                            return 0;
                        }
                    }
                }
                // Bytes are converted to MB with two integer divisions. For example, two modules
                // of 8589934592 bytes each sum to 17179869184, which gives 16384.
                phisicalMemory = (int)((memsize / 1024) / 1024);
            }
            catch (Exception) { }
            // Still 0 when the query or the enumeration threw.
            return phisicalMemory;
        }

        /// <summary>
        /// 获得安装的.Net Framework信息
        /// </summary>
        /// <param name="release">最低发行版本号</param>
        /// <returns></returns>
        public static bool GetDotNetRelease(int release)
        {
            // Returns true when the installed release is at least the argument. If the key is
            // missing the release reads as 0, so any positive argument gives false.
            return GetDotNetRelease() < release ? false : true;
        }
        /// <summary>
        /// 获得安装的.Net Framework信息
        /// </summary>
        /// <returns></returns>
        public static int GetDotNetRelease()
        {
            // Reads the Release value under HKLM NDP\v4\Full through the 32-bit registry view. The
            // result stays 0 if the key or the value is absent.
            int result = 0;
            // Opens the registry key for the .NET Framework entry.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    // The cast unboxes the stored value as an int.
                    result = (int)ndpKey.GetValue("Release");
                }
            }
            return result;
        }

        /// <summary>
        /// 获得安装的.Net Framework版本
        /// </summary>
        /// <returns></returns>
        public static string GetDotNetVer()
        {
            // The first line always shows the raw release number, so the number is still reported
            // when no case below matches.
            int releaseKey = GetDotNetRelease();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(string.Format("Release:{0}", releaseKey));
            // There is no default case. For example, 461808 adds ".NET Framework 4.7.2", while 0
            // or any release that is not listed leaves only the Release line.
            switch (releaseKey)
            {
                case 378389:
                    builder.AppendLine(".NET Framework 4.5");
                    break;
                case 378675:
                case 378758:
                    builder.AppendLine(".NET Framework 4.5.1");
                    break;
                case 379893:
                    builder.AppendLine(".NET Framework 4.5.2");
                    break;
                case 393295:
                case 393297:
                    builder.AppendLine(".NET Framework 4.6");
                    break;
                case 394254:
                case 394271:
                    builder.AppendLine(".NET Framework 4.6.1");
                    break;
                case 394802:
                case 394806:
                    builder.AppendLine(".NET Framework 4.6.2");
                    break;
                case 460798:
                case 460805:
                    builder.AppendLine(".NET Framework 4.7");
                    break;
                case 461308:
                case 461310:
                    builder.AppendLine(".NET Framework 4.7.1");
                    break;
                case 461808:
                case 461814:
                    builder.AppendLine(".NET Framework 4.7.2");
                    break;
                // Three release values map to 4.8, while most other versions list one or two.
                case 528040:
                case 528049:
                case 528209:
                    builder.AppendLine(".NET Framework 4.8");
                    break;
            }
            return builder.ToString();
        }
    }
}
