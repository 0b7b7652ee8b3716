/*
 * Fetches all venues through the gateway service "GetVenueList" and turns each returned dictionary
 * into a Tb_Venue, sorted by F_Id ascending. GetVenueList reports success through its return value
 * and, on failure, copies the response's "comment" entry out. Tb_VenueList keeps the result in a
 * static field and calls GetVenueList again whenever that field is null or empty.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using System.Text;

using Venue.Model;
using System.Linq;
using Ticket.GateWayClient;

namespace AlvaTor.T3Client.Proxy
{
    public static class ProxyVenue
    {
        /// <summary>
        /// 取系统中的所有场馆包括场区
        /// </summary>
        /// <param name="outVenueList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetVenueList(out List<Tb_Venue> outVenueList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outVenueList = new List<Tb_Venue>();

            // The request body is empty, so this call takes no parameters.
            StringBuilder sb = new StringBuilder("");

            Dictionary<string, object> outDict = GateWayClient.ServicesGetBodyDict(sb.ToString(), "GetVenueList", ref isSuccess);
            if (isSuccess)
            {
                // Assumes a successful response holds "venues" as an ArrayList whose elements are
                // string-keyed dictionaries; any other shape makes these casts throw.
                ArrayList list = (ArrayList)outDict["venues"];
                foreach (var ol in list)
                {
                    var m = new Dictionary<string, object>();
                    m = (Dictionary<string, object>)ol;
                    var ticket = new Tb_Venue();// new model
                    #region 
                    // A missing key leaves the model's default value. String fields also skip null
                    // values, while numeric and date fields go through Convert, which turns null
                    // into 0 or DateTime.MinValue.
                    if (m.Keys.Contains("F_Id")) ticket.F_Id = Convert.ToInt32(m["F_Id"]);
                    if (m.Keys.Contains("F_Desc") && m["F_Desc"] != null) ticket.F_Desc = m["F_Desc"].ToString();
                    if (m.Keys.Contains("F_OrganId")) ticket.F_OrganId = Convert.ToInt32(m["F_OrganId"]);
                    if (m.Keys.Contains("F_Name") && m["F_Name"] != null) ticket.F_Name = m["F_Name"].ToString();
                    if (m.Keys.Contains("F_NameEn") && m["F_NameEn"] != null) ticket.F_NameEn = m["F_NameEn"].ToString();
                    if (m.Keys.Contains("F_CityId")) ticket.F_CityId = Convert.ToInt32(m["F_CityId"]);
                    if (m.Keys.Contains("F_ProvinceId")) ticket.F_ProvinceId = Convert.ToInt32(m["F_ProvinceId"]);
                    if (m.Keys.Contains("F_EditMan") && m["F_EditMan"] != null) ticket.F_EditMan = m["F_EditMan"].ToString();
                    if (m.Keys.Contains("F_EditTime")) ticket.F_EditTime = Convert.ToDateTime(m["F_EditTime"]);
                    if (m.Keys.Contains("F_EditStateId")) ticket.F_EditStateId = Convert.ToByte(m["F_EditStateId"]);
                    #endregion
                    outVenueList.Add(ticket);
                }
                // F_Id 升序
                outVenueList.Sort((sM, bM) => { return sM.F_Id - bM.F_Id; });
            }
            else
            {
                // Only read on failure, so a successful call leaves comment as an empty string.
                if (outDict.Keys.Contains("comment")) comment = outDict["comment"].ToString();
            }

            return isSuccess;
        }

        private static List<Tb_Venue> tb_VenueList = null;

        public static List<Tb_Venue> Tb_VenueList {
            get
            {
                List<Tb_Venue> vList;
                string comment = "";
                bool isReadNow = false;
                // An empty list counts as not loaded, so an empty or failed result sends a new
                // gateway request on every access.
                if (tb_VenueList == null) { isReadNow = true; }
                else
                {
                    if (tb_VenueList.Count == 0)
                    {
                        isReadNow = true;
                    }
                }
                if (isReadNow)
                {
                    // The success flag is ignored. A failed call yields an empty list, which gets
                    // cached and retried on the next read.
                    ProxyVenue.GetVenueList(out vList, out comment);
                    tb_VenueList = vList;
                }

                return tb_VenueList;
            }
        }
    }
}
