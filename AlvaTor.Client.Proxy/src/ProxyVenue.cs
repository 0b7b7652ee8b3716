/*
 * Fetches the venue list from the gateway's "GetVenueList" service and turns each entry under
 * "venues" into a Tb_Venue, sorted by F_Id. On failure, the out comment carries the gateway's
 * "comment" text instead. Tb_VenueList keeps the result in a static field and calls GetVenueList
 * again whenever that field is null or empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Text;

using Venue.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Proxy
{
    public static class ProxyVenue
    {
        /// <summary>
        /// 获取场馆列表
        /// </summary>
        public static bool GetVenueList(out List<Tb_Venue> outVenueList, out string comment)
        {
            bool result = false;
            comment = "";

            outVenueList = new List<Tb_Venue>();
            StringBuilder sb = new StringBuilder();
            // The request body is empty, and result is set through ref to report whether the call
            // succeeded.
            Dictionary<string, object> outBodyDict = GateWayClient.ServicesGetBodyDict(sb.ToString(),
                "GetVenueList", ref result); 


            if (result)
            {
                // A successful body must hold an ArrayList under "venues", because First throws
                // when no key matches.
                ArrayList list = (ArrayList)outBodyDict.First(o => o.Key == "venues").Value;

                foreach (var ob in list)
                {   
                    Dictionary<string, object> Item = new Dictionary<string, object>();
                    Item = (Dictionary<string, object>)ob;
                    Tb_Venue tbVenue = new Tb_Venue();
                    // Keys that are absent leave the property at its default, and string fields
                    // are also skipped when their value is null.
                    if (Item.Keys.Contains("F_Id")) tbVenue.F_Id = Convert.ToInt32(Item["F_Id"]);
                    if (Item.Keys.Contains("F_Desc") && Item["F_Desc"] != null) tbVenue.F_Desc = Item["F_Desc"].ToString();
                    if (Item.Keys.Contains("F_OrganId")) tbVenue.F_OrganId = Convert.ToInt32(Item["F_OrganId"]);
                    if (Item.Keys.Contains("F_Name") && Item["F_Name"] != null) tbVenue.F_Name = Item["F_Name"].ToString();
                    if (Item.Keys.Contains("F_NameEn") && Item["F_NameEn"] != null) tbVenue.F_NameEn = Item["F_NameEn"].ToString();
                    if (Item.Keys.Contains("F_CityId")) tbVenue.F_CityId = Convert.ToInt32(Item["F_CityId"]);
                    if (Item.Keys.Contains("F_ProvinceId")) tbVenue.F_ProvinceId = Convert.ToInt32(Item["F_ProvinceId"]);
                    if (Item.Keys.Contains("F_EditMan") && Item["F_EditMan"] != null) tbVenue.F_EditMan = Item["F_EditMan"].ToString();
                    if (Item.Keys.Contains("F_EditTime")) tbVenue.F_EditTime = Convert.ToDateTime(Item["F_EditTime"]);
                    if (Item.Keys.Contains("F_EditStateId")) tbVenue.F_EditStateId = Convert.ToByte(Item["F_EditStateId"]);
                    outVenueList.Add(tbVenue);
                }
                // Sorts ascending by F_Id: for ids 3 and 7 the comparer returns -4, so 3 comes
                // first.
                outVenueList.Sort((sM, bM) => { return sM.F_Id - bM.F_Id; });
            }
            else
            {
                // If the failed body has no "comment" key, comment stays "".
                if (outBodyDict.Keys.Contains("comment")) comment = outBodyDict["comment"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Static cache shared by every caller of Tb_VenueList.
        /// </summary>
        private static List<Tb_Venue> tb_VenueList = null;

        public static List<Tb_Venue> Tb_VenueList
        {
            get
            {
                List<Tb_Venue> outVenueList;
                string comment = "";
                bool hasNoData = false;

                if (tb_VenueList == null)
                {
                    hasNoData = true;
                }
                else
                {
                    if (tb_VenueList.Count == 0)
                    {
                        hasNoData = true;
                    }
                }

                // A failed fetch leaves an empty list, so the next read tries again, and the
                // gateway's comment is not kept.
                if (hasNoData)
                {
                    GetVenueList(out outVenueList, out comment);
                    tb_VenueList = outVenueList;
                }

                return tb_VenueList;
            }
        }
    }
}
