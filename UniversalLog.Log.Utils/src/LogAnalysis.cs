/*
 * Turns a stored business log record into readable text. The request payload (F_Business) and
 * reply payload (F_BusinessOut) are each decompressed, deserialized through AllowedTypesBinder and
 * dumped field by field. GetBizObjectString walks a payload recursively by exact runtime type,
 * using GetBizObjectPropertyInfoString for reflection dumps and GetBizObjectDataSetString for
 * tables. Along the way a prjPlayId value is sought and passed up as a string: "-1" means a
 * sub-object held none, and "0" is returned when the whole record held none.
 */
using Global.Common.Model;
using MapDraw.Core;
using Order.Model;
using PrjPlay.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Ticket.Model;
using Ticket.Utils.IO;

namespace UniversalLog.Log.Utils
{
    public class LogAnalysis
    {
        /// <summary>
        /// Calls the full overload and drops the table, function id and function code it reports.
        /// </summary>
        public static string AnalysisLog(Tb_BusinessLog logModel, out string postMsg, out string returnMsg)
        {
            string prjPlayId = "0";
            string F_Table = "";
            string F_FunctionId = "";
            string F_FunctionIdCode = "";

            return AnalysisLog(logModel, out postMsg, out returnMsg, out F_Table, out F_FunctionId, out F_FunctionIdCode);
        }

