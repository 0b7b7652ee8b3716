/*
 * Sends Tb_PrjPlaySeatPicAreaRow operations to a remote gateway and unpacks the replies. The
 * operations are: reading a DataSet, listing all rows, one page, one row by id, saving one or a
 * batch, deleting and updating. A local helper builds entities from a DataTable. Every gateway
 * method builds a new request MessageObject with ActionId Tb_PrjPlaySeatPicAreaRow, calls
 * Ticket.GateWayClient.GateWayClient.Services once and branches on EnumResult. Only a Success
 * answer fills the payload, casting it to the expected type; any other result fills msgCode from
 * Error_Code. Overloads without out parameters call the full ones and discard the status.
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
    /// The class holds no fields, so calls share no state. Every member except the two
    /// GetSingleObject overloads is static.
    /// </summary>
    public class Tb_PrjPlaySeatPicAreaRow_Engine
    {

         /// <summary>
        /// 获取数据表
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals only receive the discarded status; a caller of this overload cannot
            // tell a failure from a null payload.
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
                // Reset first so every non-Success path ends with isSuccess false and msgCode set from
                // Error_Code.
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The RequestParameter is sent unchanged as the payload, null included.
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                mo1.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq goes out as a free string in FunctionIdCode. It is not mapped to a
                // FunctionId the way the int storSeq of SelectAll and SelectList is.
                mo1.FunctionIdCode = storSeq;

                // Exceptions from the gateway call are rethrown by the catch below, so transport
                // failures reach the caller as exceptions and never as isSuccess false.
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    // On Success the payload must be a DataSet, or the cast throws and the exception
                    // propagates.
                    isSuccess = true; ds = (DataSet)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return ds;
        }

      
        /// <summary>
        /// 获得查询对象列表
        /// </summary>

        public static List<Tb_PrjPlaySeatPicAreaRow> SelectAll()
        {
            // Defaults to an empty RequestParameter and storSeq 0, which the switch maps to
            // EnumFunctionId.SelectAll.
            bool isSuccess = false; string msgCode = ""; RequestParameter parameter = new RequestParameter(); int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
       /// <summary>
        /// 获得查询对象列表
        /// </summary>

        public static List<Tb_PrjPlaySeatPicAreaRow> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false; string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获得查询对象列表
        /// </summary>
        public static List<Tb_PrjPlaySeatPicAreaRow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPicAreaRow> lists = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
        
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;
                //返回所有记录（不分页）
                switch (storSeq)
                {
                    // Values 0 to 9 choose SelectAll or SelectAll_1 through SelectAll_9, so
                    // storSeq 7 sends SelectAll_7. A value outside that range hits no case and the
                    // request is sent with FunctionId as the new MessageObject held it.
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
                // A single call with no retry; a non-Success answer only sets msgCode.
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // On Success the payload must be a List of Tb_PrjPlaySeatPicAreaRow, or the cast
                    // throws.
                    isSuccess = true; lists = (List<Tb_PrjPlaySeatPicAreaRow>)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            // A null return can mean failure or a successful reply whose payload is null; check
            // isSuccess to know which.
            return lists;
        }


        /// <summary>
        /// 获得分页查询对象列表
        /// </summary>
 
        public static List<Tb_PrjPlaySeatPicAreaRow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {

             // Even though the status is dropped, totalCount is still passed back to the caller.
             bool isSuccess = false; string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获得分页查询对象列表
        /// </summary>
 
        public static List<Tb_PrjPlaySeatPicAreaRow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPicAreaRow> lists = null;
            // Set before the try so it is 0 whenever the answer is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
       
                mo1.BizObject = parameter;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                // Passed through without range checks; this code makes no assumption about the
                // first page number or a valid size.
                mo1.PageIndex = pageIndex;
                mo1.PageSize = pageSize;

                switch (storSeq)
                {
                    // Maps storSeq the same way as SelectAll, but onto SelectList and SelectList_1
                    // to SelectList_9; storSeq 5 sends SelectList_5. Values outside 0 to 9 leave
                    // FunctionId unchanged.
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
                    isSuccess = true; lists = (List<Tb_PrjPlaySeatPicAreaRow>)mo2.BizObject;
                    // Read only on Success. With pageSize 10 and a TotalCount of 31 the caller can
                    // derive 4 pages; any other result keeps totalCount at 0.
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
        public Tb_PrjPlaySeatPicAreaRow GetSingleObject(int f_Id)
        {
            // GetSingleObject is not static, unlike the rest of the class, so it needs an instance
            // of this engine.
            bool isSuccess = false; string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        public Tb_PrjPlaySeatPicAreaRow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatPicAreaRow model = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The int id is boxed and sent directly as the payload.
                mo1.BizObject = f_Id;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                mo1.FunctionId = EnumFunctionId.GetSingleObject;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // Stays null unless the result is Success.
                    isSuccess = true; model = (Tb_PrjPlaySeatPicAreaRow)mo2.BizObject;

                }
                else { msgCode = mo2.Error_Code; }
            }
            catch (Exception ex) { throw ex; }
            return model;
        }

        /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_PrjPlaySeatPicAreaRow obj)
        {
            bool isSuccess = false; string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
         /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_PrjPlaySeatPicAreaRow obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The entity is sent as the payload as is, with no checks beforehand.
                mo1.BizObject = obj;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                mo1.FunctionId = EnumFunctionId.Save;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // The int result from the gateway; it is 0 on any non-Success result.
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
            // The reply payload is returned without a cast; its type depends on what the gateway
            // sends for functionIdCode. Only the out-parameter form of SaveList exists.
            object result_object = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject mo1 = new MessageObject();
                MessageObject mo2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                mo1.BizObject = obj;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;
                mo1.FunctionId = EnumFunctionId.SaveList;
                // FunctionId stays SaveList; functionIdCode is the only per-call selector and is
                // forwarded untouched.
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
            // Null on any non-Success answer; on Success it is whatever object the gateway
            // returned, which may also be null.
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

                // The id is sent as a string. Both int overloads convert to this form first.
                mo1.BizObject = strId;
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                mo1.FunctionId = EnumFunctionId.Delete;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // The unboxing cast needs a boxed int in the reply. Any other type throws
                    // InvalidCastException, a null throws NullReferenceException, and either
                    // reaches the caller.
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
            // f_Id 7 becomes "7" and is deleted through the string overload, which shares its
            // reply handling.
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
                mo1.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaRow;

                mo1.FunctionId = EnumFunctionId.Update;

                // Every update uses EnumFunctionId.Update. The storSeq string here is the only
                // request field besides the payload that varies.
                mo1.FunctionIdCode = storSeq;
                mo2 = Ticket.GateWayClient.GateWayClient.Services(mo1);
                result = mo2.EnumResult;


                if (result == EnumRequestResult.Success)
                {
                    // Like Save and Delete, this returns the gateway's int unchanged on Success
                    // and 0 on any other result.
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
        public static List<Tb_PrjPlaySeatPicAreaRow> GetListFromDataTable(DataTable dt)
        {
            // Built up front, so a DataTable with no rows returns an empty list, never null.
            List<Tb_PrjPlaySeatPicAreaRow> list = new List<Tb_PrjPlaySeatPicAreaRow>();
            try
            {
                // A null dt throws on this line. Any row that fails to convert aborts the whole
                // conversion, since the catch only rethrows.
                foreach (DataRow row in dt.Rows)
                {
                    // Each DataRow goes through the entity's DataRow constructor, keeping table
                    // order; this runs locally with no gateway call.
                    list.Add(new Tb_PrjPlaySeatPicAreaRow(row));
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
