/*
 * Holds public identifiers, counts, a quota and an over-quota flag, all starting at zero or false,
 * with timeout set at creation.
 */
using System;

namespace AlvaTor.T3Client.Proxy
{
    public class MemberBuyLimitInfo
    {
        public int prjPlayId = 0;
        public int alreayBuyCount;
        public int lastCount;
        public int webPrjPlayId = 0;
        public int webTicketId = 0;
        public bool isOverQuota = false;
        public int cardQuota = 0;
        public DateTime timeout = DateTime.Now;
    }
}
