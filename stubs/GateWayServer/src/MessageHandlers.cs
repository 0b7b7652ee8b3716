// Stand-in for the gateway server's MessageObject services. Every call but the log-on must carry
// a user name and password that match a Tb_SysUser row. Calls with their own meaning are
// registered by key ("ActionId" or "ActionId/FunctionIdCode"); every other call follows the
// generic table rules: ActionId names the table and model class, FunctionId the operation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Global.Common.Model;

namespace GateWayServer
{
    /// <summary>One MessageObject call as a handler sees it.</summary>
    public class MessageCall
    {
        public TableStore Store;
        /// <summary>The caller's Tb_SysUser row (null only for the log-on itself).</summary>
        public DataRow User;
        public string UserName;
        public string Password;
        public MessageObject Request;
    }

    public class MessageHandlers
    {
        /// <summary>Error_Code: the user name or password of a call is not valid.</summary>
        public const string RefusedCode = "FK9002";
        /// <summary>Error_Code: the server serves no such call (action, operation or model class).</summary>
        public const string NotServedCode = "FK9003";
        /// <summary>Error_Code: the call failed on the server; Result holds the reason.</summary>
        public const string ServerErrorCode = "FK9004";

        private readonly TableStore store;
        private readonly Dictionary<string, Func<MessageCall, MessageObject>> handlers =
            new Dictionary<string, Func<MessageCall, MessageObject>>(StringComparer.OrdinalIgnoreCase);

        public MessageHandlers(TableStore store)
        {
            this.store = store;
            Register(EnumActionId.EmpValidate.ToString(), EmpValidate);
            Register(EnumActionId.EmpGetMenu.ToString(), EmpGetMenu);
            Register(EnumActionId.EmpGetFuncPoint.ToString(), EmpGetFuncPoint);
            Register(EnumActionId.LogOut.ToString(), call => Reply(call.Request, EnumRequestResult.Success, null));
        }

        /// <summary>Adds a call with its own meaning: key is "ActionId" or "ActionId/FunctionIdCode".</summary>
        public void Register(string key, Func<MessageCall, MessageObject> handler)
        {
            handlers[key] = handler;
        }

        public MessageObject Answer(string userName, string password, MessageObject request)
        {
            lock (store.SyncRoot)
            {
                try
                {
                    MessageCall call = new MessageCall();
                    call.Store = store;
                    call.UserName = userName;
                    call.Password = password;
                    call.Request = request;
                    string action = request.ActionId.ToString();
                    if (action == EnumActionId.EmpValidate.ToString())
                    {
                        return EmpValidate(call);
                    }
                    EnumRequestResult result;
                    call.User = FindUser(userName, password, out result);
                    if (call.User == null)
                    {
                        return Fail(request, EnumRequestResult.AuthenticationFail, RefusedCode, "用户名或密码无效");
                    }
                    Func<MessageCall, MessageObject> handler;
                    if (handlers.TryGetValue(action + "/" + request.FunctionIdCode, out handler)
                        || handlers.TryGetValue(action, out handler))
                    {
                        return handler(call);
                    }
                    return Generic(call);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    return Fail(request, EnumRequestResult.ServerFail, ServerErrorCode, ex.Message);
                }
            }
        }

        /// <summary>The Tb_SysUser row of the user name, when the password matches it.</summary>
        public DataRow FindUser(string userName, string password, out EnumRequestResult result)
        {
            lock (store.SyncRoot)
            {
                result = EnumRequestResult.InvalidUser;
                DataTable users = store.Table("Tb_SysUser");
                if (string.IsNullOrEmpty(userName) || !users.Columns.Contains("F_UserName"))
                {
                    return null;
                }
                foreach (DataRow row in users.Rows)
                {
                    if (TableStore.FormatCell(row["F_UserName"]) == userName)
                    {
                        string stored = users.Columns.Contains("F_Password") ? TableStore.FormatCell(row["F_Password"]) : null;
                        if (stored != password)
                        {
                            result = EnumRequestResult.InvalidPassowrd;
                            return null;
                        }
                        result = EnumRequestResult.Success;
                        return row;
                    }
                }
                return null;
            }
        }

