/*
 * Turns one business log record into readable text. The request bytes and the response bytes are
 * each decompressed and deserialized, then written out as a multi-line dump. A project play id
 * found along the way is returned. AnalysisLog drives the work, and GetBizObjectString walks each
 * payload by its runtime type, handing property dumps and DataSet dumps to the two helpers below.
 * Every helper reports the first play id it meets through an out parameter, where "-1" means none
 * was found. Request and response are parsed in separate try blocks, so when one side fails its
 * message holds the exception text and the other side is still produced.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Global.Common.Model;
using Order.Model;
using System.Data;
using Ticket.Model;
using System.IO;
using Ticket.Utils.IO;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;

namespace AlvaTor.Client.Log.Utils
{
    public class LogAnalysis
    {
        /// <summary>
        /// Returns the play id from the request if one was found, otherwise the one from the
        /// response, otherwise "0". If the request yields "12" and the response yields "15", the
        /// result is "12".
        /// </summary>
        public static string AnalysisLog(Tb_BusinessLog logModel, out string postMsg, out string returnMsg)
        {
            string prjPlayIdVal = "0"; string bussType = ""; string bussFunctionId = ""; string bussFunctionIdCode = "";
            string excpMsg = "";
            StringBuilder postStrMsg = new StringBuilder();
            StringBuilder returnStrMsg = new StringBuilder();

            // A single formatter serves both payloads. Its Binder is asked to resolve each type
            // named in the stream before that type is created.
            IFormatter _formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            _formatter.Binder = new AllowedTypesBinder();

            try
            {
                // Each payload is stored compressed, so it is decompressed into a fresh stream
                // before it is deserialized. A null F_Business throws inside the try block and
                // ends up as exception text in postMsg.
                Stream postSm = new MemoryStream(logModel.F_Business);                
                Stream postDecompressedSm = new MemoryStream(ZipStream.Decompress(postSm));                
                object postReobj = _formatter.Deserialize(postDecompressedSm);

                //初始化
                string tempPrjPlayId = "0";

                // Types are matched exactly, so a subclass of MessageObject matches no branch. Any
                // type other than MessageObject or string adds nothing to the message.
                if (postReobj.GetType().Equals(typeof(MessageObject)))
                {
                    MessageObject inMsg = (MessageObject)postReobj;
                    postStrMsg.AppendLine("ActionId:" + inMsg.ActionId.ToString());
                    postStrMsg.AppendLine("FunctionId:" + inMsg.FunctionId.ToString());
                    postStrMsg.AppendLine("FunctionIdCode:" + inMsg.FunctionIdCode.ToString());
                    if (inMsg.BizObject != null)
                    {
                        postStrMsg.AppendLine("BizObject:" + inMsg.BizObject.ToString());
                        postStrMsg.AppendLine(GetBizObjectString(inMsg.BizObject, out tempPrjPlayId));
                        // GetBizObjectString reports "-1" when it finds no id, so only an id it
                        // actually found replaces the default "0".
                        if (tempPrjPlayId != "-1")
                        {
                            prjPlayIdVal = tempPrjPlayId;
                        }
                    }
                    else
                        postStrMsg.AppendLine("BizObject:null");
                    postStrMsg.AppendLine("PageIndex:" + inMsg.PageIndex.ToString());
                    postStrMsg.AppendLine("PageSize:" + inMsg.PageSize.ToString());
                    postStrMsg.AppendLine("TotalCount:" + inMsg.TotalCount.ToString());
                    postStrMsg.AppendLine("ReqTime:" + inMsg.ReqTime.ToString());
                    postStrMsg.AppendLine("Result:" + inMsg.Result.ToString());
                    postStrMsg.AppendLine("EnumResult:" + inMsg.EnumResult.ToString());
                    postStrMsg.AppendLine("Error_Code:" + inMsg.Error_Code.ToString());
                    bussType = inMsg.ActionId.ToString();
                    bussFunctionId = inMsg.FunctionId.ToString();
                    bussFunctionIdCode = inMsg.FunctionIdCode.ToString();
                }
                else if (postReobj.GetType().Equals(typeof(string)))
                {
                    postStrMsg.AppendLine(postReobj.ToString());
                    // For a plain string payload, the action, function id and function code come
                    // from F_BussType split on ';'. "A;B" gives A and B and leaves the code empty.
                    // A null F_BussType throws and is logged after the string.
                    string[] splitVal = logModel.F_BussType.Split(';');
                    //ActionId    FunctionId  FunctionIdCode
                    bussType = splitVal[0];
                    if (splitVal.Length > 1)
                    {
                        bussFunctionId = splitVal[1];
                    }
                    if (splitVal.Length > 2)
                    {
                        bussFunctionIdCode = splitVal[2];
                    }
                }

            }
            catch (Exception posEx)
            {
                // The exception text is put in the request message, so the caller can see why the
                // payload could not be read.
                excpMsg = posEx.Message + ";" + posEx.StackTrace;
                postStrMsg.AppendLine(excpMsg);
            }

            try
            {
                Stream returnSm = new MemoryStream(logModel.F_BusinessOut);
                Stream returnDecompressedSm = new MemoryStream((ZipStream.Decompress(returnSm)));
                object returnObj = _formatter.Deserialize(returnDecompressedSm);
                string tempPrjPlayId = "0";

                if (returnObj.GetType().Equals(typeof(MessageObject)))
                {
                    MessageObject inMsg = (MessageObject)returnObj;
                    returnStrMsg.AppendLine("ActionId:" + inMsg.ActionId.ToString());
                    returnStrMsg.AppendLine("FunctionId:" + inMsg.FunctionId.ToString());
                    returnStrMsg.AppendLine("FunctionIdCode:" + inMsg.FunctionIdCode.ToString());
                    if (inMsg.BizObject != null)
                    {
                        returnStrMsg.AppendLine("BizObject:" + inMsg.BizObject.ToString());
                        returnStrMsg.AppendLine(GetBizObjectString(inMsg.BizObject, out tempPrjPlayId));
                        // The response id is used only while the request supplied none, which is
                        // the case while prjPlayIdVal is still "0".
                        if (tempPrjPlayId != "-1" && prjPlayIdVal == "0")
                        {
                            prjPlayIdVal = tempPrjPlayId;
                        }
                    }
                    else
                        returnStrMsg.AppendLine("BizObject:null");
                    returnStrMsg.AppendLine("PageIndex:" + inMsg.PageIndex.ToString());
                    returnStrMsg.AppendLine("PageSize:" + inMsg.PageSize.ToString());
                    returnStrMsg.AppendLine("TotalCount:" + inMsg.TotalCount.ToString());
                    returnStrMsg.AppendLine("ReqTime:" + inMsg.ReqTime.ToString());
                    returnStrMsg.AppendLine("Result:" + inMsg.Result);
                    returnStrMsg.AppendLine("EnumResult:" + inMsg.EnumResult.ToString());
                    returnStrMsg.AppendLine("Error_Code:" + inMsg.Error_Code.ToString());
                }
                else if (returnObj.GetType().Equals(typeof(string)))
                {
                    returnStrMsg.AppendLine(returnObj.ToString());
                }

            }
            catch (Exception returnEx)
            {
                // A failure on the response side does not touch the request text or the play id
                // already taken from the request.
                returnStrMsg.AppendLine(returnEx.Message + ";" + returnEx.StackTrace);
            }

            postMsg = postStrMsg.ToString();
            returnMsg = returnStrMsg.ToString();
            return prjPlayIdVal;
        }

        /// <summary>
        /// Dumps obj according to its exact runtime type and recurses into arrays, generic
        /// collections and session members. prjPlayId is the first id found in traversal order, or
        /// "-1" if none is found. The order of the else-if chain matters: any generic type is
        /// caught before the Tb_Order, Tb_OrderItem, DataSet and UserSession checks.
        /// </summary>
        private static string GetBizObjectString(object obj, out string prjPlayId)
        {
            prjPlayId = "-1";
            string tempPrjPlayId = "-1";
            if (obj == null)
            {
                return "null";
            }

            StringBuilder sb = new StringBuilder();
            if (obj.GetType().Equals(typeof(RequestParameter)))
            {
                RequestParameter ps = (RequestParameter)obj;
                int i = 0;
                foreach (var item in ps)
                {
                    // Keys are compared after lowering, so "@StrPrjPlayId" and "@F_PRJPLAYID" both
                    // match. When several keys match, the first one sets prjPlayId.
                    sb.AppendLine("BizObject->RequestParameter" + i.ToString() + ": Key = " + item.Key + ", Value = " + item.Value);
                    // @StrPrjPlayId
                    // @f_prjplayid
                    if (item.Key.ToLower() == "@f_prjplayid" || item.Key.ToLower() == "@strprjplayid")
                    {
                        tempPrjPlayId = item.Value.ToString();
                        if (prjPlayId == "-1")
                        {
                            prjPlayId = tempPrjPlayId;
                        }

                    }

                    i++;
                }
            }
            else if (obj.GetType().Equals(typeof(int)))
            {
                sb.AppendLine("BizObject->int:" + obj.ToString());
            }
            else if (obj.GetType().Equals(typeof(string)))
            {
                sb.AppendLine("BizObject->string:" + obj.ToString());
            }
            else if (obj.GetType().Equals(typeof(object[])))
            {
                sb.AppendLine("BizObject->Object[]:");
                object[] items = (object[])obj;
                int i = 0;
                foreach (var item in items)
                {
                    sb.AppendLine("BizObject->Object[" + i.ToString() + "]:");
                    // Each element is dumped recursively. prjPlayId takes the first element id
                    // that is not "-1", because an element reporting "-1" leaves it unchanged.
                    sb.Append(GetBizObjectString(item, out tempPrjPlayId));
                    if (prjPlayId == "-1")
                    {
                        prjPlayId = tempPrjPlayId;
                    }                    
                    sb.AppendLine();
                    i++;
                }
            }
            else if (obj.GetType().IsGenericType)
            {
                
                // Any generic type arrives here, including lists and dictionaries. Enumerable ones
                // have each item dumped. A generic type that does not enumerate prints only its
                // full name.
                Type type = obj.GetType();
                sb.AppendLine("BizObject->" + type.FullName + ":");
                IEnumerable myObjEnumerable = obj as IEnumerable;
                if (myObjEnumerable != null)
                {
                    IEnumerator myObjEnum = myObjEnumerable.GetEnumerator();
                    try
                    {
                        while (myObjEnum.MoveNext())
                        {
                            sb.Append(GetBizObjectString(myObjEnum.Current, out tempPrjPlayId));
                            if (prjPlayId == "-1")
                            {
                                prjPlayId = tempPrjPlayId;
                            }
                            sb.AppendLine();
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed in finally, since an enumerator obtained
                        // through the non-generic interface may still need disposing.
                        IDisposable disposable = myObjEnum as IDisposable;
                        if (disposable != null) disposable.Dispose();
                    }
                }
            }
            else if (obj.GetType().Equals(typeof(Tb_Order)))
            {
                sb.AppendLine("BizObject->Tb_Order:");
                sb.Append(GetBizObjectPropertyInfoString(obj, out tempPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = tempPrjPlayId;
                }
            }
            else if (obj.GetType().Equals(typeof(Tb_OrderItem)))
            {
                sb.AppendLine("BizObject->Tb_OrderItem:");
                sb.Append(GetBizObjectPropertyInfoString(obj, out tempPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = tempPrjPlayId;
                }
            }
            else if (obj.GetType().Equals(typeof(DataSet)))
            {
                sb.AppendLine("BizObject->DataSet:");
                // A DataSet is dumped table by table and never contributes a play id.
                sb.Append(GetBizObjectDataSetString(obj));
            }
            else if (obj.GetType().Equals(typeof(UserSession)))
            {
                sb.AppendLine("BizObject->UserSession:");
                // Every nested call overwrites tempPrjPlayId, so only the result of the last call,
                // on UserMenu, can reach prjPlayId. Roles and UserInfo are read directly and must
                // not be null.
                UserSession tempUs = (UserSession)(obj);
                sb.AppendLine("UserSession->SessionId:" + tempUs.SessionId.ToString());
                sb.AppendLine("UserSession->SessionTime:" + tempUs.SessionTime.ToString());
                sb.AppendLine("UserSession->Context:");
                sb.Append(GetBizObjectString(tempUs.Context, out tempPrjPlayId));
                sb.AppendLine();
                sb.AppendLine("UserSession->ProfileToolBarList:");
                sb.Append(GetBizObjectString(tempUs.ProfileToolBarList, out tempPrjPlayId));
                sb.AppendLine();
                sb.Append("UserSession->Roles:");
                foreach (var role in tempUs.Roles)
                {
                    sb.Append(role + ";");
                }
                sb.AppendLine();
                sb.AppendLine("UserSession->Tb_SysFuncPointList:");
                sb.Append(GetBizObjectString(tempUs.Tb_SysFuncPointList, out tempPrjPlayId));
                sb.AppendLine();

                sb.AppendLine("UserSession->UserInfo:");
                sb.Append(GetBizObjectString(tempUs.UserInfo, out tempPrjPlayId));
                sb.AppendLine();

                sb.AppendLine("UserSession->UserInfo->UserListFunc:");
                sb.Append(GetBizObjectString(tempUs.UserInfo.UserListFunc, out tempPrjPlayId));
                sb.AppendLine();
                sb.AppendLine("UserSession->UserInfo->UserListMenu:");
                sb.Append(GetBizObjectString(tempUs.UserInfo.UserListMenu, out tempPrjPlayId));
                sb.AppendLine();

                sb.AppendLine("UserSession->UserMenu:");
                sb.Append(GetBizObjectString(tempUs.UserMenu, out tempPrjPlayId));
                sb.AppendLine();
                if (prjPlayId == "-1")
                {
                    prjPlayId = tempPrjPlayId;
                }
            }
            else
            {
                // Any type not matched above is dumped through its public properties.
                sb.AppendLine("BizObject:Object");
                sb.Append(GetBizObjectPropertyInfoString(obj, out tempPrjPlayId));
                if (prjPlayId == "-1")
                {
                    prjPlayId = tempPrjPlayId;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads every public property through reflection. The id comes from a property named
        /// f_prjplayid in any letter case, but only when its value is not null. Non-null values
        /// print with the short type name. Null values print "Object" with the full type name.
        /// </summary>
        private static string GetBizObjectPropertyInfoString(object obj, out string prjPlayId)
        {
            StringBuilder sb = new StringBuilder();
            prjPlayId = "-1";
            Type type = obj.GetType();

            sb.AppendLine("BizObject->" + type.FullName);
            foreach (PropertyInfo pi in type.GetProperties())
            {
                // GetValue runs each property getter, so a getter that throws ends the dump. In
                // AnalysisLog that exception is caught and logged.
                object objPi = pi.GetValue(obj, null);
                string key = pi.Name;
                if (key.ToLower() == "f_prjplayid" && objPi != null)
                {
                    prjPlayId = objPi.ToString();
                }

                if (objPi != null)
                {
                    sb.AppendLine("BizObject->" + type.Name + "." + key + ":" + objPi.ToString() + "; type:" + pi.PropertyType.Name);
                }
                else
                {
                    sb.AppendLine("BizObject->" + type.Name + "." + key + ":Object; type:" + pi.PropertyType.FullName);
                }
            }

            return sb.ToString();
        }

        private static string GetBizObjectDataSetString(object obj)
        {
            DataSet ds = (DataSet)obj;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                DataTable dt = ds.Tables[i];
                sb.AppendLine("BizObject->DataSet->Tables[" + i.ToString() + "]:" + dt.TableName);

                foreach (DataRow row in dt.Rows)
                {
                    // Rows are numbered by looking up each row's position in the table. Cells are
                    // written as name=value; pairs, and a DBNull cell prints as an empty value.
                    sb.AppendLine("BizObject->DataSet->Tables[" + i.ToString() + "].Rows[" + dt.Rows.IndexOf(row).ToString() + "]:");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        sb.Append(dt.Columns[j].ColumnName + "=" + row[j] + ";");
                    }
                    sb.AppendLine();
                }
            }

            return sb.ToString();
        }

    }
}