        /// <summary>
        /// The two payloads are parsed in separate try blocks, so either text can hold an exception
        /// message while the other still shows data. The request's prjPlayId takes priority; the
        /// reply's is used only while the result is still "0".
        /// </summary>
        public static string AnalysisLog(Tb_BusinessLog logModel, out string postMsg, out string returnMsg, out string F_Table, out string F_FunctionId, out string F_FunctionIdCode)
        {
            string prjPlayId = "0";
            // The outputs start empty, so a failed or unrecognized payload still leaves them
            // assigned.
            F_Table = "";
            F_FunctionId = "";
            F_FunctionIdCode = "";

            string postError = "";
            StringBuilder msgPost = new StringBuilder();
            StringBuilder msgReturn = new StringBuilder();


            // A single formatter and binder are reused for both payloads.
            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new AllowedTypesBinder();
            try
            {
                Stream stream = new MemoryStream(logModel.F_Business);
                // Decompression yields the serialized bytes, which are wrapped in a second stream
                // for Deserialize.
                Stream unCompStm = new MemoryStream(ZipStream.Decompress(stream));
                object message = formatter.Deserialize(unCompStm);
                string tempPrjPlayId = "0";
                // The type must match exactly; a subclass of MessageObject, like any type other
                // than MessageObject or string, adds nothing to the text.
                if (message.GetType().Equals(typeof(MessageObject)))
                {
                    MessageObject mObj = (MessageObject)message;
                    msgPost.AppendLine("ActionId:" + mObj.ActionId.ToString());
                    msgPost.AppendLine("FunctionId:" + mObj.FunctionId.ToString());
                    // If FunctionIdCode is null, this line throws and the catch records the
                    // exception in place of the remaining fields.
                    msgPost.AppendLine("FunctionIdCode:" + mObj.FunctionIdCode.ToString());
                    if (mObj.BizObject != null)
                    {
                        msgPost.AppendLine("BizObject:" + mObj.BizObject.ToString());
                        msgPost.AppendLine(GetBizObjectString(mObj.BizObject, out tempPrjPlayId));
                        // A result of "-1" means the BizObject held no id, so prjPlayId keeps "0".
                        if (tempPrjPlayId != "-1")
                        {
                            prjPlayId = tempPrjPlayId;
                        }
                    }
                    else { msgPost.AppendLine("BizObject:null"); }
                    msgPost.AppendLine("PageIndex:" + mObj.PageIndex.ToString());
                    msgPost.AppendLine("PageSize:" + mObj.PageSize.ToString());
                    msgPost.AppendLine("TotalCount:" + mObj.TotalCount.ToString());
                    msgPost.AppendLine("ReqTime:" + mObj.ReqTime.ToString());
                    msgPost.AppendLine("Result:" + mObj.Result.ToString());
                    msgPost.AppendLine("EnumResult:" + mObj.EnumResult.ToString());
                    msgPost.AppendLine("Error_Code:" + mObj.Error_Code.ToString());

                    // The table, function id and function code outputs come only from the request
                    // payload, never the reply.
                    F_Table = mObj.ActionId.ToString();
                    F_FunctionId = mObj.FunctionId.ToString();
                    F_FunctionIdCode = mObj.FunctionIdCode;
                }
                else if (message.GetType().Equals(typeof(string)))
                {
                    msgPost.AppendLine(message.ToString());
                    // A plain string payload takes its outputs from F_BussType split on ';':
                    // "Orders;12;ABC" gives Orders, 12 and ABC, and parts that are missing stay
                    // empty.
                    string[] subBusinessTypes = logModel.F_BussType.Split(';');
                    F_Table = subBusinessTypes[0];
                    if (subBusinessTypes.Length > 1)
                    {
                        F_FunctionId = subBusinessTypes[1];
                    }
                    if (subBusinessTypes.Length > 2)
                    {
                        F_FunctionIdCode = subBusinessTypes[2];
                    }
                }
            }
            catch (Exception ex) 
            {
                // The message and stack trace go into the request text, so the reader sees why
                // decoding stopped.
                postError = ex.Message + ";" + ex.StackTrace;
                msgPost.AppendLine(postError);
            }



            try
            {
                // The reply is decoded whether or not the request succeeded.
                Stream stream = new MemoryStream(logModel.F_BusinessOut);
                Stream unCompStm = new MemoryStream(ZipStream.Decompress(stream));
                object message = formatter.Deserialize(unCompStm);
                string tempPrjPlayId = "0";
                if (message.GetType().Equals(typeof(MessageObject)))
                {
                    MessageObject mObj = (MessageObject)message;
                    msgReturn.AppendLine("ActionId:" + mObj.ActionId.ToString());
                    msgReturn.AppendLine("FunctionId:" + mObj.FunctionId.ToString());
                    msgReturn.AppendLine("FunctionIdCode:" + mObj.FunctionIdCode.ToString());
                    if (mObj.BizObject != null)
                    {
                        msgReturn.AppendLine("BizObject:" + mObj.BizObject.ToString());
                        msgReturn.AppendLine(GetBizObjectString(mObj.BizObject, out tempPrjPlayId));
                        // The reply's id is used only when the request did not already supply one.
                        if (tempPrjPlayId != "-1" && prjPlayId == "0")
                        {
                            prjPlayId = tempPrjPlayId;
                        }
                    }
                    else { msgReturn.AppendLine("BizObject:null"); }
                    msgReturn.AppendLine("PageIndex:" + mObj.PageIndex.ToString());
                    msgReturn.AppendLine("PageSize:" + mObj.PageSize.ToString());
                    msgReturn.AppendLine("TotalCount:" + mObj.TotalCount.ToString());
                    msgReturn.AppendLine("ReqTime:" + mObj.ReqTime.ToString());
                    // String concatenation turns a null Result into an empty value here, with no
                    // ToString call.
                    msgReturn.AppendLine("Result:" + mObj.Result);
                    msgReturn.AppendLine("EnumResult:" + mObj.EnumResult.ToString());
                    msgReturn.AppendLine("Error_Code:" + mObj.Error_Code.ToString());

                }
                else if (message.GetType().Equals(typeof(string)))
                {
                    msgReturn.AppendLine(message.ToString());
                }
            }
            catch (Exception ex) 
            {
                msgReturn.AppendLine(ex.Message + ";" + ex.StackTrace);
            }

            postMsg = msgPost.ToString();
            returnMsg = msgReturn.ToString();
            return prjPlayId;
        }