        public static MessageObject Reply(MessageObject request, EnumRequestResult result, object bizObject)
        {
            MessageObject reply = new MessageObject();
            reply.ActionId = request.ActionId;
            reply.FunctionId = request.FunctionId;
            reply.FunctionIdCode = request.FunctionIdCode;
            reply.DbSourceType = request.DbSourceType;
            reply.PageIndex = request.PageIndex;
            reply.PageSize = request.PageSize;
            reply.EnumResult = result;
            reply.BizObject = bizObject;
            return reply;
        }

        public static MessageObject Fail(MessageObject request, EnumRequestResult result, string errorCode, string text)
        {
            MessageObject reply = Reply(request, result, null);
            reply.Error_Code = errorCode;
            reply.Result = text;
            return reply;
        }

        #region 登录

        /// <summary>登录验证: a UserSession for a matching user, InvalidUser / InvalidPassowrd otherwise.</summary>
        private MessageObject EmpValidate(MessageCall call)
        {
            EnumRequestResult result;
            DataRow row = FindUser(call.UserName, call.Password, out result);
            if (row == null)
            {
                // The same message codes the logon form shows for these results.
                return Fail(call.Request, result, result == EnumRequestResult.InvalidUser ? "FK0000" : "FK0008",
                    result == EnumRequestResult.InvalidUser ? "用户不存在" : "密码错误");
            }
            Type sessionType = store.ModelType("UserSession");
            Type userType = store.ModelType("Tb_SysUser");
            if (sessionType == null || userType == null)
            {
                return Fail(call.Request, EnumRequestResult.ServerFail, NotServedCode, "UserSession/Tb_SysUser model class not found");
            }
            object user = store.ToObject(userType, row);
            // Each log-on gets its own temporary code: the client locks, books and unlocks seats under it.
            PropertyInfo tmpCode = userType.GetProperty("F_TmpCode");
            if (tmpCode != null && tmpCode.CanWrite)
            {
                tmpCode.SetValue(user, Guid.NewGuid().ToString("N").Substring(0, 12), null);
            }
            PropertyInfo organProperties = userType.GetProperty("OrganPropertyList");
            Type propertyType = store.ModelType("Tb_SysOrganProperty");
            if (organProperties != null && organProperties.CanWrite && propertyType != null)
            {
                organProperties.SetValue(user, store.ToList(propertyType,
                    Where(store.Table("Tb_SysOrganProperty"), "F_OrganId", row.Table.Columns.Contains("F_OrganId") ? row["F_OrganId"] : null)), null);
            }
            // The user's menus and function points also travel on the user itself.
            SetList(user, "UserListMenu", RoleList(row, "Tb_SysMenu", "Tb_SysRoleInMenu", "F_MenuId"));
            SetList(user, "UserListFunc", RoleList(row, "Tb_SysFuncPoint", "Tb_SysRoleInFunc", "F_FuncId"));
            object session = Activator.CreateInstance(sessionType);
            sessionType.GetProperty("UserInfo").SetValue(session, user, null);
            sessionType.GetProperty("SessionId").SetValue(session, Guid.NewGuid().ToString(), null);
            List<string> roleNames = new List<string>();
            List<string> roleIds = RoleIds(row);
            foreach (DataRow role in store.Table("Tb_SysRole").Rows)
            {
                if (role.Table.Columns.Contains("F_RoleId") && roleIds.Contains(TableStore.FormatCell(role["F_RoleId"]).ToLowerInvariant()))
                {
                    roleNames.Add(TableStore.FormatCell(role["F_RoleName"]));
                }
            }
            sessionType.GetProperty("Roles").SetValue(session, roleNames.ToArray(), null);
            return Reply(call.Request, EnumRequestResult.Success, session);
        }

        /// <summary>取用户菜单: the Tb_SysMenu rows the user's roles hold (Tb_SysRoleInMenu).</summary>
        private MessageObject EmpGetMenu(MessageCall call)
        {
            return RoleRows(call, "Tb_SysMenu", "Tb_SysRoleInMenu", "F_MenuId");
        }

        /// <summary>取用户功能点: the Tb_SysFuncPoint rows the user's roles hold (Tb_SysRoleInFunc).</summary>
        private MessageObject EmpGetFuncPoint(MessageCall call)
        {
            return RoleRows(call, "Tb_SysFuncPoint", "Tb_SysRoleInFunc", "F_FuncId");
        }

