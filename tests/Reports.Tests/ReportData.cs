/*
 * Fills every table of a report's typed DataSet with rows built from column names alone. Fill
 * decides how many rows each table gets, one per play and price grade where the table is keyed
 * that way, and Value picks each cell by column name, table and row. Prepare finds the DataSet
 * type through the report's DsReport property, creates and fills it, and sets the other inputs by
 * reflection. The test then changes the DataSet and calls BindingData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Ticket.Model;

namespace Reports.Tests
{
    /// <summary>
    /// Fills a report's typed DataSet the way the host would before BindingData: two plays
    /// (play 1 with seats, play 2 without), two prices each (grade 1 at 100, grade 2 at 200),
    /// one sale policy, and order items selling two tickets of each price of each play by saler
    /// "u1", paid with payment 1. So every report sees 8 tickets and 1,200.00 in net price.
    /// </summary>
    public static class ReportData
    {
        /// <summary>
        /// 2 plays × 2 grades × 2 tickets each give 8 tickets.
        /// </summary>
        public const int Tickets = 8;
        /// <summary>
        /// (2 × 100 + 2 × 200) per play × 2 plays gives 1,200.00 in net price.
        /// </summary>
        public const string NetPrice = "1,200.00";

        public static readonly DateTime SaleDay = new DateTime(2026, 12, 1);
        /// <summary>
        /// PerformDate falls 19 days after SaleDay, inside the 30-day period that Prepare sets.
        /// </summary>
        public static readonly DateTime PerformDate = new DateTime(2026, 12, 20, 19, 30, 0);

        public static void Fill(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                // ProxyFee is written by the proxy fee reports themselves.
                if (table.TableName == "ProxyFee")
                    continue;
                // Any table with an F_PrjPlayId column gets a row for each of the two plays.
                bool perPlay = table.Columns.Contains("F_PrjPlayId") || table.TableName == "Tb_PrjPlay";
                // Price, seat, order item, policy item and split detail tables get a row for each
                // of the two grades.
                bool perPrice = table.TableName.StartsWith("Tb_PrjPlayPrice") || table.TableName.StartsWith("Tb_PrjPlaySeatPicAreaSeat")
                    || table.TableName == "Tb_OrderItem" || table.TableName == "Tb_PrjPlaySalePolicyItem" || table.TableName == "Tb_SalePolicySplitDetail";
                // For example, Tb_OrderItem has both flags and gets 4 rows (play 1 and 2 × grade 1
                // and 2), while a table with neither gets one row for play 1, grade 1.
                for (int play = 1; play <= (perPlay ? 2 : 1); play++)
                    for (int grade = 1; grade <= (perPrice ? 2 : 1); grade++)
                        table.Rows.Add(Row(table, play, grade));
            }
        }

        static DataRow Row(DataTable table, int play, int grade)
        {
            DataRow row = table.NewRow();
            // Every column gets a value, so no cell is DBNull unless a test sets it.
            foreach (DataColumn column in table.Columns)
                row[column] = Value(table.TableName, column, play, grade);
            return row;
        }

        static object Value(string table, DataColumn column, int play, int grade)
        {
            string name = column.ColumnName;
            Type type = column.DataType;
            // Grade 1 costs 100 and grade 2 costs 200; each row sells 2.
            decimal price = grade * 100m;
            int count = 2;
            switch (name)
            {
                // ChangeType makes the number fit the column's own type.
                case "F_PrjPlayId": return Convert.ChangeType(play, type);
                case "F_Id":
                    // F_Id follows the play on Tb_PrjPlay and the grade on price and seat rows;
                    // every other table's rows all share F_Id 1.
                    if (table == "Tb_PrjPlay") return Convert.ChangeType(play, type);
                    if (table == "Tb_PrjPlayPrice" || table == "Tb_PrjPlaySeatPicAreaSeat") return Convert.ChangeType(grade, type);
                    return Convert.ChangeType(1, type);
                case "F_PriceId":
                case "F_PriceGradeId":
                case "F_OrderId":
                    return Convert.ChangeType(grade, type);
                case "F_Price": return price;
                case "F_Count":
                    // Seat rows hold 10 each and the policy row 1; every other count is 2.
                    if (table == "Tb_PrjPlaySeatPicAreaSeat" || table.StartsWith("Tb_PrjPlaySeatPicAreaSeat")) return Convert.ChangeType(10, type);
                    if (table == "Tb_PrjPlaySalePolicy") return Convert.ChangeType(1, type);
                    return Convert.ChangeType(count, type);
                // An order row totals 4 tickets, the 2 of each grade.
                case "F_TotalCount": return Convert.ChangeType(table == "Tb_Order" ? count * 2 : count, type);
                case "F_NetPrice":
                case "F_SaleMoney":
                case "TotalEntryMoney":
                    // Per row, 100 × 2 = 200 or 200 × 2 = 400, so four item rows sum to 200 + 400
                    // + 200 + 400 = 1,200.
                    return price * count;
                case "F_TotalMoney":
                case "F_AmountMoney":
                    // An order row's total is 600, one play's worth of sales.
                    return table == "Tb_Order" ? 600m : price * count;
                case "F_TotalPriceCount": return Convert.ChangeType(10, type);
                case "F_SalePirceCount": return Convert.ChangeType(count, type);
                // Play 2 is the play without seats.
                case "F_IsNoSeat": return play == 2;
                case "F_PerformDate": return PerformDate;
                case "F_SaleDate":
                case "F_CheckDate":
                case "F_PrintDate":
                case "F_ReceiptDate":
                case "F_EditDate":
                    // String date columns get SaleDay as yyyy-MM-dd text; other columns get the
                    // DateTime.
                    return type == typeof(string) ? (object)SaleDay.ToString("yyyy-MM-dd") : SaleDay;
                case "F_StartPerformDate": return PerformDate;
                case "F_EndPerformDate": return PerformDate;
                case "F_SaleUser":
                case "F_UserName":
                case "F_SaleUserOther":
                case "F_PrintUser":
                case "F_CancelUser":
                    return "u1";
                case "F_CName": return "售票员一";
                // Play names differ only by the play number, so a test can find each play's block.
                case "F_PrjName": return "演出" + play;
                case "F_PrjIdName": return "项目" + play;
                case "F_VenueIdName": return "剧场";
                case "F_Desc": return table == "Tb_PrjPlayPrice" ? (grade == 1 ? "甲" : "乙") : "说明";
                case "F_Name":
                    // Price rows are named by grade, and the policy has a name of its own.
                    if (table == "Tb_PrjPlayPrice") return grade == 1 ? "甲票" : "乙票";
                    if (table == "Tb_PrjPlaySalePolicy") return "正价";
                    return "名称" + grade;
                case "F_PriceIdList": return "1,2";
                case "F_Discount": return 1m;
                case "F_OrganizerExChildIds": return "2";
                case "F_OrganizerExId": return Convert.ChangeType(1, type);
                case "F_PaidIn": return price;
                case "F_Payable": return price - 10m;
                case "F_Title": return "通知";
            }
            // Columns not named above get an empty string, false, SaleDay or 0 by their type.
            if (type == typeof(string)) return "";
            if (type == typeof(bool)) return false;
            if (type == typeof(DateTime)) return SaleDay;
            if (type == typeof(decimal)) return 0m;
            // Ids, codes and states the fixture does not vary: sale type, policy, payment,
            // organ and state are all 1.
            return Convert.ChangeType(1, type);
        }

        /// <summary>
        /// The inputs the host hands every report: title, period, operator, DataSet and the code
        /// lists (sale type 1, payment 1, price grades 1 and 2, organ 1), set by name.
        /// </summary>
        public static DataSet Prepare(object report)
        {
            // The report must have a DsReport property; its type decides which typed DataSet is
            // built.
            Type type = report.GetType();
            PropertyInfo dsProperty = type.GetProperty("DsReport");
            DataSet ds = (DataSet)Activator.CreateInstance(dsProperty.PropertyType);
            Fill(ds);
            dsProperty.SetValue(report, ds);
            // Set skips any input the report lacks or cannot write, so one Prepare serves every
            // report.
            Set(report, "ReportTitle", "报表");
            Set(report, "StartDate", SaleDay);
            // The period runs 30 days from SaleDay.
            Set(report, "EndDate", SaleDay.AddDays(30));
            Set(report, "EditUser", new Tb_SysUser { F_UserName = "u1", F_CName = "售票员一" });
            Set(report, "OrderStatus", "已付款");
            // Every writable List<T> property gets a new list. Base code lists get two entries
            // (codes 1 and 2), organ lists get one organ, and lists of any other element type stay
            // empty.
            foreach (PropertyInfo property in type.GetProperties())
            {
                if (!property.CanWrite || !property.PropertyType.IsGenericType || property.PropertyType.GetGenericTypeDefinition() != typeof(List<>))
                    continue;
                Type item = property.PropertyType.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(property.PropertyType);
                if (item == typeof(Tb_SysBaseCode))
                {
                    list.Add(new Tb_SysBaseCode { F_Id = 1, F_CodeId = 1, F_Name = "售票", F_Desc = "可售", F_CodeMark = "-65536" });
                    list.Add(new Tb_SysBaseCode { F_Id = 2, F_CodeId = 2, F_Name = "赠票", F_Desc = "已售", F_CodeMark = "-16711936" });
                }
                else if (item == typeof(Tb_SysOrgan))
                {
                    list.Add(new Tb_SysOrgan(1, 0, "", "机构一", "机构一", "", 0, 0, "", "", "", "", "", "", "", "", "", 1, 1, false, 1, "u1", SaleDay));
                }
                property.SetValue(report, list);
            }
            return ds;
        }

        static void Set(object report, string name, object value)
        {
            // Looks the property up by name at run time, so a missing name is skipped, not an
            // error.
            PropertyInfo property = report.GetType().GetProperty(name);
            if (property != null && property.CanWrite)
                property.SetValue(report, value);
        }
    }
}
