/*
 * Manages a SQL Server Compact database file named CYVOTOR.sdf in a folder passed to the
 * constructor. Constructing an instance deletes any old file, creates a new database, and creates
 * the tables Tb_PrjPlay, Tb_PrjPlaySeatPicArea and Tb_OrderItem through ExecuteSql. Each query
 * method first calls OpenDataBase, which builds a fresh connection, command and adapter in the
 * instance fields, then runs its SQL. All methods except QuerySqlByReader then call CloseDataBase.
 * The folder is kept in a static field, so every instance builds its connection string from the
 * path given to the most recent constructor.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.IO;

namespace CYVOTOR.SQLITE
{
    /// <summary>
    /// 本地库SQLCE数据操作类
    /// </summary>
    public class SqlCeDataBase
    {
        /// <summary>
        /// Default folder only until a constructor runs; each constructor overwrites it for the
        /// whole process.
        /// </summary>
        private static string CONST_APP_PATH = @"c:\";
        /// <summary>
        /// The file name starts with its own backslash, so a folder such as "c:\data" gives
        /// "c:\data\CYVOTOR.sdf".
        /// </summary>
        private static string CONST_DATABASE_FILE = @"\CYVOTOR.sdf";
        private static string CONST_Password = @";Password='<password>'";
        /** <summary>
        ///  数据库文件名
        /// </summary>
        */
        public static string dbFileName { get { return CONST_DATABASE_FILE; } }
        /// <summary>
        /// Read at call time from the static fields, so it follows whichever folder was set last.
        /// </summary>
        public string connectionString { get { return "Data Source = " + CONST_APP_PATH + CONST_DATABASE_FILE + CONST_Password; } }
        private SqlCeEngine dbEngine = null;
        private SqlCeConnection dbConnect = null;
        private SqlCeCommand dbCommand = null;
        private SqlCeDataAdapter dbAdapter = null;
        private DataTable dbTable = null;
        private DataSet dbSet = null;
        private SqlCeDataReader ceDataReader = null;

        public SqlCeDataBase(string path)
        {
            try
            {
                CONST_APP_PATH = path;
                // Only doubled backslashes inside the given folder are collapsed, before the file
                // name is appended.
                CONST_APP_PATH = CONST_APP_PATH.Replace(@"\\", @"\");
                string dbFilePath = CONST_APP_PATH + CONST_DATABASE_FILE;
                // Any existing CYVOTOR.sdf is removed, so each construction starts from an empty
                // database. Clearing the attributes lets read-only files be deleted.
                if (File.Exists(dbFilePath))
                {
                    File.SetAttributes(dbFilePath, FileAttributes.Normal);
                    File.Delete(dbFilePath);
                }
                dbEngine = new SqlCeEngine("Data Source = " + CONST_APP_PATH + CONST_DATABASE_FILE + CONST_Password);
                // CreateDatabase needs the old file gone, which the deletion above ensures.
                dbEngine.CreateDatabase();

                string sql = "";
                sql = "CREATE TABLE Tb_PrjPlay(F_Id int PRIMARY KEY,F_PrjName nvarchar(120),F_PerformDate datetime )";
                // Each ExecuteSql call opens and closes its own connection, so the three tables
                // are created one by one, not in a transaction.
                ExecuteSql(sql);
                sql = "CREATE TABLE Tb_PrjPlaySeatPicArea(F_Id int PRIMARY KEY,F_Name nvarchar(120))";
                ExecuteSql(sql);
                sql = "CREATE TABLE Tb_OrderItem(F_Id int PRIMARY KEY,F_PrjPlaySeatPicAreaId int,F_Count int,F_Ccount int, F_Bcode nvarchar(20),F_Dcode nvarchar(300),F_Stateid int ,F_Desc nvarchar(100))";
                ExecuteSql(sql);
                // The engine is only needed to create the file; table creation goes through
                // separate connections.
                dbEngine.Dispose();


            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Disposes the adapter, command and connection from the last OpenDataBase call. Any
        /// exception here is ignored, including a null field when nothing was opened.
        /// </summary>
        public void CloseDataBase()
        {
            try
            {
                dbAdapter.Dispose();
                dbCommand.Dispose();
                dbConnect.Close();
                dbConnect.Dispose();

            }
            catch (Exception ex)
            {
            }
        }

        public int ExecuteSql(string sqlString)
        {
            int i;
            try
            {
                OpenDataBase();
                dbCommand.CommandText = sqlString;
                i = dbCommand.ExecuteNonQuery();
                return i;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                CloseDataBase();
            }
        }
        /// <summary>
        /// On a SqlCeException, the open is retried once with a new connection if the state is
        /// Closed. A failed retry is ignored, so the command may hold a closed connection and fail
        /// only when executed.
        /// </summary>
        private void OpenDataBase()
        {
            string sPath = "Data Source = " + CONST_APP_PATH + CONST_DATABASE_FILE + CONST_Password;
            dbConnect = new SqlCeConnection(sPath);
            try
            {
                dbConnect.Open();
            }
            catch (SqlCeException ex)
            {
                if (dbConnect.State == ConnectionState.Closed)
                {
                    try
                    {
                        dbConnect = new SqlCeConnection(sPath);
                        dbConnect.Open();
                    }
                    catch
                    {
                    }
                }
                string aa = ex.Message;
            }
            dbAdapter = new SqlCeDataAdapter();
            dbCommand = new SqlCeCommand();
            dbCommand.Connection = dbConnect;
        }
        public DataTable QuerySql(string sqlString)
        {
            OpenDataBase();
            dbCommand.CommandText = sqlString;
            dbAdapter.SelectCommand = dbCommand;
            dbTable = null;
            // The result table is always named "Tabel1".
            dbTable = new DataTable("Tabel1");
            dbAdapter.Fill(dbTable);
            CloseDataBase();
            return dbTable;
        }
        public DataSet QuerySql_ds(string sqlString)
        {
            OpenDataBase();
            dbCommand.CommandText = sqlString;
            dbAdapter.SelectCommand = dbCommand;
            dbSet = null;
            dbSet = new DataSet();
            dbAdapter.Fill(dbSet);
            CloseDataBase();
            return dbSet;
        }
        public SqlCeDataReader QuerySqlByReader(string sqlString)
        {
            OpenDataBase();
            dbCommand.CommandText = sqlString;
            dbAdapter.SelectCommand = dbCommand;
            ceDataReader = null;
            // CloseConnection makes the connection close when the caller closes the returned
            // reader; CloseDataBase is not called here.
            ceDataReader = dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
            return ceDataReader;
        }
    }

}
