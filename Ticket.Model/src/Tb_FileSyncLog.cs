/*
 * Holds one sync-log entry in memory: organisation, server group, server and synced-file ids plus
 * an IP string, a sync date, a creation date, a creator and a state id. Instances are filled from
 * a DataRow, from ten positional values or by copying another instance, and are then read and
 * changed through properties. F_Id has no setter. SaveListState holds a separate save-operation
 * flag that every constructor leaves at 0.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Ticket.Model
{
        [Serializable]
        public class Tb_FileSyncLog
        {
            #region Private Member Variable
            private int f_Id;
            private int f_OrgId;
            private int f_ServerGroupId;
            private int f_ServerId;
            private string f_Ip = string.Empty;
            private int f_SyncFileId;
            /// <summary>
            /// Both date fields default to construction time, so an instance built without dates
            /// carries two near-identical timestamps.
            /// </summary>
            private DateTime f_SyncDate = DateTime.Now;
            private DateTime f_CreateDate = DateTime.Now;
            private string f_CreateUser = string.Empty;
            private int f_StateId;
            /// <summary>
            /// No constructor sets it, so it is 0 on every new or copied instance until it is
            /// assigned.
            /// </summary>
            private byte saveListState = 0;
            #endregion
            #region Constructer
            public Tb_FileSyncLog() { }
            /// <param name="mMode">须要复制的对象</param>
            public Tb_FileSyncLog(Tb_FileSyncLog mMode)
            {
                // Reads the source through its getters, so a null mMode throws. saveListState is
                // left out, so the copy starts with SaveListState 0.
                this.f_Id = mMode.F_Id ;
                this.f_OrgId = mMode.F_OrgId ;
                this.f_ServerGroupId = mMode.F_ServerGroupId ;
                this.f_ServerId = mMode.F_ServerId ;
                this.f_Ip = mMode.F_Ip ;
                this.f_SyncFileId = mMode.F_SyncFileId ;
                this.f_SyncDate = mMode.F_SyncDate ;
                this.f_CreateDate = mMode.F_CreateDate ;
                this.f_CreateUser = mMode.F_CreateUser ;
                this.f_StateId = mMode.F_StateId ;
            }
            /// <summary>
            /// The ten values are positional, and f_Id is followed by three more int parameters, so
            /// swapping any of those four still compiles without error.
            /// </summary>
            public Tb_FileSyncLog( int f_Id,int f_OrgId,int f_ServerGroupId,int f_ServerId,string f_Ip,int f_SyncFileId,DateTime f_SyncDate,DateTime f_CreateDate,string f_CreateUser,int f_StateId)
            {
                this.f_Id = f_Id;
                this.f_OrgId = f_OrgId;
                this.f_ServerGroupId = f_ServerGroupId;
                this.f_ServerId = f_ServerId;
                // A null string is stored as passed rather than replaced with string.Empty.
                this.f_Ip = f_Ip;
                this.f_SyncFileId = f_SyncFileId;
                this.f_SyncDate = f_SyncDate;
                this.f_CreateDate = f_CreateDate;
                this.f_CreateUser = f_CreateUser;
                this.f_StateId = f_StateId;
            }

            /// <param name="dr">从数据集中返回一行对象</param>
            public Tb_FileSyncLog( DataRow dr )
            {
                // Every listed column must be present in the row's table and hold exactly the int,
                // string or DateTime being cast, or the read throws. DBNull falls back to 0 or
                // string.Empty.
                f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
                f_OrgId = dr.IsNull("F_OrgId") ? 0 : (int)dr["F_OrgId"];
                f_ServerGroupId = dr.IsNull("F_ServerGroupId") ? 0 : (int)dr["F_ServerGroupId"];
                f_ServerId = dr.IsNull("F_ServerId") ? 0 : (int)dr["F_ServerId"];
                f_Ip = dr.IsNull("F_Ip") ? string.Empty : (string)dr["F_Ip"];
                f_SyncFileId = dr.IsNull("F_SyncFileId") ? 0 : (int)dr["F_SyncFileId"];
                // A NULL sync or creation date is replaced by the time of reading, so two reads of
                // the same row can yield different dates.
                f_SyncDate = dr.IsNull("F_SyncDate") ? DateTime.Now : (DateTime)dr["F_SyncDate"];
                f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
                f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
                f_StateId = dr.IsNull("F_StateId") ? 0 : (int)dr["F_StateId"];
            }
            #endregion
            #region Public Properties
            /// <summary>
            /// Only a constructor sets the identifier, since there is no setter.
            /// </summary>
            public int F_Id
            {
                get
                {
                    return f_Id;
                }
            }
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
            public int F_ServerGroupId
            {
                get
                {
                    return f_ServerGroupId;
                }
                set
                {
                    f_ServerGroupId = value;
                }
            }
            public int F_ServerId
            {
                get
                {
                    return f_ServerId;
                }
                set
                {
                    f_ServerId = value;
                }
            }
            /// <summary>
            /// A plain string with no format check, returned exactly as the row or the caller
            /// supplied it.
            /// </summary>
            public string F_Ip
            {
                get
                {
                    return f_Ip;
                }
                set
                {
                    f_Ip = value;
                }
            }
            public int F_SyncFileId
            {
                get
                {
                    return f_SyncFileId;
                }
                set
                {
                    f_SyncFileId = value;
                }
            }
            public DateTime F_SyncDate
            {
                get
                {
                    return f_SyncDate;
                }
                set
                {
                    f_SyncDate = value;
                }
            }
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
            /// A plain int with no range check. A NULL column reads as 0.
            /// </summary>
            public int F_StateId
            {
                get
                {
                    return f_StateId;
                }
                set
                {
                    f_StateId = value;
                }
            }
            /// <summary>
            /// 保存时操作标示，0为新增，1为修改，2为删除
            /// </summary>
            public byte SaveListState
            {
                // Any byte value is accepted. Nothing here limits it to the three documented
                // codes.
                set { saveListState = value; }
                get { return saveListState; }
            }
            #endregion
        }
}
