/*
 * Holds one record with an id, code, type, name, user name and insert time, filled either by a
 * six-value constructor or by setting properties. Unlike the other two model classes, it has no
 * DataRow or copy constructor and no SaveListState flag, and its F_Id is writable.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Ticket.Model
{
        /// <summary>
        /// Serializable, so all six private fields are serialized with the object.
        /// </summary>
        [Serializable]
        public class Tb_RecentDocument
        {
            #region Private Member Variable
            private int f_Id;
            private string f_Code = string.Empty;
            private string f_Type = string.Empty;
            private string f_Name = string.Empty;
            private string f_UserName = string.Empty;
            /// <summary>
            /// Defaults to construction time, so an instance created without a value reports when
            /// it was built.
            /// </summary>
            private DateTime f_Insertdate = DateTime.Now;
            #endregion
            #region Constructer
            public Tb_RecentDocument() { }
            /// <summary>
            /// Stores arguments as given, so null strings stay null instead of taking the
            /// string.Empty defaults.
            /// </summary>
            public Tb_RecentDocument( int f_Id,string f_Code,string f_Type,string f_Name,string f_UserName,DateTime f_Insertdate)
            {
                this.f_Id = f_Id;
                this.f_Code = f_Code;
                this.f_Type = f_Type;
                this.f_Name = f_Name;
                this.f_UserName = f_UserName;
                this.f_Insertdate = f_Insertdate;
            }
            #endregion
            #region Public Properties
            /// <summary>
            /// Has a setter, so the id can be assigned or changed after construction.
            /// </summary>
            public int F_Id
            {
                get
                {
                    return f_Id;
                }
                set
                {
                    f_Id = value;
                }
            }
            public string F_Code
            {
                get
                {
                    return f_Code;
                }
                set
                {
                    f_Code = value;
                }
            }
            public string F_Type
            {
                get
                {
                    return f_Type;
                }
                set
                {
                    f_Type = value;
                }
            }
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
            public string F_UserName
            {
                get
                {
                    return f_UserName;
                }
                set
                {
                    f_UserName = value;
                }
            }
            /// <summary>
            /// A plain DateTime with no kind or range check, returned exactly as set.
            /// </summary>
            public DateTime F_Insertdate
            {
                get
                {
                    return f_Insertdate;
                }
                set
                {
                    f_Insertdate = value;
                }
            }
            #endregion
        }
}
