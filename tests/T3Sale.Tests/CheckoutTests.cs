/*
 * Builds frmT3SaleTicketPrint the way a seat sale does: Execute gets two seats, a time, the play,
 * seat picture and area, prices, empty extension lists, the policies with their items and
 * licences, a number, the faces and a flag. The form is then shown so its lists bind. The tests
 * change the discount, policy, express charge and paid amount and read the results from labels.
 * They also feed an id card through the CVR100A_U_DSDK calls to fill the address and try to save a
 * real-name sale. OnlinePayTests reuses Play.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AlvaTor.T3Client.OrderManage;
using celerity.client.mvcframework.Windows;
using celerity.client.mvcframework.Windows.Controls;
using PrjPlay.Model;
using Xunit;
using Tests.Shared;

namespace T3Sale.Tests
{
    /// <summary>
    /// frmT3SaleTicketPrint as the seat sale opens it: Execute with the 16 parameters, then the
    /// user's changes to the policy and discount.
    /// </summary>
    [Collection("sale")]
    public class CheckoutTests
    {
        /// <summary>
        /// realName sets both F_IsRealName and F_IsRealNameOrder. The check-in end equals the
        /// perform date, three days ahead.
        /// </summary>
        internal static Tb_PrjPlay Play(bool realName)
        {
            Tb_PrjPlay play = new Tb_PrjPlay();
            play.F_Id = 1;
            play.F_PrjName = "测试演出";
            play.F_PerformDate = DateTime.Now.AddDays(3);
            play.F_CheckTimeEnd = play.F_PerformDate;
            play.F_IsRealName = realName;
            play.F_IsRealNameOrder = realName;
            return play;
        }

        /// <summary>
        /// Every seat is in row 1 of play 1, and its seat number equals its x. priceGradeId links
        /// it to the price of that grade.
        /// </summary>
        static Tb_PrjPlaySeatPicAreaSeat Seat(int id, int x, int priceGradeId)
        {
            Tb_PrjPlaySeatPicAreaSeat seat = new Tb_PrjPlaySeatPicAreaSeat();
            seat.F_Id = id;
            seat.F_PrjPlayId = 1;
            seat.F_X = x;
            seat.F_Y = 1;
            seat.F_RowName = "1排";
            seat.F_Seat = x;
            seat.F_PriceId = priceGradeId;
            return seat;
        }

        static Tb_PrjPlayPrice Price(byte gradeId, decimal price)
        {
            Tb_PrjPlayPrice p = new Tb_PrjPlayPrice();
            p.F_PrjPlayId = 1;
            p.F_PriceGradeId = gradeId;
            // The name is the price followed by 元; for example, 100 gives "100元". The agent price
            // equals the list price.
            p.F_Name = price + "元";
            p.F_Price = price;
            p.F_AgentPrice = price;
            return p;
        }

        /// <summary>
        /// codeId serves as both the policy id and the code id of its two items. item1 and item2
        /// price grades 1 and 2: for example, Policy(2, ..., 90, 70) gives 90 for the 100 seat and
        /// 70 for the 80 seat. Discounts of 100 go with a sale window from 00:00 to 23:59.
        /// </summary>
        static Tb_PrjPlaySalePolicy Policy(int codeId, string name, int stateId, int orderId, decimal item1, decimal item2)
        {
            Tb_PrjPlaySalePolicy policy = new Tb_PrjPlaySalePolicy();
            policy.F_Id = codeId;
            policy.F_CodeId = codeId;
            policy.F_Name = name;
            policy.F_StateId = (byte)stateId;
            policy.F_OrderId = orderId;
            policy.F_Count = 1;
            policy.F_Discount = 100;
            policy.F_SaleDiscount = 100;
            policy.F_SaleStartHH = 0;
            policy.F_SaleStartMM = 0;
            policy.F_SaleEndHH = 23;
            policy.F_SaleEndMM = 59;
            foreach (KeyValuePair<byte, decimal> item in new Dictionary<byte, decimal> { { 1, item1 }, { 2, item2 } })
            {
                Tb_PrjPlaySalePolicyItem policyItem = new Tb_PrjPlaySalePolicyItem();
                policyItem.F_CodeId = codeId;
                policyItem.F_PriceGradeId = item.Key;
                policyItem.F_TotalMoney = item.Value;
                policyItem.F_SaleTotalMoney = item.Value;
                policy.PolicyItemList.Add(policyItem);
            }
            return policy;
        }

        static Tb_PrjPlaySalePolicyLic Lic(int policyId)
        {
            // One licence per policy gives user admin price grades 1 and 2 of play 1, with the
            // user discount allowed.
            Tb_PrjPlaySalePolicyLic lic = new Tb_PrjPlaySalePolicyLic();
            lic.F_PrjPlaySalePolicyId = policyId;
            lic.F_PrjPlayId = 1;
            lic.F_User = "admin";
            lic.F_PriceIdList = "1,2";
            lic.F_IsUserDiscount = true;
            return lic;
        }

        /// <summary>
        /// The checkout for two seats (grade 1 at 100, grade 2 at 80) with a list-price policy
        /// (the default: highest F_OrderId) and a package policy (items 90 and 70).
        /// </summary>
        internal static frmT3SaleTicketPrint Checkout(bool realName)
        {
            // Policy 1 has the higher F_OrderId (2), so it is the default. With its item totals of
            // 0, the seats keep their list prices.
            List<Tb_PrjPlaySalePolicy> policies = new List<Tb_PrjPlaySalePolicy> {
                Policy(1, "原价", (int)PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.NewPrice, 2, 0, 0),
                Policy(2, "套票", (int)PrjPlay.Model.Enumerate.Tb_PrjPlaySalePolicy_F_StateId.StandardPrice, 1, 90, 70) };
            List<Tb_PrjPlaySalePolicyItem> items = new List<Tb_PrjPlaySalePolicyItem>();
            // The items of both policies are flattened into one list, which Execute takes as a
            // separate argument.
            policies.ForEach(p => items.AddRange(p.PolicyItemList));
            Tb_PrjPlaySeatPicArea area = new Tb_PrjPlaySeatPicArea();
            area.F_Name = "池座";
            Tb_PrjPlayFace face = new Tb_PrjPlayFace();
            frmT3SaleTicketPrint form = new frmT3SaleTicketPrint();
            form.Execute("t3ordermanage.t3saleticketprint", new object[] {
                new List<Tb_PrjPlaySeatPicAreaSeat> { Seat(11, 1, 1), Seat(12, 2, 2) }, DateTime.Now, Play(realName),
                new Tb_PrjPlaySeatPic(), area, new List<Tb_PrjPlayPrice> { Price(1, 100), Price(2, 80) },
                new List<Tb_PrjPlaySeatInfoExName>(), new List<Tb_PrjPlaySeatInfoExValue>(), new List<Tb_PrjPlaySeatPicAreaRow>(),
                policies, items, new List<Tb_PrjPlaySalePolicyLic> { Lic(1), Lic(2) }, "T0001", face, new List<Tb_PrjPlayFace> { face }, false });
            // As SendCommand does next: the form is shown, which binds its lists.
            form.Show();
            // Lets the messages queued by Show run before the test reads any label.
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        [Fact]
        public void Prices_follow_the_policy_and_the_sale_discount()
        {
            using (frmT3SaleTicketPrint form = Checkout(false))
            {
                System.Windows.Forms.ComboBox policies = Ui.Field<System.Windows.Forms.ComboBox>(form, "cbF_SalePolicyId");
                // Both policies are offered.
                Assert.Equal(2, ((System.Collections.IList)policies.DataSource).Count);
                // With the default policy, the total and the amount are 100 + 80 = 180.
                Assert.Equal("180", Ui.Field<Label>(form, "lblF_TotalMoney").Text);
                Assert.Equal("180", Ui.Field<Label>(form, "lblAmount").Text);

                // The sale discount (percent) applies to the sale money.
                Ui.Field<NumericBox>(form, "txtF_Discount").Text = "50";
                // A 50 percent discount of 180 gives 90.
                Assert.Equal("90", Ui.Field<Label>(form, "lblAmount").Text);

                // A package policy prices each grade by its item; the express charge is added.
                policies.SelectedIndex = 1;
                // The package policy prices the seats by its items: 90 + 70 = 160.
                Assert.Equal("160", Ui.Field<Label>(form, "lblAmount").Text);
                Ui.Field<NumericBox>(form, "txtF_ExpressMoney").Text = "10";
                // The discount handler is invoked to recompute after the express charge is typed:
                // 160 + 10 = 170.
                Ui.Invoke(form, "txtF_Discount_TextChanged");
                Assert.Equal("170", Ui.Field<Label>(form, "lblAmount").Text);

                Ui.Field<NumericBox>(form, "txtPaid").Text = "200";
                // The change is the paid sum minus the amount: 200 - 170 = 30.
                Assert.Equal("30", Ui.Field<Label>(form, "lblPaidChange").Text);
                // A lone point, as typed before the digits, is not a number yet: the change stays.
                Ui.Field<NumericBox>(form, "txtPaid").Text = ".";
                Assert.Equal("30", Ui.Field<Label>(form, "lblPaidChange").Text);
            }
        }

        [Fact]
        public void An_id_card_fills_its_whole_address()
        {
            // 38 bytes in GB2312: longer than the 30 bytes the other fields get.
            string address = "北京市东城区示例路1号院2号楼3单元401室";
            string card = Path.GetTempFileName();
            // The card's fields are written as key=value lines to a temp file, and its path is put
            // in STANDIN_CARD_FILE before the reader is opened.
            File.WriteAllLines(card, new[] { "id.name=张三", "id.sex=男", "id.address=" + address, "id.number=110101199001021234" });
            Environment.SetEnvironmentVariable("STANDIN_CARD_FILE", card);
            try
            {
                using (frmT3SaleTicketPrint form = Checkout(false))
                {
                    // Opening port 1001 and reading the content must each return 1 before FillData
                    // copies the card into the form.
                    Assert.Equal(1, CVR100A_U_DSDK.CVR_InitComm(1001));
                    Assert.Equal(1, CVR100A_U_DSDK.CVR_Read_Content(1));
                    // FillData must raise no modal window.
                    Assert.Empty(Ui.CloseModals(() => form.FillData()));

                    Assert.Equal(address, Ui.Field<System.Windows.Forms.TextBox>(form, "txtF_Address2").Text);
                    CVR100A_U_DSDK.CVR_CloseComm();
                }
            }
            finally
            {
                // The variable and the file are cleared even after a failure, so no later test
                // reads this card.
                Environment.SetEnvironmentVariable("STANDIN_CARD_FILE", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void A_real_name_play_refuses_the_sale_without_a_mobile_number()
        {
            using (frmT3SaleTicketPrint form = Checkout(true))
            {
                // Saving a real-name sale without a mobile number must raise only message mem0003.
                List<string> modals = Ui.CloseModals(() => Ui.Invoke(form, "BtnSave_Click"));

                Assert.Equal(new[] { FwApplication.GetMessage("mem0003") }, modals);
                // The save button stays enabled, so the user can try again.
                Assert.True(Ui.Field<celerity.client.mvcframework.Windows.Controls.Button>(form, "BtnSave").Enabled);
            }
        }
    }
}