        /// <summary>
        /// Dumps obj according to its exact runtime type and sets prjPlayId to an id found inside
        /// it, or "-1". For arrays, collections and model types, the first nested result other than
        /// "-1" is kept, because later results are ignored once prjPlayId has changed.
        /// </summary>
        private static string GetBizObjectString(object obj, out string prjPlayId)
        {
            prjPlayId = "-1";
            string innerPrjPlayId = "-1";
            if (obj == null)
            {
                // A null part prints as the word null and carries no id.
                return "null";
            }
            StringBuilder text = new StringBuilder();
            if (obj.GetType().Equals(typeof(RequestParameter)))
            {

                RequestParameter paramObj = (RequestParameter)obj;
                int count = 0;
                // Each key/value pair gets its own numbered line: RequestParameter0,
                // RequestParameter1, and so on.
                foreach (var item in paramObj)
                {
                    text.AppendLine("BizObject->RequestParameter" + count.ToString() + ": Key = " + item.Key + ", Value = " + item.Value);
                    // Keys are lowered before comparison, so "@F_PrjPlayId" and "@strPrjPlayId"
                    // both match; only the first match reaches prjPlayId.
                    if (item.Key.ToLower() == "@f_prjplayid" || item.Key.ToLower() == "@strprjplayid")
                    {
                        innerPrjPlayId = item.Value.ToString();
                        if (prjPlayId == "-1")
                        {
                            prjPlayId = innerPrjPlayId;
                        }
                    }
                    count++;
                }
            }
            else if (obj.GetType().Equals(typeof(int)))
            {
                // Simple values print with a type tag and carry no id.
                text.AppendLine("BizObject->int:" + obj.ToString());
            }
            else if (obj.GetType().Equals(typeof(string)))
            {
                text.AppendLine("BizObject->string:" + obj.ToString());
            }
            else if (obj.GetType().Equals(typeof(bool)))
            {
                text.AppendLine("BizObject->bool:" + obj.ToString());
            }
            else if (obj.GetType().Equals(typeof(object[])))
            {
                object[] objs = (object[])obj;
                text.AppendLine("BizObject->Object[],Count=" + objs.Length);
                int index = 0;
                foreach (object item in objs)
                {
                    text.AppendLine("BizObject->Object[" + index.ToString() + "]:");
                    // Each element's dump follows its index line, and a blank line separates
                    // elements.
                    text.Append(GetBizObjectString(item, out innerPrjPlayId));
                    if (prjPlayId == "-1")
                    {
                        prjPlayId = innerPrjPlayId;
                    }
                    text.AppendLine();
                    index++;
                }
            }
            else if (obj.GetType().IsGenericType)
            {
                Type objType = obj.GetType();
                IEnumerable items = obj as IEnumerable;
                int count = 0;
                // The items are collected first so the header line can show the final count before
                // them.
                StringBuilder itemString = new StringBuilder();
                if (items != null)
                {
                    foreach (object item in items)
                    {
                        // Each item is prefixed with the collection type's short name, e.g.
                        // List`1[0].
                        itemString.Append(objType.Name + "[" + count + "]");
                        itemString.AppendLine(GetBizObjectString(item, out innerPrjPlayId));
                        if (prjPlayId == "-1")
                        {
                            prjPlayId = innerPrjPlayId;
                        }
                        count++;
                    }
                }
                text.AppendLine("BizObject->" + objType.FullName + ",Count=" + count);
                text.AppendLine(itemString.ToString());

            }
            else if (obj.GetType().Equals(typeof(Tb_Order)))
            {
                text.AppendLine("BizObject->Tb_Order:");
                // These model types use the same reflection dump as the last branch, under their
                // own header.
                text.Append(GetBizObjectPropertyInfoString(obj, out innerPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = innerPrjPlayId;
                }
            }
            else if (obj.GetType().Equals(typeof(Tb_OrderItem)))
            {
                text.AppendLine("BizObject->Tb_OrderItem:");
                text.Append(GetBizObjectPropertyInfoString(obj, out innerPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = innerPrjPlayId;
                }
            }
            else if (obj.GetType().Equals(typeof(Tb_PrjPlay)))
            {
                text.AppendLine("BizObject->Tb_PrjPlay:");
                text.Append(GetBizObjectPropertyInfoString(obj, out innerPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = innerPrjPlayId;
                }
            }
            else if (obj.GetType().Equals(typeof(Document)))
            {
                // A map document is only named; its contents are not dumped.
                text.AppendLine("BizObject->MapDraw.Core.Document。");
            }
            else if (obj.GetType().Equals(typeof(DataSet)))
            {
                text.AppendLine("BizObject->DataSet:");
                text.Append(GetBizObjectDataSetString(obj));
            }
            else if (obj.GetType().Equals(typeof(UserSession)))
            {
                text.AppendLine("BizObject->UserSession:");
                UserSession us = (UserSession)obj;
                text.AppendLine("UserSession->SessionId:" + us.SessionId.ToString());
                text.AppendLine("UserSession->SessionTime:" + us.SessionTime.ToString());
                text.AppendLine("UserSession->Context:");
                // innerPrjPlayId is overwritten by every part dumped below, so only the id from
                // UserMenu, the last part, can reach prjPlayId.
                text.Append(GetBizObjectString(us.Context, out innerPrjPlayId));
                text.AppendLine();
                text.AppendLine("UserSession->ProfileToolBarList:");
                text.Append(GetBizObjectString(us.ProfileToolBarList, out innerPrjPlayId));
                text.AppendLine();
                text.Append("UserSession->Roles:");
                foreach (string r in us.Roles)
                {
                    text.Append(r + ";");
                }
                text.AppendLine();
                text.AppendLine("UserSession->Tb_SysFuncPointList:");
                text.Append(GetBizObjectString(us.Tb_SysFuncPointList, out innerPrjPlayId));
                text.AppendLine();
                text.AppendLine("UserSession->UserInfo:");
                text.Append(GetBizObjectString(us.UserInfo, out innerPrjPlayId));
                text.AppendLine();
                text.AppendLine("UserSession->UserInfo->UserListFunc:");
                // A null UserInfo throws here, and the exception reaches the catch in AnalysisLog.
                text.Append(GetBizObjectString(us.UserInfo.UserListFunc, out innerPrjPlayId));
                text.AppendLine();
                text.AppendLine("UserSession->UserInfo->UserListMenu:");
                text.Append(GetBizObjectString(us.UserInfo.UserListMenu, out innerPrjPlayId));
                text.AppendLine();
                text.AppendLine("UserSession->UserMenu:");
                text.Append(GetBizObjectString(us.UserMenu, out innerPrjPlayId));
                text.AppendLine();
                if (prjPlayId == "-1")
                {
                    prjPlayId = innerPrjPlayId;
                }
            }
            else
            {
                // Any unlisted type is dumped property by property through reflection.
                text.AppendLine("BizObject:Object");
                text.Append(GetBizObjectPropertyInfoString(obj, out innerPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = innerPrjPlayId;
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Writes one line per public property: simple values with their declared type name, nulls
        /// marked as such, and anything else through GetBizObjectString. prjPlayId is the value of
        /// a property named F_PrjPlayId (any case), or "-1"; ids found inside nested values are not
        /// passed up.
        /// </summary>
        private static string GetBizObjectPropertyInfoString(object obj, out string prjPlayId)
        {
            StringBuilder text = new StringBuilder();
            prjPlayId = "-1";
            Type objType = obj.GetType();
            text.AppendLine("BizObject->" + objType.FullName);
            PropertyInfo[] propertyInfos = objType.GetProperties();
            for (int i = 0; i < propertyInfos.Length; i++)
            {
                PropertyInfo proObj = propertyInfos[i];
                // The null index argument reads the property as a plain, non-indexed property.
                object proValue = proObj.GetValue(obj, null);
                string proName = proObj.Name;
                if (proValue != null)
                {
                    // The object's own F_PrjPlayId names the performance the log belongs to.
                    if (proName.ToLower() == "f_prjplayid")
                    {
                        prjPlayId = proValue.ToString();
                    }
                    Type proValueType = proValue.GetType();
                    // The test uses the value's runtime type, so a property declared as object
                    // that holds an int prints on one line. Types not listed, such as double or
                    // Guid, go to GetBizObjectString.
                    if (proValueType.Equals(typeof(int))
                        || proValueType.Equals(typeof(Int16))
                        || proValueType.Equals(typeof(Int64))
                        || proValueType.Equals(typeof(byte[]))
                        || proValueType.Equals(typeof(string))
                        || proValueType.Equals(typeof(byte))
                        || proValueType.Equals(typeof(decimal))
                        || proValueType.Equals(typeof(bool))
                        || proValueType.Equals(typeof(DateTime))
                        || proValueType.Equals(typeof(Dictionary<string, string>))
                        || proValueType.Equals(typeof(decimal)))
                    {
                        // For example: "BizObject->Tb_Order.F_Id:5; type:Int32".
                        text.AppendLine("BizObject->" + objType.Name + "." + proName + ":" + proValue.ToString() + "; type:" + proObj.PropertyType.Name);
                    }
                    else
                    {
                        string innerPrjPlayId = "";
                        // The nested id is discarded, so only this object's own F_PrjPlayId is
                        // reported.
                        text.AppendLine(GetBizObjectString(proValue, out innerPrjPlayId));
                    }
                }
                else
                {
                    // A null value prints with the property's full declared type name.
                    text.AppendLine("BizObject->" + objType.Name + "." + proName + ":null,Object; type:" + proObj.PropertyType.FullName);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Writes every table, then every row under it, with each row's cells on one line as
        /// Name=value; pairs. A DBNull cell prints as an empty value.
        /// </summary>
        private static string GetBizObjectDataSetString(object obj)
        {
            // The cast relies on the caller having matched the DataSet type.
            DataSet ds = (DataSet)obj;
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                text.AppendLine("BizObject->DataSet->Tables[" + i.ToString() + "]:" + dt.TableName);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    DataRow dr = dt.Rows[r];
                    text.AppendLine("BizObject->DataSet->Tables[" + i.ToString() + "].Rows[" + r.ToString() + "]:");
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        text.Append(dt.Columns[c].ColumnName + "=" + dr[c].ToString() + ";");
                    }
                    text.AppendLine();
                }
            }
            return text.ToString();
        }
    }
}
