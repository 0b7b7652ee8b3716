/*
 * Checks that the model constructors taking a DataRow turn database nulls into safe defaults. For
 * Tb_SysFileSet the row is built column by column; for Tb_SysUser it is built from every F_
 * property by reflection. Null text becomes an empty string, null numbers and flags become zero or
 * false, a null blob becomes an empty array, and the user's lists come out empty rather than null.
 */
using System;
using System.Data;
using Ticket.Model;
using Xunit;

namespace Models.Tests
{
    /// <summary>
    /// The engines turn the gateway's DataTables into models with each model's (DataRow) constructor.
    /// </summary>
    public class DataRowMappingTests
    {
        /// <summary>
        /// Builds a one-row table with a typed column for each tuple and returns that row.
        /// </summary>
        private static DataRow Row(params (string name, Type type, object value)[] cols)
        {
            var dt = new DataTable();
            foreach (var c in cols) dt.Columns.Add(c.name, c.type);
            DataRow dr = dt.NewRow();
            // A typed DataRow cell will not take null, so null values are written as DBNull.Value,
            // which is how the database reports a missing value.
            foreach (var c in cols) dr[c.name] = c.value ?? DBNull.Value;
            dt.Rows.Add(dr);
            return dr;
        }

        [Fact]
        public void FileSetRowWithNullColumnsGivesEmptyContentAndDefaults()
        {
            DataRow dr = Row(("F_Id", typeof(int), 4), ("F_Name", typeof(string), null), ("F_SourceId", typeof(byte), (byte)1),
                ("F_StateId", typeof(byte), null), ("F_TypeId", typeof(byte), null), ("F_Suffix", typeof(string), ".png"),
                ("F_FileContent", typeof(byte[]), null), ("F_FileSize", typeof(double), null), ("F_FileName", typeof(string), null),
                ("F_Desc", typeof(string), null), ("F_Author", typeof(string), null), ("F_OrderId", typeof(int), null),
                ("F_CreateDate", typeof(DateTime), new DateTime(2020, 5, 1)), ("F_Height", typeof(int), null), ("F_Width", typeof(int), 80));

            var file = new Tb_SysFileSet(dr);

            Assert.Equal(4, file.F_Id);
            // The null blob becomes an empty array, so callers can read its Length without
            // checking for null.
            Assert.NotNull(file.F_FileContent);
            Assert.Empty(file.F_FileContent);
            Assert.Equal(string.Empty, file.F_Name);
            // A null byte column maps to 0.
            Assert.Equal(0, file.F_StateId);
            Assert.Equal(80, file.F_Width);
            Assert.Equal(new DateTime(2020, 5, 1), file.F_CreateDate);
        }

        [Fact]
        public void UserRowWithNullColumnsGivesDefaultsAndTheUsersLists()
        {
            var dt = new DataTable();
            // A column for every F_ property, with the property's own type, keeps the table in
            // step with the model when fields are added.
            foreach (var p in typeof(Tb_SysUser).GetProperties())
            {
                // Properties without the F_ prefix, such as the user's lists, are not columns and
                // are skipped.
                if (!p.Name.StartsWith("F_")) continue;
                dt.Columns.Add(p.Name, p.PropertyType);
            }
            DataRow dr = dt.NewRow();
            dr["F_Id"] = 12;
            dr["F_UserName"] = "saler01";
            dr["F_OrganId"] = 3;
            // The cast matches the byte column that F_Type got from its property type.
            dr["F_Type"] = (byte)2;
            dt.Rows.Add(dr);

            var user = new Tb_SysUser(dr);

            Assert.Equal(12, user.F_Id);
            Assert.Equal("saler01", user.F_UserName);
            Assert.Equal(3, user.F_OrganId);
            Assert.Equal(2, user.F_Type);
            Assert.Equal(string.Empty, user.F_CName);
            Assert.Equal(string.Empty, user.F_AccessKey);
            Assert.False(user.F_MobileCheck);
            // The lists are created empty by the constructor, not read from the row.
            Assert.Empty(user.UserListFunc);
            Assert.Empty(user.UserListMenu);
            Assert.Empty(user.OrganPropertyList);
        }
    }
}