        private MessageObject RoleRows(MessageCall call, string table, string link, string linkColumn)
        {
            IList list = RoleList(call.User, table, link, linkColumn);
            if (list == null)
            {
                return Fail(call.Request, EnumRequestResult.ServerFail, NotServedCode, table + " model class not found");
            }
            return Reply(call.Request, EnumRequestResult.Success, list);
        }

        /// <summary>The rows of table that the user's roles reach through link, as a model list (null without the model).</summary>
        private IList RoleList(DataRow user, string table, string link, string linkColumn)
        {
            Type model = store.ModelType(table);
            if (model == null)
            {
                return null;
            }
            List<string> roleIds = RoleIds(user);
            List<string> ids = new List<string>();
            foreach (DataRow r in store.Table(link).Rows)
            {
                if (roleIds.Contains(TableStore.FormatCell(r["F_RoleId"]).ToLowerInvariant()))
                {
                    ids.Add(TableStore.FormatCell(r[linkColumn]));
                }
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow r in store.Table(table).Rows)
            {
                if (ids.Contains(TableStore.FormatCell(r["F_Id"])))
                {
                    rows.Add(r);
                }
            }
            return store.ToList(model, rows);
        }

        private static void SetList(object obj, string property, IList list)
        {
            PropertyInfo p = obj.GetType().GetProperty(property);
            if (p != null && p.CanWrite && list != null && p.PropertyType.IsInstanceOfType(list))
            {
                p.SetValue(obj, list, null);
            }
        }

        /// <summary>The user's role ids (Tb_SysRoleInUser F_UserId -> F_RoleId), lower case.</summary>
        private List<string> RoleIds(DataRow user)
        {
            List<string> roleIds = new List<string>();
            string userId = TableStore.FormatCell(user["F_Id"]);
            foreach (DataRow r in store.Table("Tb_SysRoleInUser").Rows)
            {
                if (TableStore.FormatCell(r["F_UserId"]) == userId)
                {
                    roleIds.Add(TableStore.FormatCell(r["F_RoleId"]).ToLowerInvariant());
                }
            }
            return roleIds;
        }

        #endregion

        #region 通用表规则

        public MessageObject Generic(MessageCall call)
        {
            MessageObject request = call.Request;
            string table = request.ActionId.ToString();
            if (!store.Knows(table))
            {
                return Fail(request, EnumRequestResult.ServerAlert, NotServedCode, "no table " + table);
            }
            DataTable dt = store.Table(table);
            Type model = store.ModelType(table);
            string function = request.FunctionId.ToString();
            if (function == "GetDataSet")
            {
                DataSet ds = new DataSet();
                DataTable copy = dt.Clone();
                foreach (DataRow r in Filter(dt, request.BizObject as RequestParameter))
                {
                    copy.ImportRow(r);
                }
                ds.Tables.Add(copy);
                return Reply(request, EnumRequestResult.Success, ds);
            }
            if (function.StartsWith("SelectAll") || function.StartsWith("SelectList") || function == "GetSingleObject")
            {
                if (model == null)
                {
                    return Fail(request, EnumRequestResult.ServerAlert, NotServedCode, "no model class " + table);
                }
                if (function == "GetSingleObject")
                {
                    List<DataRow> found = Where(dt, "F_Id", request.BizObject);
                    return Reply(request, EnumRequestResult.Success, found.Count > 0 ? store.ToObject(model, found[0]) : null);
                }
                List<DataRow> rows = Filter(dt, request.BizObject as RequestParameter);
                if (function.StartsWith("SelectAll"))
                {
                    return Reply(request, EnumRequestResult.Success, store.ToList(model, rows));
                }
                int total = rows.Count;
                if (request.PageSize > 0)
                {
                    int start = Math.Max(0, request.PageIndex) * request.PageSize;
                    rows = start >= rows.Count ? new List<DataRow>() : rows.GetRange(start, Math.Min(request.PageSize, rows.Count - start));
                }
                MessageObject page = Reply(request, EnumRequestResult.Success, store.ToList(model, rows));
                page.TotalCount = total;
                return page;
            }
            switch (function)
            {
                case "Save":
                    int id = Save(dt, request.BizObject);
                    store.Changed(dt);
                    return Reply(request, EnumRequestResult.Success, id);
                case "SaveList":
                    int saved = 0;
                    foreach (object item in (IEnumerable)request.BizObject)
                    {
                        Save(dt, item);
                        saved++;
                    }
                    store.Changed(dt);
                    return Reply(request, EnumRequestResult.Success, saved);
                case "Delete":
                    List<DataRow> gone = Where(dt, "F_Id", request.BizObject);
                    foreach (DataRow r in gone)
                    {
                        dt.Rows.Remove(r);
                    }
                    store.Changed(dt);
                    return Reply(request, EnumRequestResult.Success, gone.Count);
                case "Update":
                    RequestParameter parameter = (RequestParameter)request.BizObject;
                    if (parameter == null || !parameter.ContainsKey("@F_Id"))
                    {
                        return Fail(request, EnumRequestResult.ServerAlert, NotServedCode, "Update needs @F_Id");
                    }
                    List<DataRow> changed = Where(dt, "F_Id", parameter["@F_Id"]);
                    foreach (DataRow r in changed)
                    {
                        foreach (KeyValuePair<string, object> p in parameter)
                        {
                            string column = p.Key.TrimStart('@');
                            if (column != "F_Id" && p.Key.StartsWith("@") && dt.Columns.Contains(column))
                            {
                                r[column] = TableStore.ToColumnValue(p.Value, dt.Columns[column].DataType);
                            }
                        }
                    }
                    store.Changed(dt);
                    return Reply(request, EnumRequestResult.Success, changed.Count);
            }
            return Fail(request, EnumRequestResult.ServerAlert, NotServedCode, "no operation " + function + " on " + table);
        }

