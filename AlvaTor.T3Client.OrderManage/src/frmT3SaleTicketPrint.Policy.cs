/*
 * Chooses the sale policies offered for the selected seats, copies the chosen policy's options
 * into the form's controls, and works out order totals and per-seat prices. It also looks up web
 * members, unlocks held seats and asks the operator whether to save. The methods share the seat
 * price list, the policy, licence and policy-item lists, and the money fields of the form.
 * InitF_DiscountChange parses the discount text that InitSalePolicyChange writes, so that text
 * must hold a number by then. GetF_NetPrice and GetF_SaleMoney each keep a running seat counter
 * between calls, so they must be called once per seat, in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
using Order.Utils;
using AlvaTor.T3Client.Proxy;

namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleTicketPrint : celerity.client.mvcframework.Windows.Controls.Form
    {
        #region 界面数据初始化

        /// <summary>
        /// Rebuilds the policy drop-down only when the operator name differs from the last one
        /// recorded or when web-member rules apply; otherwise the current list stays bound.
        /// Web-member mode offers only licensed local policies that price every selected seat
        /// grade, while normal mode defers the choice to SaleTickeCommon.GetSalePolicyByUserName.
        /// </summary>
        private void InitDatecbF_SalePolicyId(string mUserName, bool isWebCardTypeId)
        {

            if (currentPolicyUserName != mUserName || isWebCardTypeId)
            {

                List<Tb_PrjPlaySalePolicy> mPolicyList = new List<Tb_PrjPlaySalePolicy>();

                // Cleared before each rebuild so that a member from an earlier lookup cannot keep
                // member-only policies; it turns true again only when every check below passes.
                isWebMemberPolicyLic = false;

                // The member may use member policies only if both ProxyApp results exist, the
                // licensed list is non-empty, the limit has not timed out, the limit belongs to
                // this project (prjPlayMode.F_Id), and the quota is not exceeded.
                if (isWebCardTypeId)
                {
                    //判断会员购买限制政策和可用政策是否有查询数据
                    if (ProxyApp.CurrentWebMemberLicPrjPlayPolciyList != null &&
                        ProxyApp.CurrentWebMemberBuyLimitInfo != null)
                    {
                        //判断是否能过限制政策限制
                        if (ProxyApp.CurrentWebMemberLicPrjPlayPolciyList.Count > 0 &&
                            ProxyApp.CurrentWebMemberBuyLimitInfo.timeout > DateTime.Now)
                        {
                            //判断是否同一项目
                            if (ProxyApp.CurrentWebMemberBuyLimitInfo.prjPlayId == prjPlayMode.F_Id)
                            {

                                //判断是否过限
                                if (!ProxyApp.CurrentWebMemberBuyLimitInfo.isOverQuota)
                                {
                                    isWebMemberPolicyLic = true;
                                }


                            }
                        }
                    }

                    if (isWebMemberPolicyLic)
                    {
                        //判断是否有可以用的客户端可以用的自助政策
                        foreach (Web.PrjPlay.Model.Tb_PrjPlaySalePolicy mPolicy in
                            ProxyApp.CurrentWebMemberLicPrjPlayPolciyList)
                        {

                            // Web policies are matched to local ones by the pair F_CodeId and
                            // F_CustomizationId; a web policy with no local match is skipped.
                            Tb_PrjPlaySalePolicy licPolicy =
                                mSalePolicyList.Find(
                                    m =>
                                    m.F_CodeId == mPolicy.F_CodeId &&
                                    m.F_CustomizationId == mPolicy.F_CustomizationId);

                            //政策被删除不排除
                            if (licPolicy != null)
                            {
                                //不能重复排除
                                if (mPolicyList.FindIndex(m => m.F_CodeId == licPolicy.F_CodeId &&
                                    m.F_CustomizationId ==
                                    licPolicy.F_CustomizationId) < 0)
                                {
                                    // A policy qualifies only if it has an item for every price
                                    // grade among the selected seats; for example, seats in grades
                                    // 1 and 2 against items for grade 1 only rejects it.
                                    bool HasAllPriceId = true;
                                    //判断价格政策覆盖
                                    foreach (Tb_PrjPlayPrice mPrice in mSeatPriceList)
                                    {
                                        if (licPolicy.PolicyItemList.FindIndex(
                                            m => m.F_PriceGradeId == mPrice.F_PriceGradeId) < 0)
                                        {
                                            HasAllPriceId = false;
                                            break;

                                        }
                                    }


                                    if (HasAllPriceId)
                                    {
                                        mPolicyList.Add(licPolicy);
                                    }


                                }
                            }

                        }
                    }

                }
                else
                {
                    // Non-member path: the helper receives the seat prices, the licences, every
                    // policy and the operator name, and returns the policies to offer.
                    mPolicyList = SaleTickeCommon.GetSalePolicyByUserName(mSeatPriceList,
                     mSalePolicyLicList,
                     mSalePolicyList,
                     mUserName);
                }




                // Sorts by F_OrderId, highest first; orders 1, 3, 2 end up as 3, 2, 1.
                mPolicyList.Sort(delegate(Tb_PrjPlaySalePolicy sM, Tb_PrjPlaySalePolicy bM) { return bM.F_OrderId - sM.F_OrderId; });


                //如果没有政策提示错误信息
                if (mPolicyList.Count == 0)
                {
                    // With nothing to offer, the drop-down, save and online-pay buttons are
                    // disabled so that no sale can go ahead, and message prj0018 is shown.
                    cbF_SalePolicyId.Enabled = false;
                    FwApplication.ShowMessage("prj0018", MessageBoxButtons.OK);
                    BtnSave.Enabled = false;
                    btnSalePayOnLine.Enabled = false;
                }
                else
                {
                    cbF_SalePolicyId.Enabled = true;
                    // The combo shows F_Name and uses F_CodeId as its value, so SelectedValue
                    // holds the policy code, not the whole policy object.
                    cbF_SalePolicyId.DataSource = mPolicyList;
                    cbF_SalePolicyId.DisplayMember = "F_Name";
                    cbF_SalePolicyId.ValueMember = "F_CodeId";
                    currentPolicyUserName = mUserName;
                    BtnSave.Enabled = true;
                    btnSalePayOnLine.Enabled = true;
                }
            }

            // Recorded after either branch, so a later call with the same name and isWebCardTypeId
            // false does no rebuild, even when this call found no policy.
            currentPolicyUserName = mUserName;

        }

        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        private void InitPrjPlayFace()
        {

        }


        /// <summary>
        /// Applies the selected policy to the discount and face-mark controls. The policy's licence
        /// decides which of them the operator may edit.
        /// </summary>
        private void InitSalePolicyChange(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy)
        {


            // The licence is found by its F_PrjPlaySalePolicyId matching the policy code; if there
            // is none, both the discount and the print-mark controls stay read-only.
            Tb_PrjPlaySalePolicyLic currentLic = mSalePolicyLicList.Find(m => m.F_PrjPlaySalePolicyId == mTb_PrjPlaySalePolicy.F_CodeId);




            txtF_Discount.Text = mTb_PrjPlaySalePolicy.F_SaleDiscount.ToString();


            bool isDiscount = false;

            bool isF_PrintMarkId = false;

            if (currentLic != null)
            {
                isDiscount = currentLic.F_IsUserDiscount;

                isF_PrintMarkId = currentLic.F_IsUserPrintOption;

            }





            txtF_Discount.Enabled = isDiscount;

            txtF_FaceMark.Text = mTb_PrjPlaySalePolicy.F_FaceMark;

            txtF_FaceMark.Enabled = isF_PrintMarkId;

            ckF_PrintMarkId0.Enabled = isF_PrintMarkId;

            // Users with F_Type 2 may always edit the face-mark text and checkbox. The radio
            // buttons they enable here are set back to the licence flag just below.
            if (FwApplication.AppInstance.SessionContext.UserInfo.F_Type == 2)
            {
                txtF_FaceMark.Enabled = true;

                ckF_PrintMarkId0.Enabled = true;

                rdF_PrintMarkId1.Enabled = true;
                rdF_PrintMarkId2.Enabled = true;
            }

            // Runs after the F_Type check, so the two radio buttons follow only the licence flag.
            rdF_PrintMarkId1.Enabled = isF_PrintMarkId;
            rdF_PrintMarkId2.Enabled = isF_PrintMarkId;

            // A print mark of 0 means no mark: the checkbox is cleared and both radios are
            // disabled, whatever the licence allows.
            if (mTb_PrjPlaySalePolicy.F_PrintMarkId == 0)
            {
                ckF_PrintMarkId0.Checked = false;

                rdF_PrintMarkId1.Enabled = false;
                rdF_PrintMarkId2.Enabled = false;
            }
            else
            {
                ckF_PrintMarkId0.Checked = true;

                // Values 1 and 2 select a radio. Any other non-zero value checks the box but
                // leaves the radios as they were.
                switch (mTb_PrjPlaySalePolicy.F_PrintMarkId)
                { 
                    case 1:
                        rdF_PrintMarkId1.Checked = true;
                        break;
                    case 2:
                        rdF_PrintMarkId2.Checked = true;
                        break;
                
                }





            }





        }

        /// <summary>
        /// Recomputes mTotalAmount (ticket-face total), mTotalSaleMoney (amount charged) and
        /// mF_RealMoney for the selected seats. It then shows the charge in the amount and paid
        /// controls.
        /// </summary>
        private void InitF_DiscountChange(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy)
        {

            Tb_PrjPlaySalePolicyLic currentLic = mSalePolicyLicList.Find(m => m.F_PrjPlaySalePolicyId == mTb_PrjPlaySalePolicy.F_CodeId);


            // Both discounts below are percentages divided by 100, so 85 becomes 0.85. If
            // txtF_Discount holds non-numeric text, Convert.ToDecimal throws FormatException.
            List<Tb_PrjPlaySalePolicyItem> mTb_PrjPlaySalePolicyItemList = mTb_PrjPlaySalePolicy.PolicyItemList;
            // 销售折扣


            decimal F_Discount = Convert.ToDecimal(txtF_Discount.Text) / 100;
            // 票面折扣
            decimal F_TicketDiscount = mTb_PrjPlaySalePolicy.F_Discount / 100;


            // The totals are cleared so that each call starts from zero rather than adding onto
            // the previous policy's figures.
            mTotalAmount = 0;
            mTotalSaleMoney = 0;
            mF_SourcePercentage = 0;


            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.StandardPrice:
                    mTotalAmount = 0;
                    // 根据座位价格批量计算
                    foreach (var mPrice in mSeatPriceList)
                    {

                        Tb_PrjPlaySalePolicyItem mTb_PrjPlaySalePolicyItem =
                            mTb_PrjPlaySalePolicyItemList.Find(m => m.F_PriceGradeId == mPrice.F_PriceGradeId);


                        // Policy items price a bundle of F_Count seats, so each grade is scaled by
                        // seats over bundle size. Item total 300, bundle 3 and 6 seats give 300 *
                        // 6 / 3 = 600. If a grade has no item, Find returns null and this line
                        // throws.
                        mTotalAmount += mTb_PrjPlaySalePolicyItem.F_TotalMoney * mPrice.F_Count / mTb_PrjPlaySalePolicy.F_Count;

                        mTotalSaleMoney += mTb_PrjPlaySalePolicyItem.F_SaleTotalMoney * mPrice.F_Count / mTb_PrjPlaySalePolicy.F_Count;

                        mF_SourcePercentage += mTb_PrjPlaySalePolicyItem.F_SourcePercentage * mPrice.F_Count / mTb_PrjPlaySalePolicy.F_Count;
                    }
                    break;
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.NewPrice:
                    // New-price policies charge the seats' own prices, count times price per
                    // grade; the policy items give only the source percentage.
                    mTotalAmount = mSeatPriceList.Sum(m => m.F_Count * m.F_Price);
                    mTotalSaleMoney = mTotalAmount;

                    foreach (var mPrice in mSeatPriceList)
                    {
                        Tb_PrjPlaySalePolicyItem mTb_PrjPlaySalePolicyItem =
                            mTb_PrjPlaySalePolicyItemList.Find(m => m.F_PriceGradeId == mPrice.F_PriceGradeId);

                        mF_SourcePercentage += mTb_PrjPlaySalePolicyItem.F_SourcePercentage * mPrice.F_Count / mTb_PrjPlaySalePolicy.F_Count;
                    }
                    break;
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.Free:
                    // These zeros are replaced further down, where both controls get
                    // mTotalSaleMoney. For a free policy that value is only the express fee, so a
                    // fee of 10 shows as 10.
                    lblAmount.Text = "0";
                    txtPaid.Text = "0";
                    lblPaidChange.Text = "0";

                    foreach (var mPrice in mSeatPriceList)
                    {
                        Tb_PrjPlaySalePolicyItem mTb_PrjPlaySalePolicyItem =
                            mTb_PrjPlaySalePolicyItemList.Find(m => m.F_PriceGradeId == mPrice.F_PriceGradeId);

                        mF_SourcePercentage += mTb_PrjPlaySalePolicyItem.F_SourcePercentage * mPrice.F_Count / mTb_PrjPlaySalePolicy.F_Count;
                    }

                    break;
            }

            // Worked example: 2 seats at 100 under NewPrice give 200. A ticket discount of 90
            // makes the amount 180, and a sale discount of 80 makes the charge 160.
            mTotalAmount = mTotalAmount * F_TicketDiscount;
            mTotalSaleMoney = mTotalSaleMoney * F_Discount;

            // Taken before the express fee is added, so real money covers tickets only. In the
            // example it is 180.
            mF_RealMoney = Math.Round(mTotalAmount, 2);

            // The same rounded express fee goes on both totals; with a fee of 10 the example
            // becomes 190 and 170.
            mTotalAmount += Math.Round(Convert.ToDecimal(txtF_ExpressMoney.Text), 2);
            mTotalSaleMoney += Math.Round(Convert.ToDecimal(txtF_ExpressMoney.Text), 2);

            // The "0.##" format drops trailing zeros, so 170.50 shows as 170.5 and 170.00 as 170.
            this.lblAmount.Text = mTotalSaleMoney.ToString("0.##");
            this.txtPaid.Value = mTotalSaleMoney.ToString("0.##");
            this.lblPaidChange.Text = "0";


            // If the agent prices differ in total from the list prices, real money becomes the
            // undiscounted agent total, replacing the figure computed above.
            decimal orgPrice = mSeatPriceList.Sum(m => m.F_Count * m.F_Price);
            decimal agentPrice = mSeatPriceList.Sum(m => m.F_Count * m.F_AgentPrice);
            if (orgPrice != agentPrice)
            {
                mF_RealMoney = Math.Round(agentPrice, 2);
            }



        }

        /// <summary>
        /// 根据票类取区划价税率
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="F_PriceId"></param>
        /// <returns></returns>
        private Tb_PrjPlayFace GetCurretPriceTb_PrjPlayFace(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, int F_PriceId)
        {
            // Picks the ticket face for one price grade of a policy. It tries the face linked to
            // the policy item, then a face used by the bank, then a face marked in use, and
            // finally the first face. The initial new instance is always replaced.
            Tb_PrjPlayFace mmTb_PrjPlayFace = new Tb_PrjPlayFace();

            Tb_PrjPlaySalePolicyItem mItem = mSalePolicyItmeList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId
                && m.F_PriceGradeId == F_PriceId);


            // The item comes from mSalePolicyItmeList, not from the policy's own PolicyItemList;
            // if no item matches, reading mItem throws.
            mmTb_PrjPlayFace = mTb_PrjPlayFaceList.Find(m => m.F_CodeId == mItem.F_PrjPlayFaceCodeId);

            if (mmTb_PrjPlayFace == null)
            {
                //如果查询不到，则找客户端的关联银行
                mmTb_PrjPlayFace = mTb_PrjPlayFaceList.Find(m => m.F_ClientUseId == (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlayFace_F_ClientUseId.Bank);

                //如果查询不到，则默认被使用的区划
                if (mmTb_PrjPlayFace == null)
                {
                    mmTb_PrjPlayFace = mTb_PrjPlayFaceList.Find(m => m.F_EditStateId == (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlayFace_F_EditStateId.IsUser);
                    //如果查询不到，则随机取值
                    if (mmTb_PrjPlayFace == null)
                    {
                        // Final fallback takes the first face in the list; an empty list makes
                        // this index throw ArgumentOutOfRangeException.
                        mmTb_PrjPlayFace = mTb_PrjPlayFaceList[0];
                    }


                }

            }


            return mmTb_PrjPlayFace;
        }

        /// <summary>
        /// 根据价格区间取区划标准价
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="F_PriceId"></param>
        /// <returns></returns>
        private decimal GetF_NetPrice(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, int F_PriceId)
        {
            // Returns the net price of one seat in the given grade: a share of the bundle total
            // for standard policies, the seat price times the policy discount for new-price
            // policies, and 0 for free policies and any other state.
            decimal F_Discount = mTb_PrjPlaySalePolicy.F_Discount;
            decimal F_NetPrice = 0;
            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.StandardPrice:

                    Tb_PrjPlaySalePolicyItem mItem = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_PriceGradeId == F_PriceId);


                    // The per-seat share is rounded to 4 decimals, so a bundle total of 100 over 3
                    // seats gives 33.3333.
                    F_NetPrice = mItem.F_TotalMoney / mTb_PrjPlaySalePolicy.F_Count;

                    F_NetPrice = Math.Round(F_NetPrice, 4);

                    // policyCountIndex is a form field kept between calls and shared by every
                    // grade. Each call counts one seat, and the call that reaches F_Count resets
                    // it to 0.
                    policyCountIndex++;
                    if (mTb_PrjPlaySalePolicy.F_Count > 0 && mTb_PrjPlaySalePolicy.F_Count == policyCountIndex)
                    {
                        policyCountIndex = 0;

                        if ((F_NetPrice * mTb_PrjPlaySalePolicy.F_Count) != mItem.F_TotalMoney)
                        {

                            // The last seat of a bundle takes the rounding remainder so that the
                            // shares add up to the bundle total: 100 - 33.3333 * 2 = 33.3334.
                            F_NetPrice = mItem.F_TotalMoney - (F_NetPrice * (mTb_PrjPlaySalePolicy.F_Count - 1));
                        }
                    }

                    break;
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.NewPrice:

                    // Uses the policy's own F_Discount percentage; a discount of 90 on a price of
                    // 200 gives 180.0000. A grade missing from mSeatPriceList makes Find return
                    // null, and this line throws.
                    F_NetPrice = mSeatPriceList.Find(m => m.F_PriceGradeId == F_PriceId).F_Price * F_Discount / 100;

                    F_NetPrice = Math.Round(F_NetPrice, 4);

                    break;

                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.Free:
                default:
                    F_NetPrice = 0;
                    break;
            }

            return F_NetPrice;
        }

        /// <summary>
        /// 根据价格区间取销售标准价
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="F_PriceId"></param>
        /// <returns></returns>
        private decimal GetF_SaleMoney(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, decimal F_Discount, int F_PriceId)
        {
            // Works like GetF_NetPrice but splits F_SaleTotalMoney. It uses its own counter,
            // policyCountSaleIndex, so the sale split stays aligned independently of the net
            // split. For new-price policies, the caller's discount percentage is applied instead
            // of the policy's.
            decimal mF_SaleMoney = 0;
            switch (mTb_PrjPlaySalePolicy.F_StateId)
            {
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.StandardPrice:

                    Tb_PrjPlaySalePolicyItem mItem = mTb_PrjPlaySalePolicy.PolicyItemList.Find(m => m.F_PriceGradeId == F_PriceId);


                    mF_SaleMoney = mItem.F_SaleTotalMoney / mTb_PrjPlaySalePolicy.F_Count;

                    mF_SaleMoney = Math.Round(mF_SaleMoney, 4);

                    // Shared between calls like policyCountIndex: after F_Count calls the last
                    // seat takes the remainder, so 100 over 3 becomes 33.3333, 33.3333, 33.3334.
                    policyCountSaleIndex++;
                    if (mTb_PrjPlaySalePolicy.F_Count > 0 && mTb_PrjPlaySalePolicy.F_Count == policyCountSaleIndex)
                    {
                        policyCountSaleIndex = 0;

                        if ((mF_SaleMoney * mTb_PrjPlaySalePolicy.F_Count) != mItem.F_SaleTotalMoney)
                        {
                            mF_SaleMoney = mItem.F_SaleTotalMoney - (mF_SaleMoney * (mTb_PrjPlaySalePolicy.F_Count - 1));
                        }
                    }

                    break;
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.NewPrice:
                    // The F_Discount parameter is a percentage, so 80 on a 150 seat gives 120.
                    mF_SaleMoney = mSeatPriceList.Find(m => m.F_PriceGradeId == F_PriceId).F_Price * F_Discount / 100;
                    mF_SaleMoney = Math.Round(mF_SaleMoney, 4);
                    break;
                case (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.Free:
                default:
                    mF_SaleMoney = 0;
                    break;
            }

            return mF_SaleMoney;
        }

        /// <summary>
        /// 取已选票的分摊比例
        /// </summary>
        /// <param name="mTb_PrjPlaySalePolicy"></param>
        /// <param name="F_PriceId"></param>
        /// <returns></returns>
        private decimal GetSourcePercentage(Tb_PrjPlaySalePolicy mTb_PrjPlaySalePolicy, int F_PriceId)
        {
            decimal F_SourcePercentage = 0;

            Tb_PrjPlaySalePolicyItem mItem = mSalePolicyItmeList.Find(m => m.F_CodeId == mTb_PrjPlaySalePolicy.F_CodeId && m.F_PriceGradeId == F_PriceId);
            // Divides the item's percentage evenly across the bundle and rounds to 4 places, with
            // no remainder correction. Splitting 100 over 3 seats gives 33.3333 each, which sums
            // to 99.9999.
            F_SourcePercentage = mItem.F_SourcePercentage / mTb_PrjPlaySalePolicy.F_Count;

            return Math.Round(F_SourcePercentage, 4);
        }
        #endregion

        #region 控件尺寸初始化
        /// <summary>
        /// 初始化控件尺寸
        /// </summary>
        private void InitControlSize()
        {
        }
        #endregion

        #region 查询会员
        /// <summary>
        /// Looks up a web member by the trimmed mobile and number text, showing a wait cursor and
        /// then the elapsed time. It fills the member fields only when the lookup returns true.
        /// </summary>
        private void SearchUserData()
        {
            this.Cursor = Cursors.WaitCursor;

            FwApplication.SetWaitDialogCaption(WaitMode.Search);
            FwApplication.SetStatusBar(0, "正在查询会员信息，请稍后……");

            DateTime TBegin = DateTime.Now;


            string message = "";
            bool RecordCount = ProxyWebMember.GetWebMemberInfo(txtF_Mobile.Text.Trim(), txtF_Number.Text.Trim(), out message);
            FwApplication.CloseWaitDialog();

            this.Cursor = Cursors.Default;

            DateTime TEnd = DateTime.Now;
            TimeSpan ts = TEnd - TBegin;

            // Elapsed milliseconds divided by 1000, so 1500 ms shows as 1.5 seconds.
            FwApplication.SetStatusBar(0, "耗时：" + ((ts.TotalMilliseconds) / 1000).ToString() + "秒");
            if (RecordCount)
            {
                BingUserData();
            }
        }


        /// <summary>
        /// Fills the member fields and reloads the policies under web-member rules. It acts only if
        /// ProxyApp holds a member with a positive id whose data has not timed out.
        /// </summary>
        private void BingUserData()
        {


            if (ProxyApp.CurrentWebCompositMemberInfo.member.F_Id > 0 &&
                ProxyApp.CurrentWebCompositMemberInfo.timeout > DateTime.Now)
            {
                // The member name moves from the drop-down to a plain text box, showing the name
                // of the member that was found.
                cbF_UserName.Visible = false;
                txtF_UserName.Visible = true;

                txtF_UserName.Text = ProxyApp.CurrentWebCompositMemberInfo.member.F_MemberName;


                currentMember = ProxyApp.CurrentWebCompositMemberInfo.member;

                txtF_Address2.Text = currentMember.F_Address;
                txtF_CName2.Text = currentMember.F_VerityName;
                txtF_Email2.Text = currentMember.F_Email;
                txtF_Mobile2.Text = currentMember.F_Mobile;
                txtF_CardNumber.Text = currentMember.F_CardNumber;
                cbF_Sex.SelectedValue = currentMember.F_Sex;
                cbF_ClinetLevelId.SelectedValue = ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CardTypeId;


                // InitDatecbF_SalePolicyId at the end of this block clears this flag and sets it
                // again from the buy-limit checks.
                isWebMemberPolicyLic = true;
                string message = "";
                //获取登录用户的会员有购买权限的政策
                bool RecordCount = ProxyWebMember.GetPrjplayWebMemberPolicy(ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CardTypeId,
                    prjPlayMode.F_Id, out message);

                //获取登录用户的剩余限购张数
                bool BuyLimitRecordCount = ProxyWebMember.GetWebMemberLimitInfo(ProxyApp.CurrentWebCompositMemberInfo.member.F_Id,
                    ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CardTypeId,
                    prjPlayMode.F_Id,
                 mSeatList.Count,
                    out message);

                // Runs after both member queries, because it reads ProxyApp's member policy list
                // and buy-limit info. Passing true forces a rebuild even when the operator name
                // has not changed. The queries' own results are not checked here.
                InitDatecbF_SalePolicyId(FwApplication.AppInstance.SessionContext.UserInfo.F_UserName, true);




            }
        }

        /// <summary>
        /// Copies the same member fields as BingUserData, but without the expiry check, the control
        /// swap or a policy reload.
        /// </summary>
        private void BingUserSelect()
        {
            currentMember = ProxyApp.CurrentWebCompositMemberInfo.member;

            txtF_Address2.Text = currentMember.F_Address;
            txtF_CName2.Text = currentMember.F_VerityName;
            txtF_Email2.Text = currentMember.F_Email;
            txtF_Mobile2.Text = currentMember.F_Mobile;
            txtF_CardNumber.Text = currentMember.F_CardNumber;
            cbF_Sex.SelectedValue = currentMember.F_Sex;
            cbF_ClinetLevelId.SelectedValue = ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CardTypeId;
        }
        #endregion

        #region 释放座位
        /// <summary>
        /// 释放滞留座位
        /// </summary>
        /// <param name="selectSeatList"></param>
        /// <returns></returns>
        private bool UnLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList)
        {
            // Asks the server to release the given seats in the name of the logged-in operator and
            // their session token. The call returns false when the proxy reports failure or when
            // anything throws.
            bool isUnlocked = false;
            try
            {
                FwApplication.SetStatusBar(0, "正在解锁座位，请稍后……");
                DateTime TBegin = DateTime.Now;

                string mF_UserName = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                string mF_UserToken = FwApplication.AppInstance.SessionContext.UserInfo.F_TmpCode;

                string message = "";
                bool RecordCount = ProxyPrjPlay.PostUnLockSeat(selectSeatList, mF_UserName, mF_UserToken, out message);
                FwApplication.CloseWaitDialog();
                DateTime TEnd = DateTime.Now;
                TimeSpan ts = TEnd - TBegin;

                FwApplication.SetStatusBar(0, "耗时：" + ((ts.TotalMilliseconds) / 1000).ToString() + "秒");
                if (RecordCount)
                {
                    isUnlocked = true;

                }
                else
                {

                    isUnlocked = false;
                }
            }
            catch (Exception)
            {
                // Every exception is swallowed and reported as false, so the caller cannot tell a
                // server refusal from a thrown error.
                isUnlocked = false;
            }

            return isUnlocked;
        }
        #endregion

        #region 数据合法判断
        /// <summary>
        /// Accepts every input: the check returns true unconditionally.
        /// </summary>
        private bool IsVaildData()
        {
            return true;
        }
        #endregion


        #region 询问是否保存数据
        /// <summary>
        /// 询问是否保存数据
        /// </summary>
        /// <returns>true,正常,false,异常</returns>
        private bool AskSave()
        {
            bool bResult = true;

            // Only a Yes answer to message PB00002 returns true; No, Cancel and any other result
            // return false.
            switch (FwApplication.ShowMessage("PB00002", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    break;
                default:
                    bResult = false;
                    break;
            }
            return bResult;
        }
        #endregion



    }
}
