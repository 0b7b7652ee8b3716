using System;
using System.Collections.Generic;
using System.Text;
#if SQLCE
using System.Data.SqlServerCe;
#endif
using System.Data;
using System.IO;
using PrjPlay.Model;
using CheckTicket.Model;
using System.Data.SQLite;

namespace CYVOTOR.SQLITE
{

    /** <summary>
    ///转移数据库
     * 功能一，从online表同步一部分数据到中转数据数据库，为了使中转数据库体积只是online几分之一大小
     * 功能二，从中转数据数据库获取数据库文件和文件
    */
    public class CreateDb
    {
        public void ShowChangeProgress(int progressValue, string progressText)
        {

        }
        /** <summary>
        /// 生成ssqlce数据库文件
        /// </summary>
        /// <returns></returns>
        */
#if SQLCE
        public bool CreateSqlCeDate(string dbFilePath, List<Tb_PrjPlay> prjPlayList, List<Tb_PrjPlaySeatPicArea> areaList, Dictionary<int, OrderData> dictOrderData, out  string createMessage)
        {
            // This overload reports progress to the empty ShowChangeProgress, so callers wanting
            // progress pass their own Action.
            return CreateSqlCeDate(dbFilePath, prjPlayList, areaList, dictOrderData, this.ShowChangeProgress, out createMessage);
        }

        /** <summary>
        /// 生成ssqlce数据库文件
        /// </summary>
        /// <returns></returns>
        */
        public bool CreateSqlCeDate(string dbFilePath, List<Tb_PrjPlay> prjPlayList, List<Tb_PrjPlaySeatPicArea> areaList, Dictionary<int, OrderData> dictOrderData, Action<int, string> actionProgress, out  string createMessage)
        {
            bool flag = false;
            createMessage = "";

            try
            {
                // Constructing SqlCeDataBase deletes any existing file at this path, then creates
                // the database and its three tables. This must happen before the connection below
                // is opened.
                SqlCeDataBase db = new SqlCeDataBase(dbFilePath);
                SqlCeConnection conn = new SqlCeConnection(db.connectionString);
                using (conn)
                {
                    conn.Open();
                    SqlCeTransaction trans = conn.BeginTransaction();
                    SqlCeCommand insertCmd = new SqlCeCommand();
                    insertCmd.Connection = conn;
                    insertCmd.Transaction = trans;
                    string insertSql = "";
                    foreach (Tb_PrjPlay p in prjPlayList)
                    {
                        // Dates are written as text "yyyy-MM-dd HH:mm:ss" into a datetime column.
                        // Null names become empty strings.
                        insertSql = "insert into Tb_PrjPlay (F_Id,F_PrjName,F_PerformDate) values (@F_Id,@F_PrjName,@F_PerformDate)";
                        insertCmd.CommandText = insertSql;
                        insertCmd.Parameters.Clear();
                        insertCmd.Parameters.AddWithValue("@F_Id", p.F_Id);
                        insertCmd.Parameters.AddWithValue("@F_PrjName", p.F_PrjName ?? "");
                        insertCmd.Parameters.AddWithValue("@F_PerformDate", p.F_PerformDate.ToString("yyyy-MM-dd HH:mm:ss"));
                        insertCmd.ExecuteNonQuery();
                    }

                    foreach (Tb_PrjPlaySeatPicArea a in areaList)
                    {
                        // The area name is the trimmed F_Name, plus a space and the untrimmed
                        // F_Desc when the description is not blank. For example, " A区 " with "VIP"
                        // gives "A区 VIP". A null F_Name or F_Desc throws.
                        string aname = a.F_Name.Trim();
                        if (a.F_Desc.Trim().Length > 0)
                        {
                            aname += " " + a.F_Desc;
                        }
                        insertSql = "insert into Tb_PrjPlaySeatPicArea (F_Id ,F_Name) values (@F_Id,@F_Name)";
                        insertCmd.CommandText = insertSql;
                        insertCmd.Parameters.Clear();
                        insertCmd.Parameters.AddWithValue("@F_Id", a.F_Id);
                        insertCmd.Parameters.AddWithValue("@F_Name", aname);
                        insertCmd.ExecuteNonQuery();
                    }


                    foreach (KeyValuePair<int, OrderData> d in dictOrderData)
                    {
                        // This is called once per order with step 1, before that order's row is
                        // inserted.
                        actionProgress(1, "");

                        insertSql = "insert into Tb_OrderItem (F_Id ,F_PrjPlaySeatPicAreaId,F_Count ,F_Ccount , F_Bcode ,F_Dcode ,F_Stateid  ,F_Desc )"
                                    + " values (@F_Id,@F_PrjPlaySeatPicAreaId,@F_Count,@F_Ccount,@F_Bcode,@F_Dcode,@F_Stateid,@F_Desc)";
                        insertCmd.CommandText = insertSql;
                        insertCmd.Parameters.Clear();
                        // The dictionary key becomes the order item's primary key, so keys are
                        // unique by construction.
                        insertCmd.Parameters.AddWithValue("@F_Id", d.Key);
                        insertCmd.Parameters.AddWithValue("@F_PrjPlaySeatPicAreaId", d.Value.F_PrjPlaySeatPicAreaId);
                        insertCmd.Parameters.AddWithValue("@F_Count", d.Value.F_Count);
                        insertCmd.Parameters.AddWithValue("@F_Ccount", d.Value.F_CheckCount);
                        insertCmd.Parameters.AddWithValue("@F_Bcode", d.Value.F_BarCode ?? "");
                        insertCmd.Parameters.AddWithValue("@F_Dcode", d.Value.F_TwoDimensionalCode ?? "");
                        insertCmd.Parameters.AddWithValue("@F_Stateid", d.Value.F_StateId);
                        insertCmd.Parameters.AddWithValue("@F_Desc", d.Value.F_Desc ?? "");
                        insertCmd.ExecuteNonQuery();
                    }
                   
                    // Commit is reached only if every insert succeeded. Any exception skips it and
                    // the catch below rethrows.
                    trans.Commit();
                    conn.Close();
                }
                flag = true;
                createMessage = dbFilePath;
            }
            catch (Exception ex)
            {

                flag = false;
                createMessage = ex.Message;
                throw ex;
            }
            return flag;
        }
#endif

