/*
 * Bundles a member record, its card type and its card, each created non-null, with a timestamp
 * taken at construction.
 */
using System;

namespace AlvaTor.T3Client.Proxy
{
    public class CompositMemberInfo
    {
        public WebMemberInfo member = new WebMemberInfo();
        public WebMemberCardType memberCardType = new WebMemberCardType();
        public WebMemberCard memberCard = new WebMemberCard();
        public DateTime timeout = DateTime.Now;
    }
}
