using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Global.Common.Model;
using PrjPlay.Client.Engine;
using PrjPlay.Model;
using Xunit;

namespace OrderEngines.Tests
{
    /// <summary>PrjPlay.Client.Engine through the gateway stand-in.</summary>
    [Collection("orders")]
    public class PrjPlayEngineTests
    {
        /// <summary>
        /// The fixture is not used here; asking for it gives the class the collection's started
        /// gateway and admin logon, which every engine call below goes through.
        /// </summary>
        public PrjPlayEngineTests(OrderFixture fixture)
        {
        }

        [Fact]
        public void A_play_is_saved_found_updated_and_deleted()
        {
            Tb_PrjPlay play = new Tb_PrjPlay();
            play.F_PrjName = "春季音乐会";
            play.F_PerformDate = new DateTime(2027, 3, 1, 19, 30, 0);
            play.F_IsNoSeat = true;
            int id = Tb_PrjPlay_Engine.Save(play);
            Assert.True(id > 0);

            Tb_PrjPlay found = Tb_PrjPlay_Engine.GetSingleObject(id);
            Assert.Equal("春季音乐会", found.F_PrjName);
            Assert.True(found.F_IsNoSeat);

            RequestParameter change = new RequestParameter();
            change.Add("@F_Id", id);
            change.Add("@F_PrjName", "春季音乐会（加场）");
            // Update takes only the parameters to change, keyed by @F_Id, and the test expects it
            // to report one changed row.
            Assert.Equal(1, Tb_PrjPlay_Engine.Update(change, "0"));
            RequestParameter byName = new RequestParameter();
            byName.Add("@F_PrjName", "春季音乐会（加场）");
            // Exactly one play carries the new name, so the update reached the stored row.
            Assert.Single(Tb_PrjPlay_Engine.SelectAll(byName, 0));

            Assert.Equal(1, Tb_PrjPlay_Engine.Delete(id));
            // After the delete, the same id fetches null rather than throwing.
            Assert.Null(Tb_PrjPlay_Engine.GetSingleObject(id));
        }

        [Fact]
        public void Uploading_a_code_file_stores_its_codes_once_and_refuses_bad_id_numbers()
        {
            // A unique temp file name per run; the finally block deletes it even when an assertion
            // fails.
            string file = Path.Combine(Path.GetTempPath(), "codes-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                File.WriteAllText(file, "姓名,身份证号码,手机\n张三,11010519491231002X,13800000001\n李四,110105194912310011,13800000002\n", Encoding.Default);
                int successCount;
                string msgCode;
                // On failure msgCode is shown as the assertion message; 501 is the play id the
                // stored codes are later selected by.
                Assert.True(Tb_PrjPlayOtherTicketCode_Engine.UploadOtherTicketCode(501, 11, "A组", 1, true, 2, file, out successCount, out msgCode), msgCode);
                Assert.Equal(2, successCount);
                RequestParameter byPlay = new RequestParameter();
                byPlay.Add("@F_PrjPlayId", 501);
                List<Tb_PrjPlayOtherTicketCode> codes = Tb_PrjPlayOtherTicketCode_Engine.SelectAll(byPlay, 0);
                Assert.Equal(2, codes.Count);
                // Each stored row takes the file's columns by header (ID number as code, name and
                // mobile), plus the group name passed to the upload.
                Tb_PrjPlayOtherTicketCode first = codes.Find(c => c.F_OtherTicketCode == "11010519491231002X");
                Assert.Equal("张三", first.F_OtherTicketCodeName);
                Assert.Equal("13800000001", first.F_Mobile);
                Assert.Equal("A组", first.F_GroupName);

                // the same file again: nothing new is stored
                Assert.True(Tb_PrjPlayOtherTicketCode_Engine.UploadOtherTicketCode(501, 11, "A组", 1, true, 0, file, out successCount, out msgCode));
                // Both numbers are already stored for play 501, so the second upload succeeds yet
                // counts none.
                Assert.Equal(0, successCount);

                File.WriteAllText(file, "姓名,身份证号码\n王五,110105194912310012\n", Encoding.Default);
                Assert.False(Tb_PrjPlayOtherTicketCode_Engine.UploadOtherTicketCode(502, 11, "B组", 1, true, 0, file, out successCount, out msgCode));
                // The refused number follows the message prefix after a comma, and the upload as a
                // whole returns false.
                Assert.Equal("无效证件号码：,110105194912310012", msgCode);

                // one number a line, no header: checked alike
                File.WriteAllText(file, "110105194912310012\n", Encoding.Default);
                Assert.False(Tb_PrjPlayOtherTicketCode_Engine.UploadOtherTicketCode(503, 11, "C组", 1, true, 0, file, out successCount, out msgCode));
                Assert.Equal("无效证件号码：,110105194912310012", msgCode);

                // no name column: the name stays empty
                File.WriteAllText(file, "身份证号码,手机\n11010519491231002X,13800000003\n", Encoding.Default);
                Assert.True(Tb_PrjPlayOtherTicketCode_Engine.UploadOtherTicketCode(504, 11, "D组", 1, true, 1, file, out successCount, out msgCode), msgCode);
                byPlay = new RequestParameter();
                byPlay.Add("@F_PrjPlayId", 504);
                // The code for play 504 is the only row, and its name is an empty string, not
                // null.
                Assert.Equal("", Tb_PrjPlayOtherTicketCode_Engine.SelectAll(byPlay, 0)[0].F_OtherTicketCodeName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
