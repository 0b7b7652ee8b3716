/*
 * Runs parameterised SQL against one SQLite file whose location is fixed when the helper is
 * constructed. The constructor builds a connection string, and each Execute method opens its own
 * connection from it, so nothing stays open between calls except a reader handed to the caller.
 * All three Execute methods use CreateCommand to bind the SQL and its parameters to a connection.
 */
using System.Data;
using System.Data.SQLite;

namespace CYVOTOR.SQLITE.Utils
{
    /// <summary>
    /// SQLite 数据库操作帮助类：对离线验票数据库（目录下的 checkticket.db）执行 SQL，值以参数传入。
    /// </summary>
    public class SQLiteDBHelper
    {
        private readonly string connectionString;

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="path">数据库文件所在目录</param>
        public SQLiteDBHelper(string path)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            // The directory is joined to the file name by plain concatenation, so path needs its
            // trailing separator.
            builder.DataSource = path + SqliteDataBase.dbFileName;
            connectionString = builder.ToString();
        }

        /// <summary>
        /// 执行增删改语句，返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = CreateCommand(conn, sql, parameters))
            {
                // The connection is opened only after the command is built, and the using blocks
                // close it even when the statement throws.
                conn.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回 SQLiteDataReader；读取器关闭时连接随之关闭
        /// </summary>
        public SQLiteDataReader ExecuteReader(string sql, SQLiteParameter[] parameters)
        {
            // This is not in a using block because the connection must outlive this method;
            // CommandBehavior.CloseConnection closes it when the caller closes or disposes the
            // returned reader.
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand command = CreateCommand(conn, sql, parameters);
            conn.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行查询，返回结果集
        /// </summary>
        public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = CreateCommand(conn, sql, parameters))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                DataTable table = new DataTable();
                // Fill opens the still-closed connection itself and closes it again after loading
                // the rows.
                adapter.Fill(table);
                return table;
            }
        }

        private static SQLiteCommand CreateCommand(SQLiteConnection conn, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            // A null array means a statement with no parameters.
            if (parameters != null) command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
