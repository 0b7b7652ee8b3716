/*
 * Wraps every remote operation on Tb_PrjPlayOrganRef records for the client: reading a DataSet,
 * listing all rows, reading one page, fetching one row by id, saving one or a batch, deleting and
 * updating. A local helper also turns a DataTable into entities. Each call fills a fresh request
 * MessageObject and hands it to Ticket.GateWayClient.GateWayClient.Services. It then reads
 * EnumResult, the payload, Error_Code and, for paging, TotalCount from the reply. The shorter
 * overloads forward to the ones with out parameters and drop the status, so a caller that must
 * tell an empty answer from a failure needs the longer form. No fields are kept, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

using Global.Common.Model;
using PrjPlay.Model;
using PrjPlay.Utils;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Each public method sends one MessageObject through the gateway with ActionId fixed to
    /// Tb_PrjPlayOrganRef and the operation chosen by FunctionId. Each returns the gateway's
    /// BizObject, cast to the expected type only when EnumResult is Success.
    /// </summary>
    public class Tb_PrjPlayOrganRef_Engine
    {

         /// <summary>
        /// 获取数据表
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals exist only to satisfy the out parameters; the status they receive is
            // thrown away, so a null return is all this caller sees of a failure.
            bool isSuccess = false; string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 获取数据表
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // The out values are reset first so that every non-Success path reports isSuccess
                // false, with msgCode holding only the gateway's Error_Code.
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The whole RequestParameter becomes the payload and is forwarded as is, including
                // null.
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                mo1.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is not checked or mapped here. Unlike SelectAll and SelectList, where an
                // int picks the FunctionId, this string is passed through unchanged as
                // FunctionIdCode.
                mo1.FunctionIdCode = storSeq;

                // Anything Services throws leaves through the catch and reaches the caller as an
                // exception rather than as isSuccess false.
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    // On Success the payload must be a DataSet, or the cast throws
                    // InvalidCastException. That exception reaches the caller through the catch
                    // below.
                    isSuccess = true; ds = (DataSet)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            // Stays null whenever the result is not Success.
            return ds;
        }

      
        /// <summary>
        /// 获得查询对象列表
        /// </summary>

        public static List<Tb_PrjPlayOrganRef> SelectAll()
        {
            // With no arguments, an empty RequestParameter and storSeq 0 are used, which the
            // switch below maps to plain EnumFunctionId.SelectAll.
            bool isSuccess = false; string msgCode = ""; RequestParameter parameter = new RequestParameter(); int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
       /// <summary>
        /// 获得查询对象列表
        /// </summary>

        public static List<Tb_PrjPlayOrganRef> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false; string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获得查询对象列表
        /// </summary>
        public static List<Tb_PrjPlayOrganRef> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayOrganRef> lists = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
        
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;
                //返回所有记录（不分页）
                switch (storSeq)
                {
                    // storSeq picks the query variant: 0 maps to SelectAll and 1 to 9 map to
                    // SelectAll_1 to SelectAll_9, so storSeq 4 sends SelectAll_4. Any other value
                    // matches no case, so FunctionId keeps whatever the new MessageObject held,
                    // and the request is still sent.
                    case 0:
                        mo1.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        mo1.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        mo1.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        mo1.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        mo1.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        mo1.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        mo1.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        mo1.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        mo1.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        mo1.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // One request per call; a non-Success answer is reported, not retried.
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // On Success the payload must be exactly a List of Tb_PrjPlayOrganRef, or the cast
                    // throws.
                    isSuccess = true; lists = (List<Tb_PrjPlayOrganRef>)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            // Null both when the gateway does not answer Success and when it succeeds with a null
            // payload, since casting null to the list type yields null; only isSuccess tells the
            // two apart.
            return lists;
        }


        /// <summary>
        /// 获得分页查询对象列表
        /// </summary>
 
        public static List<Tb_PrjPlayOrganRef> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {

             // The status is discarded here, but totalCount still reaches the caller through its
             // own out parameter.
             bool isSuccess = false; string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获得分页查询对象列表
        /// </summary>
 
        public static List<Tb_PrjPlayOrganRef> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayOrganRef> lists = null;
            // totalCount is set before the try so that it reads 0 whenever the gateway does not
            // answer Success.
            totalCount = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
       
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                // The page values are forwarded unchecked. Nothing here fixes whether pages count
                // from 0 or 1, or rejects a zero or negative size.
                mo1.PageIndex = pageIndex;
                mo1.PageSize = pageSize;

                switch (storSeq)
                {
                    // Same mapping as SelectAll: 0 gives SelectList and 1 to 9 give SelectList_1
                    // to SelectList_9, so storSeq 2 sends SelectList_2. Other values leave
                    // FunctionId as the new MessageObject had it.
                    case 0:
                        mo1.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        mo1.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        mo1.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        mo1.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        mo1.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        mo1.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        mo1.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        mo1.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        mo1.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        mo1.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true; lists = (List<Tb_PrjPlayOrganRef>)mo2.BizObject;
                    // TotalCount is copied only on Success. For example, with pageSize 20 and
                    // totalCount 45 a caller can derive 3 pages; on failure totalCount stays 0.
                    totalCount = mo2.TotalCount;
                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return lists;
        }

        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        public Tb_PrjPlayOrganRef GetSingleObject(int f_Id)
        {
            // Unlike the other members, both GetSingleObject overloads are instance methods, so a
            // caller needs an engine instance to use them.
            bool isSuccess = false; string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        public Tb_PrjPlayOrganRef GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayOrganRef model = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The id is boxed and sent as the payload itself, not wrapped in a
                // RequestParameter.
                mo1.BizObject = f_Id;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                mo1.FunctionId = EnumFunctionId.GetSingleObject;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // Returns null when the result is not Success.
                    isSuccess = true; model = (Tb_PrjPlayOrganRef)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return model;
        }

        /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_PrjPlayOrganRef obj)
        {
            bool isSuccess = false; string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
         /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_PrjPlayOrganRef obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The entity itself is the payload; nothing about it is checked before sending.
                mo1.BizObject = obj;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                mo1.FunctionId = EnumFunctionId.Save;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // The gateway's int result is returned as is; it is 0 whenever the result is
                    // not Success.
                    isSuccess = true; num = (int)mo2.BizObject;
                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return num;
        }
      
         /// <summary>
        /// 保存list
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // SaveList returns the reply payload without a cast, so the caller must know what type
            // comes back for a given functionIdCode. It has no overload without out parameters.
            object result_object = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                mo1.BizObject = obj;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;
                mo1.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged. FunctionId is always SaveList, whatever
                // this code holds.
                mo1.FunctionIdCode = functionIdCode;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result_object = mo2.BizObject;
                }
                else { msgCode = mo2.Error_Code; }

            }
            catch (Exception ex) { throw ex; }
            return result_object;
        }


         /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false; string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
         /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The id always travels as a string; the int overloads below convert first, so
                // both forms reach the gateway the same way.
                mo1.BizObject = strId;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                mo1.FunctionId = EnumFunctionId.Delete;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // The (int) cast unboxes, so the payload must be a boxed int exactly. A boxed
                    // long throws InvalidCastException and a null throws NullReferenceException;
                    // either leaves through the catch.
                    isSuccess = true; num = (int)mo2.BizObject;
                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return num;
        }
         /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(int f_Id)
        {
            // For example, f_Id 42 becomes "42" and takes the string path, so the reply handling
            // is shared.
            return Delete(f_Id.ToString());
        }
          /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false; string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 修改
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlayOrganRef;

                mo1.FunctionId = EnumFunctionId.Update;

                // The FunctionId is always Update, so this storSeq string is the only request
                // field besides the payload that differs between calls.
                mo1.FunctionIdCode = storSeq;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true; num = (int)mo2.BizObject;
                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return num;
        }



        /// <summary>
        /// 从数据表中获取对象
        /// </summary>
        public static List<Tb_PrjPlayOrganRef> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty DataTable gives an empty list
            // rather than the null the gateway methods return.
            List<Tb_PrjPlayOrganRef> list = new List<Tb_PrjPlayOrganRef>();
            try
            {
                // A null dt throws here. An exception from a row constructor also stops the loop,
                // and the partly filled list is dropped when the exception is rethrown.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row is mapped by the entity's DataRow constructor, in table order,
                    // without any gateway call.
                    list.Add(new Tb_PrjPlayOrganRef(row));
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return list;
        }



    }
}