        /** <summary>
        /// 生成sqlite数据库文件
        /// </summary>
        /// <returns></returns>
        */
        public bool CreateSqliteDate(string dbFilePath, List<Tb_PrjPlay> prjPlayList, List<Tb_PrjPlaySeatPicArea> areaList, Dictionary<int, OrderData> dictOrderData, out  string createMessage)
        {
            // Same as the SQL CE overload: progress goes to the empty ShowChangeProgress.
            return CreateSqliteDate(dbFilePath, prjPlayList, areaList, dictOrderData, this.ShowChangeProgress, out createMessage);
        }
        /** <summary>
           /// 生成sqlite数据库文件
           /// </summary>
           /// <returns></returns>
           */
        public bool CreateSqliteDate(string dbFilePath, List<Tb_PrjPlay> prjPlayList, List<Tb_PrjPlaySeatPicArea> areaList, Dictionary<int, OrderData> dictOrderData, Action<int, string> actionProgress, out  string createMessage)
        {
            bool flag = false;
            createMessage = "";

            try
            {
                int writeCount = 0;
                // The SQLite file and its tables are created before the connection is opened, so
                // the inserts below run against a fresh schema.
                SqliteDataBase db = new SqliteDataBase(dbFilePath);
                db.CreateDbFile();
                db.InitMateData();
                string insertSql = "";

                SQLiteConnection con = new SQLiteConnection(db.connectionString);
                using (con)
                {
                    con.Open();
                    SQLiteTransaction myTran = con.BeginTransaction();
                    using (myTran)
                    {
                        SQLiteCommand myCmd = new SQLiteCommand(con);
                        using (myCmd)
                        {
                            myCmd.Transaction = myTran;
                            // F_SyncTime is stored as F_DbVersion, as text in the same format as
                            // the performance date.
                            insertSql = @"insert into Tb_PrjPlay (F_Id,F_PrjName,F_PerformDate,F_DbVersion) values (@F_Id,@F_PrjName,@F_PerformDate,@F_DbVersion)";
                            myCmd.CommandText = insertSql;
                            foreach (Tb_PrjPlay p in prjPlayList)
                            {
                                myCmd.Parameters.Clear();
                                myCmd.Parameters.AddRange(new SQLiteParameter[]{ 
                                new SQLiteParameter("@F_Id",p.F_Id),
                                new SQLiteParameter("@F_PrjName",p.F_PrjName), 
                                new SQLiteParameter("@F_PerformDate", p.F_PerformDate.ToString("yyyy-MM-dd HH:mm:ss")),
                                new SQLiteParameter("@F_DbVersion", p.F_SyncTime.ToString("yyyy-MM-dd HH:mm:ss"))
                              });
                                // writeCount adds up the rows affected by every insert across all
                                // three tables.
                                writeCount += myCmd.ExecuteNonQuery();
                            }
                            insertSql = "insert into Tb_PrjPlaySeatPicArea (F_Id ,F_Name) values (@F_Id,@F_Name)";
                            myCmd.CommandText = insertSql;
                            foreach (Tb_PrjPlaySeatPicArea a in areaList)
                            {

                                string aname = a.F_Name.Trim();
                                if (a.F_Desc.Trim().Length > 0)
                                {
                                    aname += " " + a.F_Desc;
                                }
                                myCmd.Parameters.Clear();
                                myCmd.Parameters.AddRange(new SQLiteParameter[]{ 
                                new SQLiteParameter("@F_Id",a.F_Id),
                                new SQLiteParameter("@F_Name",aname)
                              });
                                writeCount += myCmd.ExecuteNonQuery();
                            }

                            insertSql = @"INSERT INTO Tb_OrderItem(F_Id,F_PrjPlayId,F_PrjPlaySeatPicAreaId,F_Count,F_Ccount,F_Bcode,F_Dcode,F_CardType,F_IdCard,F_Stateid,F_SyncStateid,F_Desc,F_IdCardCheckCount,F_CheckTime,F_IdCardCheckTime)"
                                        + "values(@F_Id,@F_PrjPlayId,@F_PrjPlaySeatPicAreaId,@F_Count,@F_Ccount,@F_Bcode,@F_Dcode,@F_CardType,@F_IdCard,@F_Stateid,@F_SyncStateid,@F_Desc,@F_IdCardCheckCount,@F_CheckTime,@F_IdCardCheckTime)";
                            myCmd.CommandText = insertSql;
                            foreach (KeyValuePair<int, OrderData> d in dictOrderData)
                            {
                                // Progress is reported once per order with step 1, so a caller can
                                // count up to dictOrderData.Count.
                                actionProgress(1, "");
                                myCmd.Parameters.Clear();
                                myCmd.Parameters.AddRange(new SQLiteParameter[]{ 
                                new SQLiteParameter("@F_Id", d.Key),
                                new SQLiteParameter("@F_PrjPlayId",d.Value.F_PrjPlayId),
                                new SQLiteParameter("@F_PrjPlaySeatPicAreaId",d.Value. F_PrjPlaySeatPicAreaId),
                                new SQLiteParameter("@F_Count",d.Value. F_Count),
                                new SQLiteParameter("@F_Ccount",d.Value. F_CheckCount),
                                new SQLiteParameter("@F_Bcode",d.Value. F_BarCode),
                                new SQLiteParameter("@F_Dcode",d.Value. F_TwoDimensionalCode),
                                new SQLiteParameter("@F_CardType",d.Value. F_CardType),
                                new SQLiteParameter("@F_IdCard", d.Value.F_CardNo),
                                new SQLiteParameter("@F_Stateid",d.Value. F_StateId),
                                new SQLiteParameter("@F_SyncStateid",DbType.AnsiString),
                                new SQLiteParameter("@F_Desc",d.Value. F_Desc),
                                new SQLiteParameter("@F_IdCardCheckCount",DbType.AnsiString),
                                new SQLiteParameter("@F_CheckTime","" ),
                                new SQLiteParameter("@F_IdCardCheckTime","")
                              });
                                writeCount += myCmd.ExecuteNonQuery();
                            }
                        }
                        // All rows are committed together. If an exception occurs before this,
                        // disposing the transaction leaves no partial data.
                        myTran.Commit();
                    }

                }

                createMessage = dbFilePath;
                flag = true;
            }
            catch (Exception ex)
            {

                flag = false;
                createMessage = ex.Message;
                // The message is set and the exception rethrown, so callers get the exception
                // rather than a false return.
                throw ex;
            }
            return flag;
        }
        /** <summary>
        ///  生成csv文件
        /// </summary>
        /// <returns></returns>
        */
        public bool CreateCsvDate(string dbFilePath, List<Tb_PrjPlay> prjPlayList, List<Tb_PrjPlaySeatPicArea> areaList, Dictionary<int, OrderData> dictOrderData, Action<int, string> actionProgress, out  string createMessage)
        {
            bool flag = false;
            createMessage = "";

            try
            {
                Tb_PrjPlay pp = prjPlayList[0];
                // dbFilePath is treated as a folder here. The file name is the first performance's
                // name, "--", then its sync time as yyyyMMddHHmmss. An empty prjPlayList throws at
                // the index above, and the catch rethrows it.
                string csvFileName = Path.Combine(dbFilePath, pp.F_PrjName + "--" + pp.F_SyncTime.ToString("yyyyMMddHHmmss") + ".csv");
                if (File.Exists(csvFileName))
                {
                    // File.Delete fails on a read-only file, so the attributes are reset before
                    // deleting the previous export.
                    File.SetAttributes(csvFileName, FileAttributes.Normal);
                    File.Delete(csvFileName);
                }
                Stream target = File.Open(csvFileName, FileMode.Create);
                // Code page 0 selects the system default ANSI encoding, so the Chinese text is
                // written in the machine's local code page rather than UTF-8.
                StreamWriter sw = new StreamWriter(target, Encoding.GetEncoding(0));
                string line = "";
                sw.WriteLine(pp.F_PrjName + ",演出时间：" + pp.F_PerformDate.ToString("yyyy-MM-dd HH:mm"));
                line = "订单号,票号,座位,票价,状态";
                sw.WriteLine(line);
                foreach (KeyValuePair<int, OrderData> d in dictOrderData)
                {
                    actionProgress.Invoke(1, "");
                    string memo = d.Value.F_Desc;
                    // F_Desc is split by position. The seat is the text up to and including "座".
                    // The ticket number is the text between that and "票号". The price starts a
                    // fixed offset after "票号". A null F_Desc, or a "座" with no later "票号", throws
                    // and ends the whole export.
                    int zieIndex = memo.IndexOf("座");
                    int tickeIndex = memo.IndexOf("票号");
                    string seatNo = "", ticketNo = "", money = "";

                    if (zieIndex >= 0)
                    {
                        seatNo = memo.Substring(0, zieIndex + 1);
                        ticketNo = memo.Substring(zieIndex + 1, tickeIndex - zieIndex - 1);
                        money = memo.Substring(tickeIndex + 11);
                    }
                    else
                    {
                        // With no "座" the seat and price stay empty. If "票号" is also missing,
                        // tickeIndex is -1 and this yields an empty string.
                        ticketNo = memo.Substring(0, tickeIndex + 1);
                    }

                    // The order number is quoted and begins with a tab, so the field starts with a
                    // non-digit character.
                    sw.WriteLine("\"\t" + d.Value.F_OrderNo + "\"," + d.Key + "," + seatNo + "," + ticketNo + "," + money);
                }
                sw.Close();
                target.Close();
                createMessage = csvFileName;

                flag = true;
            }
            catch (Exception ex)
            {

                flag = false;
                createMessage = ex.Message;
                throw ex;
            }
            return flag;
        }

    }
}
