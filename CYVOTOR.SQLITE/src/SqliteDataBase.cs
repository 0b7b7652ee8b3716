/*
 * Creates, seeds and queries a SQLite database file named checkticket.db inside a folder given to
 * the constructor. The constructor stores that folder in a static field and builds a static helper
 * from it, so every instance shares one folder and one helper, and the instance created last
 * decides both. The file is set up in two steps: CreateDbFile replaces any existing file with an
 * empty one, then InitMateData creates the tables and an index in it. InitData fills a table with
 * generated rows, and the three Execute methods pass SQL and parameters to the shared helper.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace CYVOTOR.SQLITE
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class SqliteDataBase
    {
        /// <summary>
        /// Static, so it is shared by all instances and replaced by each constructor call;
        /// ExecuteNonQuery, ExecuteReader and ExecuteDataTable all use whichever helper was built
        /// last.
        /// </summary>
        private static CYVOTOR.SQLITE.Utils.SQLiteDBHelper sqliteHelp = null;

        /// <summary>
        /// Folder holding the database file; it stays at this default until a constructor runs,
        /// which also affects the static InitData.
        /// </summary>
        private static string CONST_APP_PATH = @"c:\";
        /// <summary>
        /// Starts with the system's path separator, so the folder path is joined without a trailing
        /// separator: "d:\data" gives "d:\data\checkticket.db", "/data" gives "/data/checkticket.db".
        /// </summary>
        private static string CONST_DATABASE_FILE = System.IO.Path.DirectorySeparatorChar + "checkticket.db";
        private static string CONST_Password = "<password>";
        private static string CONST_PasswordConn = @";Password='<password>'";

        private DataSet dbSet;

        private DataTable dbTable;

        public static string dbFileName
        {
            get { return CONST_DATABASE_FILE; }
        }


        /// <summary>
        /// 数据库连接
        /// </summary>
        public string connectionString
        {
            get
            {
                // Example: after construction with "d:\data" this returns "Data Source =
                // d:\data\checkticket.db".
                return "Data Source = " + CONST_APP_PATH + CONST_DATABASE_FILE;
            }
        }

        /// <summary>
        /// 构造对象
        /// </summary>
        public SqliteDataBase(string path)
        {
            // The helper receives the path exactly as passed, before the backslash clean-up below
            // is applied to the stored copy.
            sqliteHelp = new CYVOTOR.SQLITE.Utils.SQLiteDBHelper(path);

            CONST_APP_PATH = path;
            // "\\\\" is two backslashes in a regular C# string, so each doubled backslash is
            // collapsed to one: a path holding d:\\data becomes d:\data.
            CONST_APP_PATH = CONST_APP_PATH.Replace("\\\\", "\\");
        }



        /// <summary>
        /// 创建Sqlite3数据库
        /// </summary>
        public void CreateDbFile()
        {
            try
            {
                string path = CONST_APP_PATH + CONST_DATABASE_FILE;

                if (System.IO.File.Exists(path))
                {
                    // Clears attributes such as read-only first, since File.Delete throws on a
                    // read-only file.
                    System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(path);
                }

                // Leaves a new empty database file with no tables; InitMateData must be run next
                // to create the schema.
                SQLiteConnection.CreateFile(path);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }






        /// <summary>
        /// 初始化数据库表
        /// </summary>
        public void InitMateData()
        {
            try
            {
                string path = CONST_APP_PATH + CONST_DATABASE_FILE;

                // Opens its own connection on the same path rather than using the shared helper,
                // and the using block closes it after the last table is created.
                using (SQLiteConnection conn = new SQLiteConnection())
                {
                    SQLiteConnectionStringBuilder connstr = new SQLiteConnectionStringBuilder();
                    connstr.DataSource = path;
                    conn.ConnectionString = connstr.ToString();
                    conn.Open();
                    string sql = "";    //创建表


                    // Plain CREATE TABLE without IF NOT EXISTS: on a file that already holds these
                    // tables this line throws, so this method only succeeds on a fresh file from
                    // CreateDbFile.
                    sql = "CREATE TABLE Tb_PrjPlay(F_Id integer primary key,F_PrjName varchar(120),F_PerformDate varchar(20),F_DbVersion  varchar(20))";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }

                    sql = "CREATE TABLE Tb_PrjPlaySeatPicArea(F_Id integer primary key,F_Name varchar(120))";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }


                    sql = "CREATE TABLE Tb_OrderItem(F_Id  integer primary key, F_PrjPlayId integer, F_PrjPlaySeatPicAreaId  integer,F_Count  integer,F_Ccount integer, F_Bcode varchar(30),F_Dcode varchar(200), F_CardType integer,F_IdCard varchar(100),F_Stateid integer,F_SyncStateid integer,F_Desc varchar(200),F_IdCardCheckCount integer,F_CheckTime varchar(20),F_IdCardCheckTime varchar(20))";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }



                    // Index on the F_IdCard column of Tb_OrderItem, so lookups that filter on that
                    // column do not have to scan the whole table.
                    sql = "create index idcardno_index on Tb_OrderItem(F_IdCard);";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }


                    // Has its own autoincrement id as key, so the same F_Id can appear in several
                    // rows; it adds F_TypeId and F_IsSync to the Tb_OrderItem columns.
                    sql = "CREATE TABLE Tb_Sync_OrderItem(id integer PRIMARY KEY AUTOINCREMENT ,F_Id integer, F_PrjPlayId integer, F_PrjPlaySeatPicAreaId  integer,F_Count  integer,F_Ccount integer, F_Bcode varchar(30),F_Dcode varchar(200),F_CardType integer , F_IdCard varchar(20),F_Stateid integer,F_SyncStateid integer,F_Desc varchar(200),F_IdCardCheckCount integer,F_CheckTime varchar(20),F_IdCardCheckTime varchar(20), F_TypeId integer,F_IsSync integer)";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }



                    //门票统计表
                    sql = "CREATE TABLE Tb_StatCount(F_PrjPlayId integer PRIMARY KEY AUTOINCREMENT , F_TypeId integer, F_SuccessNum  integer,F_FailedNum  integer,F_SyncSuccessNum integer)";
                    // Keyed by F_PrjPlayId, so it holds at most one counter row per value of that
                    // column.
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }

                    //任务log
                    sql = "CREATE TABLE Tb_CheckTaskingLog(id integer PRIMARY KEY AUTOINCREMENT ,F_CodeTypeId integer,F_Code varchar(200), F_ReadTime integer,F_BusinessTypeId integer, F_BusinessTime integer,F_CreateTime varchar(20),F_StatusCode varchar(3),F_StatusDesc varchar(200),F_IsFail varchar(1))";
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                    {
                        command.CommandText = sql;
                        command.Connection = conn;
                        command.ExecuteNonQuery();
                    }
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Static, so it builds its connection string from the static folder field rather than from
        /// an instance.
        /// </summary>
        public static void InitData()
        {
            try
            {
                string sql = "INSERT INTO Tb_OrderItem(F_Id,F_PrjPlayId,F_PrjPlaySeatPicAreaId,F_Count,F_Ccount,F_Bcode,F_Dcode,F_CardType,F_IdCard,F_Stateid,F_SyncStateid,F_Desc,F_IdCardCheckCount,F_CheckTime,F_IdCardCheckTime)" +
                             "values(@F_Id,@F_PrjPlayId,@F_PrjPlaySeatPicAreaId,@F_Count,@F_Ccount,@F_Bcode,@F_Dcode,@F_CardType,@F_IdCard,@F_Stateid,@F_SyncStateid,@F_Desc,@F_IdCardCheckCount,@F_CheckTime,@F_IdCardCheckTime)";
                string path = "Data Source = " + CONST_APP_PATH + CONST_DATABASE_FILE;
                using (SQLiteConnection conn = new SQLiteConnection(path))
                {
                    conn.Open();
                    // All 100000 inserts run in one transaction and are written by the single
                    // Commit; if any insert throws, the transaction is disposed without Commit and
                    // none of the rows stay.
                    using (SQLiteTransaction tran = conn.BeginTransaction())
                    {
                        // F_Id takes the values 0 to 99999, so running this on a table that
                        // already holds these ids fails on the primary key and rolls back.
                        for (int i = 0; i < 100000; i++)
                        {
                            // Example: i = 5 gives 429004198108040005, stored as the string
                            // "429004198108040005" in F_IdCard.
                            long cardid = 429004198108040000 + i;
                            string idcardno = cardid.ToString();
                            string bcode = "";

                            SQLiteCommand command = new SQLiteCommand(conn);
                            command.Transaction = tran;
                            command.CommandText = sql;
                            command.Parameters.AddRange(new[] { 
                                new SQLiteParameter("@F_Id", i),
                                new SQLiteParameter("@F_PrjPlayId", 1),
                                new SQLiteParameter("@F_PrjPlaySeatPicAreaId", 1),
                                new SQLiteParameter("@F_Count", 1),
                                new SQLiteParameter("@F_Ccount",1),
                                new SQLiteParameter("@F_Bcode", bcode),
                                new SQLiteParameter("@F_Dcode", ""),
                                new SQLiteParameter("@F_CardType", 1),
                                new SQLiteParameter("@F_IdCard", idcardno),
                                new SQLiteParameter("@F_Stateid", DbType.AnsiString),
                                new SQLiteParameter("@F_SyncStateid", DbType.AnsiString),
                                new SQLiteParameter("@F_Desc", "test"),
                                new SQLiteParameter("@F_IdCardCheckCount", DbType.AnsiString),
                                new SQLiteParameter("@F_CheckTime", ""),
                                new SQLiteParameter("@F_IdCardCheckTime", "")
                            });
                            command.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            int i = 0;
            try
            {
                // Passes the SQL and parameters unchanged to the shared helper and returns its
                // result.
                i = sqliteHelp.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                // A bare throw rethrows the helper's exception with its stack trace intact.
                throw;
            }

            return i;
        }


        /// <summary>
        /// 查询数据库返回SQLiteDataReader
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public SQLiteDataReader ExecuteReader(string sql, SQLiteParameter[] parameters)
        {
            // Returns the helper's reader as is; this method adds no handling of its own around
            // it.
            return sqliteHelp.ExecuteReader(sql, parameters);
        }

        #region 将查询数据库结果集ExecuteDataTable

        /// <summary>
        /// 将查询数据库结果集ExecuteDataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
        {
            // Passes straight through to the helper, so the table comes from the helper built by
            // the most recently constructed instance.
            return sqliteHelp.ExecuteDataTable(sql, parameters);
        }
        #endregion

    }
}
