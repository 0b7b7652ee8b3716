using System;
using System.IO;
using System.Text;

namespace Ticket.ExceptionUtil
{
    /// <summary>
    /// 通知管理员: ExceptionUtil hands its error and PC reports to NoticeAdministrators (from its
    /// background workers), which delivers each where the framework (FwApplication) delivers its
    /// own notices: log/notice.log beside the program.
    /// </summary>
    public static class NoticeUtility
    {
        /// <summary>通知管理员</summary>
        public static readonly Notices NoticeAdministrators = new Notices();

        /// <summary>一条通知: 标题和内容</summary>
        public class NoticeObject
        {
            public string Title { get; set; }

            public string Content { get; set; }
        }

        public class Notices
        {
            /// <summary>Appends the notice (time, title, content) to log/notice.log.</summary>
            public void Enqueue(NoticeObject notice)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                lock (this)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, "notice.log"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, notice.Title, Environment.NewLine, notice.Content), Encoding.UTF8);
                }
            }
        }
    }
}
