/*
 * Holds one file-server group row in memory. Its fields are filled from a DataRow, from six
 * explicit values or by copying another instance, and are then exposed through properties. F_Id
 * can only be set by a constructor, while the other columns have setters. SaveListState carries a
 * separate save-operation flag that no constructor fills.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Ticket.Model
{
        /// <summary>
        /// Marked Serializable, so every private field below, including saveListState, takes part
        /// in runtime serialization.
        /// </summary>
        [Serializable]
        public class Tb_ClusterFileServerGroup
        {
            #region Private Member Variable
            private int f_Id;
            private string f_Name = string.Empty;
            private int f_OrgId;
            private int f_StateID;
            /// <summary>
            /// Defaults to the moment the object is constructed, so a parameterless instance
            /// carries a creation time even if none is assigned.
            /// </summary>
            private DateTime f_CreateDate = DateTime.Now;
            private string f_CreateUser = string.Empty;
            /// <summary>
            /// Starts at 0. No constructor sets it, so every new or copied instance stays in state
            /// 0 until a caller assigns SaveListState.
            /// </summary>
            private byte saveListState = 0;
            #endregion
            #region Constructer
            public Tb_ClusterFileServerGroup() { }

            /// <param name="mMode">须要复制的对象</param>
            public Tb_ClusterFileServerGroup(Tb_ClusterFileServerGroup mMode)
            {
                // Reads the source through its public getters, so a null mMode throws.
                // saveListState is not copied, so the copy reports SaveListState 0 whatever the
                // source held.
                this.f_Id = mMode.F_Id ;
                this.f_Name = mMode.F_Name ;
                this.f_OrgId = mMode.F_OrgId ;
                this.f_StateID = mMode.F_StateID ;
                this.f_CreateDate = mMode.F_CreateDate ;
                this.f_CreateUser = mMode.F_CreateUser ;
            }
            public Tb_ClusterFileServerGroup( int f_Id,string f_Name,int f_OrgId,int f_StateID,DateTime f_CreateDate,string f_CreateUser)
            {
                // Values are stored as given, so a null f_Name or f_CreateUser stays null here
                // instead of taking the string.Empty default of the field initialisers.
                this.f_Id = f_Id;
                this.f_Name = f_Name;
                this.f_OrgId = f_OrgId;
                this.f_StateID = f_StateID;
                this.f_CreateDate = f_CreateDate;
                this.f_CreateUser = f_CreateUser;
            }

            /// <param name="dr">从数据集中返回一行对象</param>
            public Tb_ClusterFileServerGroup( DataRow dr )
            {
                // Each column must exist in the row's table and hold exactly the cast type (int,
                // string or DateTime), or the read throws. A DBNull becomes 0 or string.Empty.
                f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
                f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
                f_OrgId = dr.IsNull("F_OrgId") ? 0 : (int)dr["F_OrgId"];
                f_StateID = dr.IsNull("F_StateID") ? 0 : (int)dr["F_StateID"];
                // A NULL creation date becomes the time of reading, so afterwards a missing value
                // cannot be told apart from a stored one.
                f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
                f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
            }
            #endregion
            #region Public Properties
            /// <summary>
            /// 获取 
            /// </summary>
            public int F_Id
            {
                // Read-only: the identifier is fixed by whichever constructor built the object.
                get
                {
                    return f_Id;
                }
            }
            /// <summary>
            /// 设置或获取 
            /// </summary>
            public string F_Name
            {
                get
                {
                    return f_Name;
                }
                set
                {
                    f_Name = value;
                }
            }
            /// <summary>
            /// 设置或获取 
            /// </summary>
            public int F_OrgId
            {
                get
                {
                    return f_OrgId;
                }
                set
                {
                    f_OrgId = value;
                }
            }
            /// <summary>
            /// 设置或获取 
            /// </summary>
            public int F_StateID
            {
                get
                {
                    return f_StateID;
                }
                set
                {
                    f_StateID = value;
                }
            }
            /// <summary>
            /// 设置或获取 
            /// </summary>
            public DateTime F_CreateDate
            {
                get
                {
                    return f_CreateDate;
                }
                set
                {
                    f_CreateDate = value;
                }
            }
            /// <summary>
            /// 设置或获取 
            /// </summary>
            public string F_CreateUser
            {
                get
                {
                    return f_CreateUser;
                }
                set
                {
                    f_CreateUser = value;
                }
            }
            /// <summary>
            /// 保存时操作标示，0为新增，1为修改，2为删除
            /// </summary>
            public byte SaveListState
            {
                set { saveListState = value; }
                get { return saveListState; }
            }
            #endregion
        }
}
