/*
 * Static helpers for ticket sales. GetSalePolicyByUserName filters sale policies for a seller's
 * licences against the current time and the order's ticket counts. The price methods and
 * GetSourcePercentage take one such policy with a price line and split a bundle total across its
 * tickets. GetCurretPriceTb_PrjPlayFace picks the face for a policy and price grade. ValidLimitBuy
 * checks a policy extension's quantity and real-name age limits. The methods share no state except
 * the fixed digit table used by GenerateRandom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PrjPlay.Model;
namespace Order.Utils
{
    public class SaleTickeCommon
    {
        private static char[] constant = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
        /// <summary>
        /// Builds a string of Length decimal digits, each picked from the table by Random seeded
        /// with Seed, so the same Seed and Length repeat the same digits within one runtime. A zero
        /// or negative Length gives an empty string.
        /// </summary>
        public static string GenerateRandom(int Length, int Seed)
        {
            StringBuilder newRandom = new StringBuilder();
            Random rd = new Random(Seed);
            for (int i = 0; i < Length; i++)
            {
                newRandom.Append(constant[rd.Next(10)]);
            }
            return newRandom.ToString();
        }
        /// <summary>
        /// Looks up the policy's item for its own code and the given price grade, then tries in
        /// order: a face whose F_CodeId matches that item's F_PrjPlayFaceCodeId, a face whose
        /// F_CodeId equals the policy's F_PrjPlayFaceId, a face whose F_Id equals it, the first
        /// face with F_EditStateId 1, and finally the first face in the list.
        /// </summary>
        public static Tb_PrjPlayFace GetCurretPriceTb_PrjPlayFace(List<Tb_PrjPlayFace> mTb_PrjPlayFaceList, Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, int F_PriceId)
        {
            Tb_PrjPlayFace tbface = new Tb_PrjPlayFace();
            // The item may be missing for this policy and price grade; the fallback chain below
            // then picks the face.
            var mItem = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == F_PriceId);
            // The null check inside the predicate lets a missing item fall through to the
            // policy-level lookups instead of throwing.
            tbface = mTb_PrjPlayFaceList.Find(m => mItem != null && m.F_CodeId == mItem.F_PrjPlayFaceCodeId);
            if (tbface == null)
            {
                tbface = mTb_PrjPlayFaceList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_PrjPlayFaceId);
                if (tbface == null)
                {
                    tbface = mTb_PrjPlayFaceList.Find(m => m.F_Id == mTb_PrjPlaySalePolicy.F_PrjPlayFaceId);
                    if (tbface == null)
                    {
                        tbface = mTb_PrjPlayFaceList.Find(m => m.F_EditStateId == 1);
                        if (tbface == null)
                        {
                            // Reached only when every earlier lookup fails; an empty list throws
                            // here.
                            tbface = mTb_PrjPlayFaceList[0];
                        }
                    }
                }
            }
            return tbface;
        }

        //根据售票员获取可用的销售政策
        public static List<Tb_PrjPlaySalePolicy> GetSalePolicyByUserName(
            List<Tb_PrjPlayPrice> mSaleList,
            List<Tb_PrjPlaySalePolicyLic> mSalePolicyLicListAll,
            List<Tb_PrjPlaySalePolicy> mSalePolicyList,
            string mUserName)
        {
            // Works in two passes. The first adds a policy when at least one price line passes its
            // licence, time window, order limits and count rule. The second, for orders with
            // several lines, drops policies that some line fails. The result holds each admitted
            // policy once.
            List<Tb_PrjPlaySalePolicy> tbpolicy = new List<Tb_PrjPlaySalePolicy>();
            // Only licences whose F_User equals mUserName exactly take part; with none, the result
            // is empty.
            var mlicList = mSalePolicyLicListAll.FindAll(m => m.F_User == mUserName);
            DateTime nowdatetime = DateTime.Now;
            // A null order is treated as empty, which also yields an empty result.
            if (mSaleList == null)
            {
                mSaleList = new List<Tb_PrjPlayPrice>();
            }
            foreach (var item in mSaleList)
            {
                Tb_PrjPlayPrice mTb_PrjPlayPrice = item;
                foreach (var mlic in mlicList)
                {
                    // F_PriceIdList is a comma-separated list of price grade ids. Blank entries
                    // are skipped, and a non-numeric entry or one above 255 makes Convert.ToByte
                    // throw out of the method.
                    string[] pricegradeidList = mlic.F_PriceIdList.Split(',');
                    bool ispricegradeid = false;
                    foreach (string pricegradeidItem in pricegradeidList)
                    {
                        if (pricegradeidItem.Trim().Length > 0)
                        {
                            if (Convert.ToByte(pricegradeidItem) == mTb_PrjPlayPrice.F_PriceGradeId)
                            {
                                ispricegradeid = true;
                                break;
                            }
                        }
                    }
                    if (ispricegradeid)
                    {
                        // The licence points to its policy through F_PrjPlaySalePolicyId matched
                        // against the policy's F_CodeId; a licence with no such policy is ignored.
                        var tbpolicyitem = mSalePolicyList.Find(m => m.F_CodeId == mlic.F_PrjPlaySalePolicyId);
                        if (tbpolicyitem != null)
                        {
                            // The sale window is rebuilt on today's date from the policy's hour
                            // and minute fields and parsed with the current culture. For example,
                            // hour 9 and minute 30 give today at 9:30:00.
                            DateTime starttime = Convert.ToDateTime(nowdatetime.ToString("yyyy-MM-dd") + " " + tbpolicyitem.F_SaleStartHH.ToString() + ":" + tbpolicyitem.F_SaleStartMM + ":00");
                            DateTime endtime = Convert.ToDateTime(nowdatetime.ToString("yyyy-MM-dd") + " " + tbpolicyitem.F_SaleEndHH.ToString() + ":" + tbpolicyitem.F_SaleEndMM + ":00");
                            // Both ends are inclusive. Because both ends fall on the same day, a
                            // window whose end is earlier than its start never matches.
                            if (nowdatetime >= starttime && nowdatetime <= endtime)
                            {
                                bool validStart = true;
                                // Order limits use the sum of F_Count over every line in the
                                // order, not just this line, and a zero minimum or maximum means
                                // no bound on that side. With minimum 2 and maximum 10, an order
                                // totalling 12 tickets fails.
                                if (tbpolicyitem.F_IsOrderCountLimit)
                                {
                                    if (tbpolicyitem.F_OrderMinCount != 0)
                                    {
                                        if (mSaleList.Sum(m => m.F_Count) < tbpolicyitem.F_OrderMinCount)
                                        {
                                            validStart = false;
                                        }
                                    }
                                    if (tbpolicyitem.F_OrderMaxCount != 0)
                                    {
                                        if (mSaleList.Sum(m => m.F_Count) > tbpolicyitem.F_OrderMaxCount)
                                        {
                                            validStart = false;
                                        }
                                    }
                                }
                                if (validStart)
                                {
                                    // A bundle size of 1 admits the policy whatever its F_StateId.
                                    if (tbpolicyitem.F_Count == 1)
                                    {
                                        tbpolicy.Add(tbpolicyitem);
                                    }
                                    else
                                    {
                                        // For other bundle sizes, states 1 and 3 need this line's
                                        // count to be a multiple of F_Count and state 2 needs at
                                        // least F_Count; any other state admits nothing. With
                                        // F_Count 3, a line of 4 passes state 2 only and a line of
                                        // 6 passes all three.
                                        switch (tbpolicyitem.F_StateId)
                                        {
                                            case 1:
                                                if (mTb_PrjPlayPrice.F_Count % tbpolicyitem.F_Count == 0)//的N倍
                                                {
                                                    tbpolicy.Add(tbpolicyitem);
                                                }
                                                break;
                                            case 2://含N张起
                                                if (mTb_PrjPlayPrice.F_Count >= tbpolicyitem.F_Count)
                                                {
                                                    tbpolicy.Add(tbpolicyitem);
                                                }
                                                break;
                                            case 3://固定N张
                                                if (mTb_PrjPlayPrice.F_Count % tbpolicyitem.F_Count == 0)//的N倍
                                                {
                                                    tbpolicy.Add(tbpolicyitem);
                                                }
                                                break;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

            }
            // The same policy may have been added once per line and licence; Distinct keeps one of
            // each under the type's default equality.
            tbpolicy = tbpolicy.Distinct().ToList();
            // With a single line the first pass has already tested that line, so the recheck runs
            // only when there are several lines.
            if (mSaleList.Count > 1)
            {
                //去除移除
                List<Tb_PrjPlaySalePolicy> removeList = new List<Tb_PrjPlaySalePolicy>();
                foreach (var policyItem in tbpolicy)
                {
                    // Takes the first of this user's licences pointing at the policy. One exists,
                    // because the policy entered the list through such a licence.
                    var mlic = mlicList.Find(m => m.F_PrjPlaySalePolicyId == policyItem.F_CodeId);
                    foreach (var item in mSaleList)
                    {
                        Tb_PrjPlayPrice mTb_PrjPlayPrice = item;
                        // Here the grade check compares the split entries as text against the
                        // grade id's ToString, without trimming. A line whose grade is absent
                        // queues the policy and skips the remaining lines.
                        if (!mlic.F_PriceIdList.Split(',').Contains(mTb_PrjPlayPrice.F_PriceGradeId.ToString()))
                        {
                            removeList.Add(policyItem);
                            break;
                        }
                        // Applies the first pass's count rules to every line, so a policy survives
                        // only if all lines fit it; states other than 1 to 3 are never queued
                        // here.
                        switch (policyItem.F_StateId)
                        {
                            case 1://N张票记为1套
                                if (mTb_PrjPlayPrice.F_Count % policyItem.F_Count != 0)//的N倍
                                {
                                    removeList.Add(policyItem);
                                }
                                break;
                            case 2://含N张起记为1套
                                if (mTb_PrjPlayPrice.F_Count < policyItem.F_Count)
                                {
                                    removeList.Add(policyItem);
                                }
                                break;
                            case 3://固定N张票套
                                if (mTb_PrjPlayPrice.F_Count % policyItem.F_Count != 0)//的N倍
                                {
                                    removeList.Add(policyItem);
                                }
                                break;
                        }
                    }
                }
                // Removal happens after the loop because tbpolicy cannot change while it is
                // enumerated. A policy queued more than once is removed once, as the list holds it
                // only once.
                foreach (var policyItem in removeList)
                {
                    Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy = policyItem;
                    tbpolicy.Remove(mTb_PrjPlaySalePolicy);
                }
            }

            return tbpolicy;
        }
        /// <summary>
        /// 获取套内票价格
        /// </summary>
        /// <returns></returns>
        public static decimal GetF_NetPrice(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, Tb_PrjPlayPrice mTb_PrjPlayPrice, int policyCountIndex)
        {
            // For state 1, the policy item's F_TotalMoney for this grade is split evenly over
            // F_Count tickets at four decimals. The ticket whose policyCountIndex equals F_Count
            // takes the rounding remainder, so the shares add back to the total. With total 100
            // and F_Count 3, indexes below 3 get 33.3333 and index 3 gets 100 − 66.6666 = 33.3334.
            decimal F_SaleMoney = 0;
            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case 1://N张票记为1套
                    var item = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == mTb_PrjPlayPrice.F_PriceGradeId);
                    F_SaleMoney = item.F_TotalMoney / mTb_PrjPlaySalePolicy.F_Count;
                    F_SaleMoney = Math.Round(F_SaleMoney, 4);
                    if (mTb_PrjPlaySalePolicy.F_Count > 0)
                    {
                        if (mTb_PrjPlaySalePolicy.F_Count == policyCountIndex)
                        {
                            if (F_SaleMoney * mTb_PrjPlaySalePolicy.F_Count != item.F_TotalMoney)
                            {
                                F_SaleMoney = item.F_TotalMoney - F_SaleMoney * (mTb_PrjPlaySalePolicy.F_Count - 1);
                            }
                        }
                    }

                    break;
                case 2://含N张起记为1套
                    // State 2 prices each ticket at F_Discount percent of the line's F_Price; a
                    // price of 80 at 90 gives 72.
                    F_SaleMoney = mTb_PrjPlayPrice.F_Price * mTb_PrjPlaySalePolicy.F_Discount / 100;
                    break;
                // State 3 and any unknown state price the ticket at 0.
                case 3://固定N张票套
                default:
                    F_SaleMoney = 0;
                    break;
            }
            return Math.Round(F_SaleMoney, 4);
        }
        /// <summary>
        /// 获取实际售票价格
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="mTb_PrjPlayPrice"></param>
        /// <param name="policyCountIndex"></param>
        /// <returns></returns>
        public static decimal GetF_SaleMoney(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, Tb_PrjPlayPrice mTb_PrjPlayPrice, int policyCountIndex)
        {
            // Uses the same split and remainder rule as GetF_NetPrice, but on F_SaleTotalMoney for
            // state 1 and F_SaleDiscount for state 2.
            decimal F_SaleMoney = 0;
            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case 1://N张票记为1套
                    var item = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == mTb_PrjPlayPrice.F_PriceGradeId);
                    F_SaleMoney = item.F_SaleTotalMoney / mTb_PrjPlaySalePolicy.F_Count;
                    F_SaleMoney = Math.Round(F_SaleMoney, 4);
                    if (mTb_PrjPlaySalePolicy.F_Count > 0)
                    {
                        if (mTb_PrjPlaySalePolicy.F_Count == policyCountIndex)
                        {
                            if (F_SaleMoney * mTb_PrjPlaySalePolicy.F_Count != item.F_SaleTotalMoney)
                            {
                                F_SaleMoney = item.F_SaleTotalMoney - F_SaleMoney * (mTb_PrjPlaySalePolicy.F_Count - 1);
                            }
                        }
                    }

                    break;
                case 2://含N张起记为1套
                    F_SaleMoney = mTb_PrjPlayPrice.F_Price * mTb_PrjPlaySalePolicy.F_SaleDiscount / 100;
                    break;
                case 3://固定N张票套
                default:
                    F_SaleMoney = 0;
                    break;
            }
            return Math.Round(F_SaleMoney, 4);
        }
        /// <summary>
        /// 获取实际售票价格--微博验证票
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="mTb_PrjPlayPrice"></param>
        /// <param name="policyCountIndex"></param>
        /// <returns></returns>
        public static decimal GetWebF_SaleMoney(Web.PrjPlay.Model.Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, PrjPlay.Model.Tb_PrjPlayPrice mTb_PrjPlayPrice, int policyCountIndex)
        {
            // Matches GetF_NetPrice for the web policy model. State 1 splits the
            // SalePolicyItemList entry's F_TotalMoney with the same remainder rule, and state 2
            // applies F_Discount.
            decimal F_SaleMoney = 0;
            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case 1://N张票记为1套
                    var item = mTb_PrjPlaySalePolicy.SalePolicyItemList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == mTb_PrjPlayPrice.F_PriceGradeId);
                    F_SaleMoney = item.F_TotalMoney / mTb_PrjPlaySalePolicy.F_Count;
                    F_SaleMoney = Math.Round(F_SaleMoney, 4);
                    if (mTb_PrjPlaySalePolicy.F_Count > 0)
                    {
                        if (mTb_PrjPlaySalePolicy.F_Count == policyCountIndex)
                        {
                            if (F_SaleMoney * mTb_PrjPlaySalePolicy.F_Count != item.F_TotalMoney)
                            {
                                F_SaleMoney = item.F_TotalMoney - F_SaleMoney * (mTb_PrjPlaySalePolicy.F_Count - 1);
                            }
                        }
                    }

                    break;
                case 2://含N张起记为1套
                    F_SaleMoney = mTb_PrjPlayPrice.F_Price * mTb_PrjPlaySalePolicy.F_Discount / 100;
                    break;
                case 3://固定N张票套
                default:
                    F_SaleMoney = 0;
                    break;
            }
            return Math.Round(F_SaleMoney, 4);
        }
        /// <summary>
        /// 获取源占比
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="F_PriceId"></param>
        /// <returns></returns>
        public static decimal GetSourcePercentage(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, int F_PriceId)
        {
            // Divides the item's F_SourcePercentage for this grade evenly over F_Count at four
            // decimals, with no remainder adjustment; 60 over 3 gives 20 for each ticket.
            decimal F_SaleMoney = 0;
            var item = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == F_PriceId);
            F_SaleMoney = item.F_SourcePercentage / mTb_PrjPlaySalePolicy.F_Count;
            return Math.Round(F_SaleMoney, 4);
        }
        /// <summary>
        /// 实名制限购
        /// </summary>
        /// <param name="policyExSeat"></param>
        /// <param name="buyCount"></param>
        /// <param name="cardType"></param>
        /// <param name="cardNo"></param>
        /// <param name="outMsg"></param>
        /// <returns></returns>
        public static bool ValidLimitBuy(Tb_PrjPlaySalePolicyExNoSeat policyExSeat,int buyCount, int cardType, string cardNo, out string outMsg)
        {
            // Returns true when the purchase is refused, with the reason in outMsg; false leaves
            // outMsg empty. Checks apply only when the extension's F_Id is positive.
            outMsg = "";
            bool _isLocalLimit = false;
            // A positive F_PhoneMaxCount caps the quantity. Exceeding it returns at once, before
            // any age check.
            if (policyExSeat.F_Id > 0 && policyExSeat.F_PhoneMaxCount > 0)
            {
                if (buyCount > policyExSeat.F_PhoneMaxCount)
                {
                    outMsg = string.Format("购买数量{0}张，超过限购数量{1}张", buyCount, policyExSeat.F_PhoneMaxCount);
                    return true;
                }
            }
            // Age limits need real-name mode and at least one positive age bound, and only card
            // type 1 can be checked.
            if (policyExSeat.F_Id > 0 && policyExSeat.F_IsRealName && (policyExSeat.F_MaxAge > 0 || policyExSeat.F_MinAge > 0))
            {

                switch (cardType)
                {
                    case 1://身份证
                        try
                        {
                            // The birthday is read as yyyyMMdd from the eight characters starting
                            // at index 6. A number that is too short or holds an invalid date
                            // throws and lands in the catch below.
                            DateTime birthday = DateTime.ParseExact(cardNo.Substring(6, 8), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            // Each bound is today minus that age in years. With F_MaxAge 60, a
                            // birthday before the same day 60 years ago is too old; with F_MinAge
                            // 18, one after the same day 18 years ago is too young. The maximum is
                            // tested first, so only one message is set.
                            DateTime maxDate = DateTime.Now.Date.AddYears(-policyExSeat.F_MaxAge);
                            DateTime minDate = DateTime.Now.Date.AddYears(-policyExSeat.F_MinAge);

                            if (policyExSeat.F_MaxAge > 0 && birthday < maxDate)
                            {
                                outMsg = string.Format("年龄超过限制：{0}岁，出生日期<{1}", policyExSeat.F_MaxAge, maxDate.ToString("yyyy-MM-dd"));
                                _isLocalLimit = true;
                            }
                            else if (policyExSeat.F_MinAge > 0 && birthday > minDate)
                            {
                                outMsg = string.Format("年龄小于限制：{0}岁,出生日期>{1}", policyExSeat.F_MinAge, minDate.ToString("yyyy-MM-dd"));
                                _isLocalLimit = true;
                            }

                        }
                        catch (Exception)
                        {
                            // Any parse failure counts as restricted rather than letting the sale
                            // through.
                            outMsg = "销售政策扩展，实名制年龄限制，输入的身份证号码错误，身份证：" + cardNo;
                            _isLocalLimit = true;
                        }
                        break;
                    default://证件不是身份证时无法校验年龄，视为受限
                        outMsg = "销售政策扩展，实名制年龄限制，证件类型必须为身份证，身份证编码：1";
                        _isLocalLimit = true;
                        break;
                }


            }
            return _isLocalLimit;

        }
    }
}
