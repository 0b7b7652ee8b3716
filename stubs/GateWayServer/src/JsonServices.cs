// Stand-in for the gateway's JSON services (ServicesGetBodyDict / ServicesWebGetBodyDict).
// A request is { head: { method, account, password }, body }; the reply is
// { head: { result, comment }, body }, result "200" meaning success. Services are registered by
// name (case does not matter); each works on the rows of the TableStore.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;
using Global.Common.Model;

namespace GateWayServer
{
    /// <summary>One JSON service call as a handler sees it.</summary>
    public class JsonCall
    {
        public TableStore Store;
        /// <summary>The caller's Tb_SysUser row.</summary>
        public DataRow User;
        /// <summary>The request body; values arrive as the client wrote them (mostly strings).</summary>
        public Dictionary<string, object> Body;
        /// <summary>The reply body the handler fills.</summary>
        public Dictionary<string, object> Reply = new Dictionary<string, object>();
        /// <summary>The reason of a failure, sent as head.comment and body.comment.</summary>
        public string Comment = "";
    }

    public class JsonServices
    {
        private readonly TableStore store;
        private readonly MessageHandlers users;
        private readonly Dictionary<string, Func<JsonCall, bool>> services =
            new Dictionary<string, Func<JsonCall, bool>>(StringComparer.OrdinalIgnoreCase);

        public JsonServices(TableStore store, MessageHandlers users)
        {
            this.store = store;
            this.users = users;
            Register("GetVenueList", GetVenueList);
        }

        /// <summary>Adds a service: the handler fills call.Reply and answers success, or sets call.Comment.</summary>
        public void Register(string serviceName, Func<JsonCall, bool> handler)
        {
            services[serviceName] = handler;
        }

        public string Answer(string requestText)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            JsonCall call = new JsonCall();
            call.Store = store;
            bool success = false;
            lock (store.SyncRoot)
            {
                try
                {
                    Dictionary<string, object> request = serializer.Deserialize<Dictionary<string, object>>(requestText);
                    Dictionary<string, object> requestHead = (Dictionary<string, object>)request["head"];
                    string service = Convert.ToString(requestHead["method"]);
                    call.Body = request["body"] as Dictionary<string, object> ?? new Dictionary<string, object>();
                    EnumRequestResult result;
                    call.User = users.FindUser(Convert.ToString(requestHead["account"]), Convert.ToString(requestHead["password"]), out result);
                    if (call.User == null)
                    {
                        call.Comment = "用户名或密码无效";
                    }
                    else
                    {
                        success = Handle(call, service);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    success = false;
                    call.Comment = ex.Message;
                }
            }
            return Reply(call, success);
        }

        /// <summary>Runs a service for a user already known (the web channel's signed posts); the reply JSON.</summary>
        public string Run(DataRow user, string service, Dictionary<string, object> body)
        {
            JsonCall call = new JsonCall();
            call.Store = store;
            call.User = user;
            call.Body = body ?? new Dictionary<string, object>();
            bool success;
            lock (store.SyncRoot)
            {
                try
                {
                    success = Handle(call, service);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    success = false;
                    call.Comment = ex.Message;
                }
            }
            return Reply(call, success);
        }

        /// <summary>A failure reply with the reason.</summary>
        public string Refuse(string comment)
        {
            JsonCall call = new JsonCall();
            call.Comment = comment;
            return Reply(call, false);
        }

        private bool Handle(JsonCall call, string service)
        {
            Func<JsonCall, bool> handler;
            if (!services.TryGetValue(service, out handler))
            {
                call.Comment = "no service " + service;
                return false;
            }
            return handler(call);
        }

        private static string Reply(JsonCall call, bool success)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            if (!success)
            {
                call.Reply["comment"] = call.Comment;
            }
            Dictionary<string, object> head = new Dictionary<string, object>();
            head["result"] = success ? "200" : "500";
            head["comment"] = call.Comment;
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply["head"] = head;
            reply["body"] = call.Reply;
            return serializer.Serialize(reply);
        }

        /// <summary>The row as a JSON object: column name to value, dates as "yyyy-MM-dd HH:mm:ss".</summary>
        public static Dictionary<string, object> RowToJson(DataRow row)
        {
            Dictionary<string, object> item = new Dictionary<string, object>();
            foreach (DataColumn c in row.Table.Columns)
            {
                object value = row[c];
                item[c.ColumnName] = value == DBNull.Value ? "" : value is DateTime || value is Guid || value is byte[] ? TableStore.FormatCell(value) : value;
            }
            return item;
        }

        public static ArrayList RowsToJson(IEnumerable<DataRow> rows)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in rows)
            {
                list.Add(RowToJson(row));
            }
            return list;
        }

        /// <summary>取系统中的所有场馆: every Tb_Venue row as "venues".</summary>
        private bool GetVenueList(JsonCall call)
        {
            call.Reply["venues"] = RowsToJson(MessageHandlers.Filter(store.Table("Tb_Venue"), null));
            return true;
        }
    }
}
