/*
 * Builds the offline check-ticket files with CreateDb from one play, its areas and two orders,
 * then reads them back. The SQLite test queries the order items and area names and writes one row;
 * the CSV test checks the file's name and one line. Each test works in its own temporary folder,
 * made in the constructor and removed with its contents in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using CheckTicket.Model;
using CYVOTOR.SQLITE;
using PrjPlay.Model;
using Xunit;

namespace Payment.Tests
{
    /// <summary>
    /// The offline check-ticket database: built from a performance, its areas and its orders, then
    /// read back as the check stations do.
    /// </summary>
    public class OfflineCheckDbTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh GUID-named folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "checkdb-" + Guid.NewGuid().ToString("N"));

        public OfflineCheckDbTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static List<Tb_PrjPlay> Plays()
        {
            Tb_PrjPlay play = new Tb_PrjPlay();
            play.F_Id = 7;
            play.F_PrjName = "天鹅湖";
            play.F_PerformDate = new DateTime(2026, 12, 24, 19, 30, 0);
            // The sync time gives the CSV name its stamp: 2026-12-13 09:00:00 becomes
            // 20261213090000.
            play.F_SyncTime = new DateTime(2026, 12, 13, 9, 0, 0);
            return new List<Tb_PrjPlay> { play };
        }

        private static Dictionary<int, OrderData> Orders()
        {
            return new Dictionary<int, OrderData>
            {
                { 501, new OrderData(501, "D20261213001", 7, 3, 41, "1排2座A10001票号，票价（人民币）：180.00", 1, "880001", "QR-880001", 1, 0, 1, "110101199001011234") },
                { 502, new OrderData(502, "D20261213002", 7, 3, 42, "1排3座A10002票号，票价（人民币）：180.00", 1, "880002", "QR-880002", 1, 0, 0, "") }
            };
        }

        [Fact]
        public void TwoOrdersAreWrittenAndReadBack()
        {
            Tb_PrjPlaySeatPicArea area = new Tb_PrjPlaySeatPicArea();
            area.F_Id = 3;
            area.F_Name = " A区 ";
            area.F_Desc = "VIP";
            int progress = 0;
            string message;

            // The progress callback adds up the reported steps; for this data they are expected to
            // total 2.
            Assert.True(new CreateDb().CreateSqliteDate(folder, Plays(), new List<Tb_PrjPlaySeatPicArea> { area }, Orders(),
                (step, text) => progress += step, out message), message);
            Assert.Equal(2, progress);
            Assert.True(File.Exists(Path.Combine(folder, "checkticket.db")));

            SqliteDataBase db = new SqliteDataBase(folder);
            DataTable items = db.ExecuteDataTable("select * from Tb_OrderItem where F_PrjPlayId = @play order by F_Id",
                new[] { new SQLiteParameter("@play", 7) });
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal("880001", items.Rows[0]["F_Bcode"]);
            Assert.Equal("110101199001011234", items.Rows[0]["F_IdCard"]);
            Assert.Equal("QR-880002", items.Rows[1]["F_Dcode"]);

            using (SQLiteDataReader reader = db.ExecuteReader("select F_Name from Tb_PrjPlaySeatPicArea where F_Id = @id", new[] { new SQLiteParameter("@id", 3) }))
            {
                Assert.True(reader.Read());
                // The area name is stored trimmed and followed by its description after one space:
                // " A区 " and "VIP" become "A区 VIP".
                Assert.Equal("A区 VIP", reader.GetString(0));
            }
            // The database accepts writes: setting F_Ccount by barcode changes exactly one row.
            Assert.Equal(1, db.ExecuteNonQuery("update Tb_OrderItem set F_Ccount = 1 where F_Bcode = @code", new[] { new SQLiteParameter("@code", "880002") }));
        }

        [Fact]
        public void TheCsvExportLandsInTheFolderWithSeatTicketAndPrice()
        {
            string message;
            Assert.True(new CreateDb().CreateCsvDate(folder, Plays(), new List<Tb_PrjPlaySeatPicArea>(), Orders(), (s, t) => { }, out message));
            // On success, message holds the CSV path: the play name, two dashes and the sync-time
            // stamp.
            Assert.Equal(Path.Combine(folder, "天鹅湖--20261213090000.csv"), message);
            string[] lines = File.ReadAllLines(message, System.Text.Encoding.Default);
            Assert.Equal(4, lines.Length);
            // The first order's line: the order number quoted behind a tab, the key 501, then
            // seat, ticket number and price cut out of its text "1排2座A10001票号，票价（人民币）：180.00".
            Assert.Equal("\"\tD20261213001\",501,1排2座,A10001,180.00", lines[2]);
        }
    }
}
