/*
 * Provides Microsoft SQL Server access for the DataSource base by overriding its members to return
 * new SqlClient connection and adapter objects and a fixed display name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MapDraw.Data
{
    /// <summary>
    /// 定义微软SQL采集器来源
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class SqlDataSource : DataSource
    {
        /// <summary>
        /// 定义微软SQL数据源对象
        /// </summary>
        public SqlDataSource() : base()
        { }

        /// <summary>
        /// 获得数据连接
        /// </summary>
        /// <returns></returns>
        public override System.Data.IDbConnection GetConnection()
        {
            // A new connection is built on each call with an empty connection string, so the
            // caller must set it and open it.
            return new SqlConnection();
        }

        /// <summary>
        /// 获得显示名称
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return "Microsoft SQL Server";
            }
        }

        /// <summary>
        /// 获得数据库适配器
        /// </summary>
        /// <returns></returns>
        public override IDbDataAdapter GetAdatpter()
        {
           // The adapter has no commands or connection attached; callers must assign them before
           // filling data.
           return new System.Data.SqlClient.SqlDataAdapter();
        }
    }
}
