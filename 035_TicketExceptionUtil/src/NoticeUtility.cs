using System.Collections.Concurrent;

namespace Ticket.ExceptionUtil
{
    /// <summary>
    /// 通知管理员的消息队列: ExceptionUtil queues its error and PC reports here (from its
    /// background workers, hence a thread-safe queue); whoever delivers them to the administrators
    /// takes them from NoticeAdministrators.
    /// </summary>
    public static class NoticeUtility
    {
        /// <summary>待通知管理员的消息</summary>
        public static readonly ConcurrentQueue<NoticeObject> NoticeAdministrators = new ConcurrentQueue<NoticeObject>();

        /// <summary>一条通知: 标题和内容</summary>
        public class NoticeObject
        {
            public string Title { get; set; }

            public string Content { get; set; }
        }
    }
}
