/*
 * Keeps one signed-in user's state in a serializable object. That state is the user record, menus,
 * the Tb_SysFuncPoint list, roles, a cookie container, a context hashtable, WeChat identity fields
 * and a creation timestamp. Besides plain property access, it writes the user's toolbar list to a
 * file with BinaryFormatter and reads it back; reading goes through a nested binder that limits
 * which types may be rebuilt. SaveProfile writes only when the list has items, and LoadProfile
 * reads only when the list is null or empty, so loading never replaces toolbars already in memory.
 * Both methods catch every exception and only write its stack trace to debug output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Ticket.Model;
using Global.Common.Model;

namespace Ticket.Model
{
    /// <summary>
    /// 用户授权类
    /// </summary>
    [Serializable()]
    public class UserSession
    {
        #region 成员变量

        /// <summary>
        /// Null until it is set or loaded; SaveProfile reads Count on it directly.
        /// </summary>
        private List<ToolBar> m_ProfileToolBarList = null;
        private string m_sessionId = null;
        private CookieContainer m_RequestCookie = null;
        private Hashtable m_htContext = null;
        private Tb_SysUser mTb_SysUser = null;
        private List<Tb_SysFuncPoint> mTb_SysFuncPointList = null;
        private List<Tb_SysMenu> mTb_SysMenuList = null;
        private string[] mRoles = null;
        /// <summary>
        /// Set once when the object is constructed and never reassigned, because SessionTime has no
        /// setter.
        /// </summary>
        private DateTime mSessionTime = DateTime.Now;
        private string unionid = "";                  //微信唯一标识
        private string unionnickname = "";            //微信呢个名
        private bool isSuccessQRAuthentication = false;//是否微信认证成功：true 成功 false 失败
        #endregion

        #region 构造函数

        public UserSession() { }

        /// <summary>
        /// 保存个性化设置到本地
        /// </summary>
        /// <param name="strPath"></param>
        public void SaveProfile(string strPath)
        {
            FileStream fs;
            IFormatter formatter;
            try
            {
                // If the list is null, this Count access throws, the catch below writes the stack
                // trace, and no file is touched. An empty list also leaves any existing file in
                // place.
                if (ProfileToolBarList.Count > 0)
                {
                    if (File.Exists(strPath))
                    {
                        // Any existing file is removed before the new one is created, so the saved
                        // profile holds only the current list.
                        File.Delete(strPath);
                    }
                    fs = File.Create(strPath);
                    formatter = new BinaryFormatter();
                    // Serializes the whole list, so every ToolBar and every object it references
                    // must be marked serializable; otherwise Serialize throws and the catch only
                    // logs it.
                    formatter.Serialize(fs, ProfileToolBarList);
                    fs.Flush();
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// 从本地加载个性化设置
        /// </summary>
        /// <param name="strPath"></param>
        public void LoadProfile(string strPath)
        {
            FileStream fs;
            IFormatter formatter;
            try
            {
                // Loading is skipped when toolbars are already present, so it has to be called
                // before the list is filled. A missing file leaves the list as it was.
                if (ProfileToolBarList == null || ProfileToolBarList.Count < 1)
                {
                    //通过文件操作
                    if (File.Exists(strPath))
                    {
                        fs = File.OpenRead(strPath);
                        formatter = new BinaryFormatter();
                        // The binder is set before Deserialize so that every type named in the
                        // stream is checked by ProfileBinder before an object of it is rebuilt.
                        formatter.Binder = new ProfileBinder();
                        ProfileToolBarList =
                            (List<ToolBar>)formatter.Deserialize(fs);
                        fs.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// 个性化设置反序列化时只允许的类型
        /// </summary>
        private sealed class ProfileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from the assembly-qualified name written in the stream. An
                // unresolved name gives null and reaches the exception, as does a resolved type
                // that the filter refuses.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && IsAllowedType(type))
                {
                    return type;
                }
                throw new SerializationException("Type not allowed: " + typeName);
            }

            /// <summary>
            /// Checks the type recursively. Arrays are judged by their element type, and generic
            /// types pass only as List&lt;&gt; whose arguments all pass. So List&lt;ToolBar&gt;
            /// passes, because List&lt;&gt; matches and ToolBar is in the allowed assembly, while
            /// Dictionary&lt;string, ToolBar&gt; fails on its generic definition. Primitives,
            /// enums, string, decimal, DateTime, TimeSpan and Guid pass. Any other type passes only
            /// when it is declared in the same assembly as ToolBar.
            /// </summary>
            private static bool IsAllowedType(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowedType(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    if (type.GetGenericTypeDefinition() != typeof(List<>))
                    {
                        return false;
                    }
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowedType(argument))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid))
                {
                    return true;
                }
                return type.Assembly == typeof(ToolBar).Assembly;
            }
        }

        #endregion
        #region 属性定义

        public List<Global.Common.Model.ToolBar> ProfileToolBarList
        {
            get
            {
                return m_ProfileToolBarList;
            }

            set
            {
                m_ProfileToolBarList = value;
            }
        }

        public Tb_SysUser UserInfo
        {
            get { return mTb_SysUser; }
            set { mTb_SysUser = value; }
        }

        public string SessionId
        {
            get { return m_sessionId; }
            set { m_sessionId = value; }
        }

        /// <summary>
        /// 用户菜单
        /// </summary>
        public List<Tb_SysMenu> UserMenu
        {
            get { return mTb_SysMenuList; }
            set { mTb_SysMenuList = value; }
        }

        /// <summary>
        /// 用户功能权限分配项
        /// </summary>
        public List<Tb_SysFuncPoint> Tb_SysFuncPointList
        {
            get { return mTb_SysFuncPointList; }
            set { mTb_SysFuncPointList = value; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can read or replace the cookie container.
        /// </summary>
        internal CookieContainer RequestCookie
        {
            get { return m_RequestCookie; }
            set { m_RequestCookie = value; }
        }

        public Hashtable Context
        {
            get { return m_htContext; }
            set { m_htContext = value; }
        }

        public string[] Roles
        {
            get { return mRoles; }
            set { mRoles = value; }
        }

        /// <summary>
        /// Session获取时间
        /// </summary>
        public DateTime SessionTime
        {
            get { return mSessionTime; }
        }

        /// <summary>
        /// 微信验证是否成功：true 成功 false 失败
        /// </summary>
        public bool IsSuccessQRAuthentication
        {
            get
            {
                return isSuccessQRAuthentication;
            }

            set
            {
                if (isSuccessQRAuthentication != value)
                {
                    isSuccessQRAuthentication = value;
                }
            }
        }

        /// <summary>
        /// 微信唯一标识
        /// </summary>
        public string UnionId
        {
            get
            {
                return unionid;
            }

            set
            {
                unionid = value;
            }
        }

        /// <summary>
        /// 微信呢个名称
        /// </summary>
        public string UnionNickName
        {
            get
            {
                return unionnickname;
            }

            set
            {
                unionnickname = value;
            }
        }
        #endregion
        #region 扩展函数

        /// <summary>
        /// 加载菜单管理层次结构数据
        /// </summary>
        private void LoadMenu(List<Tb_SysMenu> mTb_SysMenuList)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
            finally
            {

            }

        }

        #endregion

    }
}
