/*
 * Checks two conversions in the show models. A sale policy grant row's comma-separated
 * F_PriceIdList becomes a list of ints, and a ticket face's e-ticket layout dictionary is stored
 * as bytes and read back. Input that does not parse gives empty results rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model;
using Xunit;

namespace Models.Tests
{
    /// <summary>
    /// Rules the show models hold: the licensed price list of a sale policy grant and the e-ticket
    /// layout a ticket face keeps as bytes.
    /// </summary>
    public class PrjPlayModelTests
    {
        /// <summary>
        /// Builds a one-row table from every F_ property of the grant model, fills the id and user,
        /// and writes a null price list as DBNull.
        /// </summary>
        private static DataRow LicRow(object priceIdList)
        {
            var dt = new DataTable();
            foreach (var p in typeof(Tb_PrjPlaySalePolicyLic).GetProperties())
            {
                if (p.Name.StartsWith("F_")) dt.Columns.Add(p.Name, p.PropertyType);
            }
            DataRow dr = dt.NewRow();
            dr["F_Id"] = 9;
            dr["F_User"] = "saler01";
            dr["F_PriceIdList"] = priceIdList ?? DBNull.Value;
            dt.Rows.Add(dr);
            return dr;
        }

        [Fact]
        public void GrantRowGivesTheLicensedPriceIdsThatParse()
        {
            // "x" is not a number, so only 3, 5 and 7 go into the list, while the raw text is kept
            // unchanged.
            var lic = new Tb_PrjPlaySalePolicyLic(LicRow("3,5,x,7"));

            Assert.Equal(new List<int> { 3, 5, 7 }, lic.PriceIdList);
            Assert.Equal("3,5,x,7", lic.F_PriceIdList);
        }

        [Fact]
        public void GrantRowWithNoPriceListLicensesNoPrice()
        {
            // A DBNull price list gives an empty string and an empty id list, so no price is
            // licensed.
            var lic = new Tb_PrjPlaySalePolicyLic(LicRow(null));

            Assert.Empty(lic.PriceIdList);
            Assert.Equal(string.Empty, lic.F_PriceIdList);
        }

        [Fact]
        public void ETicketLayoutSurvivesTheTripThroughItsBytes()
        {
            var face = new Tb_PrjPlayFace();
            face.F_ETicketFormatDict = new Dictionary<string, string> { { "PRJNO", "x:10;y:20" }, { "SEAT", "x:30;y:40" } };

            // Reading F_ETicketFormat turns the dictionary into bytes, and setting it on a new
            // face rebuilds the dictionary from them.
            var stored = new Tb_PrjPlayFace { F_ETicketFormat = face.F_ETicketFormat };

            Assert.Equal("x:10;y:20", stored.F_ETicketFormatDict["PRJNO"]);
            Assert.Equal(2, stored.F_ETicketFormatDict.Count);
        }

        [Fact]
        public void ETicketLayoutBytesThatAreNotALayoutGiveAnEmptyLayout()
        {
            // Four arbitrary bytes do not form a stored layout, so the dictionary is empty and no
            // exception is thrown.
            var face = new Tb_PrjPlayFace { F_ETicketFormat = new byte[] { 1, 2, 3, 4 } };

            Assert.Empty(face.F_ETicketFormatDict);
        }
    }
}