        /// <summary>Inserts the object when its F_Id is 0 (giving it the next id), else updates its row.</summary>
        private int Save(DataTable dt, object obj)
        {
            PropertyInfo idProperty = obj.GetType().GetProperty("F_Id");
            int id = idProperty == null ? 0 : Convert.ToInt32(idProperty.GetValue(obj, null));
            List<DataRow> found = id == 0 ? new List<DataRow>() : Where(dt, "F_Id", id);
            DataRow row = found.Count > 0 ? found[0] : dt.NewRow();
            store.CopyToRow(obj, row);
            if (id == 0)
            {
                id = store.NextId(dt, 0);
            }
            row["F_Id"] = TableStore.ToColumnValue(id, dt.Columns["F_Id"].DataType);
            if (found.Count == 0)
            {
                dt.Rows.Add(row);
            }
            if (idProperty != null && idProperty.CanWrite)
            {
                idProperty.SetValue(obj, Convert.ChangeType(id, idProperty.PropertyType), null);
            }
            return id;
        }

        /// <summary>Rows whose columns equal every "@F_col" value of the parameter that names a column.</summary>
        public static List<DataRow> Filter(DataTable dt, RequestParameter parameter)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow r in dt.Rows)
            {
                bool match = true;
                if (parameter != null)
                {
                    foreach (KeyValuePair<string, object> p in parameter)
                    {
                        string column = p.Key.TrimStart('@');
                        if (p.Key.StartsWith("@F_") && dt.Columns.Contains(column) && !Same(r[column], p.Value, dt.Columns[column].DataType))
                        {
                            match = false;
                            break;
                        }
                    }
                }
                if (match)
                {
                    rows.Add(r);
                }
            }
            return rows;
        }

        /// <summary>Rows whose column holds the value, or one of the values of a "1,2" list.</summary>
        public static List<DataRow> Where(DataTable dt, string column, object value)
        {
            List<DataRow> rows = new List<DataRow>();
            if (!dt.Columns.Contains(column))
            {
                return rows;
            }
            string s = value as string;
            string[] values = s != null && s.Contains(",") ? s.Split(',') : null;
            foreach (DataRow r in dt.Rows)
            {
                bool match = false;
                if (values == null)
                {
                    match = Same(r[column], value, dt.Columns[column].DataType);
                }
                else
                {
                    foreach (string v in values)
                    {
                        match = match || Same(r[column], v.Trim(), dt.Columns[column].DataType);
                    }
                }
                if (match)
                {
                    rows.Add(r);
                }
            }
            return rows;
        }

        private static bool Same(object cell, object value, Type type)
        {
            try
            {
                return object.Equals(cell, TableStore.ToColumnValue(value, type));
            }
            catch (Exception)
            {
                return TableStore.FormatCell(cell) == Convert.ToString(value);
            }
        }

        #endregion
    }
}
