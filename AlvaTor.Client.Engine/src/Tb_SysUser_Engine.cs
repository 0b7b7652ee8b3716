#region 程序标识
// * 命名空间: AlvaTor.Client.Engine
// * 类  名  : Tb_SysUser_Engine
// * 描  述  : 【业务逻辑类】
//            （包含（增删改查）等方法）
//
// * 备  注  : 请勿删除
#endregion

namespace AlvaTor.Client.Engine
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Data;

    using Ticket.Model;
    using Global.Common.Model;
    using Ticket.GateWayClient;
    using Ticket.ExceptionUtil;

    /// <summary>
    /// 【业务逻辑类】
    /// （包含（增删改查）等方法）
    /// </summary>
    public class Tb_SysUser_Engine
    {
        #region 数据查询 Get ...

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <returns>DataSet 结果集</returns>
        public static DataSet GetDataSet(RequestParameter parameter,
            string storSeq)
        {
            // This overload discards the success flag and error code, so a caller only sees a null
            // DataSet when the gateway reports anything other than Success and cannot learn the
            // reason.
            bool Success = false;
            string msgCode = "";
            return Tb_SysUser_Engine.GetDataSet(parameter, storSeq, out Success, out msgCode);
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>DataSet 结果集</returns>
        public static DataSet GetDataSet(RequestParameter parameter,
            string storSeq,
            out bool isSuccess,
            out string msgCode)
        {
            DataSet result = null;
            try
            {
                // Boolean.FalseString is "False", so this comparison is false and isSuccess starts
                // false. Only the Success branch below sets it to true, and the same pattern opens
                // every full overload in this class.
                isSuccess = Boolean.FalseString.Equals("TryString");

                // msgCode stays empty on success. Only the failure branch fills it from the
                // reply's Error_Code.
                msgCode = "";

                // The request envelope carries four things. BizObject holds the payload, ActionId
                // selects the Tb_SysUser entity, FunctionId selects the operation, and
                // FunctionIdCode passes extra text. callObject is replaced by the gateway's reply
                // before it is read.
                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                msgObject.BizObject = (object)parameter;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq is a string passed straight through as FunctionIdCode. In SelectAll
                // and SelectList an integer storSeq instead picks one of several FunctionId
                // values.
                msgObject.FunctionIdCode = storSeq;

                // The gateway call is synchronous, and its reply's EnumResult decides which branch
                // runs. An exception thrown by the call reaches the catch below and is thrown
                // again to the caller.
                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                // Only EnumRequestResult.Success counts as success. Every other value, including
                // None, takes the failure branch, which leaves result null and copies the error
                // code.
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The cast assumes the service returns a DataSet for GetDataSet; any other
                    // payload type throws InvalidCastException.
                    result = (DataSet)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The catch does not swallow anything. When an exception escapes, the caller never
                // receives the out values, because the method exits by throwing.
                throw ex;
            }
            // result is null unless the Success branch ran.
            return result;
        }

        /// <summary>
        /// 批量查询数据
        /// </summary>
        /// <returns>数据实体集合</returns>
        public static List<Tb_SysUser> SelectAll()
        {
            // The throwaway locals only satisfy the out parameters of the full overload. Their
            // values are never read.
            bool Success = false;
            string msgCode = "";

            // A fresh RequestParameter goes to the gateway with nothing set on it. Together with
            // storSeq 0, this makes the plain SelectAll request.
            RequestParameter parameter = new RequestParameter();
            // Zero selects the plain SelectAll function in the switch of the full
            // overload.
            Int32 storSeq = 0;

            return Tb_SysUser_Engine.SelectAll(parameter, storSeq, out Success, out msgCode);
        }

        /// <summary>
        /// 批量查询数据
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <returns>数据实体集合</returns>
        public static List<Tb_SysUser> SelectAll(RequestParameter parameter,
            Int32 storSeq)
        {
            // This forwards to the full overload and hides the outcome. A null list means the
            // request failed or the reply carried no list.
            bool Success = false;
            string msgCode = "";

            return Tb_SysUser_Engine.SelectAll(parameter, storSeq, out Success, out msgCode);
        }

        /// <summary>
        /// 批量查询数据
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>数据实体集合</returns>
        public static List<Tb_SysUser> SelectAll(RequestParameter parameter,
            Int32 storSeq,
            out bool isSuccess,
            out string msgCode)
        {
            // result stays null on failure, so callers must check for null before iterating.
            List<Tb_SysUser> result = null;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                msgObject.BizObject = (object)parameter;
                msgObject.ActionId = EnumActionId.Tb_SysUser;

                // storSeq 0 through 9 maps one to one onto SelectAll and SelectAll_1 through
                // SelectAll_9, so 3 selects SelectAll_3. Any other value matches no case, and
                // FunctionId keeps whatever value the new MessageObject started with.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                // The request now carries the chosen FunctionId and the caller's parameter. Which
                // query runs is decided by the gateway from these two values.
                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The payload is cast straight to List<Tb_SysUser>. A reply holding another
                    // type throws InvalidCastException, which the catch throws again.
                    result = (List<Tb_SysUser>)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The method returns null on failure and the reply's list on success.
            return result;
        }

        /// <summary>
        /// 查询列表数据（分页）
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">一页大小</param>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <param name="totalCount">仅输出当前条件查询的数据总个数</param>
        /// <returns>数据实体集合</returns>
        public static List<Tb_SysUser> SelectList(int pageIndex,
            int pageSize,
            RequestParameter parameter,
            Int32 storSeq,
            out int totalCount)
        {
            // This forwards pageIndex, pageSize and storSeq unchanged. Only totalCount reaches the
            // caller, and the success flag and error code are dropped.
            bool Success = false;
            string msgCode = "";

            return Tb_SysUser_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out Success, out msgCode);
        }

        /// <summary>
        /// 查询列表数据（分页）
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">一页大小</param>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <param name="totalCount">仅输出当前条件查询的数据总个数</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>数据实体集合</returns>
        public static List<Tb_SysUser> SelectList(int pageIndex,
            int pageSize,
            RequestParameter parameter,
            Int32 storSeq,
            out int totalCount,
            out bool isSuccess,
            out string msgCode)
        {
            List<Tb_SysUser> result = null;
            // totalCount is assigned before the try because the failure branch never sets it.
            // Without this line the out parameter could be left unassigned on a normal return, and
            // failures report 0.
            totalCount = 0;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                msgObject.BizObject = (object)parameter;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                // pageIndex and pageSize are copied onto the envelope without any range check.
                // Whether pages start at 0 or 1 is left to whatever serves the request.
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;

                // This uses the same 0 to 9 mapping as SelectAll, but onto SelectList through
                // SelectList_9. For example, 0 gives SelectList and 9 gives SelectList_9, while
                // values outside 0 to 9 set no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    result = (List<Tb_SysUser>)callObject.BizObject;
                    // TotalCount is taken from the reply rather than from the list. It can
                    // therefore exceed the number of returned items; for example, 45 matches with
                    // pageSize 20 give a list of at most 20 and a totalCount of 45.
                    totalCount = callObject.TotalCount;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键查询实体类
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <returns>实体对象，若查询失败返回NULL</returns>
        public static Tb_SysUser GetSingleObject(int f_Id)
        {
            // This forwards to the full overload and keeps only the entity. A failed lookup shows
            // up as null.
            bool Success = false;
            string msgCode = "";
            return Tb_SysUser_Engine.GetSingleObject(f_Id, out Success, out msgCode);
        }

        /// <summary>
        /// 根据主键查询实体类
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>实体对象，若查询失败返回NULL</returns>
        public static Tb_SysUser GetSingleObject(int f_Id,
            out bool isSuccess,
            out string msgCode)
        {
            // The method returns null unless the gateway reports Success.
            Tb_SysUser result = null;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                // The key is boxed as a bare int; the service must expect an int payload for
                // GetSingleObject.
                msgObject.BizObject = (object)f_Id;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.GetSingleObject;

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The payload must be a Tb_SysUser. Any other type throws InvalidCastException
                    // and is thrown again by the catch.
                    result = (Tb_SysUser)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region 数据保存 Save ...

        /// <summary>
        /// 保存实体到数据源（支持自动增长列）
        /// （新增或者更新数据）
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>自动增长列值，主要用于返回新增数据对应的编号</returns>
        public static int Save(Tb_SysUser obj)
        {
            // This forwards to the full overload. On failure it returns 0, which the caller cannot
            // tell apart from a reply of 0.
            bool Success = false;
            string msgCode = "";
            return Tb_SysUser_Engine.Save(obj,out Success,out msgCode);
        }

        /// <summary>
        /// 保存实体到数据源（支持自动增长列）
        /// （新增或者更新数据）
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>自动增长列值，主要用于返回新增数据对应的编号</returns>
        public static int Save(Tb_SysUser obj, out bool isSuccess, out string msgCode)
        {
            // result stays 0 unless the request succeeds.
            int result = 0;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                // The whole entity goes as the payload. Whether it is inserted or updated is
                // decided by the gateway side; this method only sends the Save function.
                msgObject.BizObject = (object)obj;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.Save;

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // Unboxing with (int) requires the payload to be a boxed int exactly. A boxed
                    // long or another numeric type throws InvalidCastException even if its value
                    // would fit.
                    result = (int)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 保存实体列表到数据源
        /// </summary>
        /// <param name="obj">数据实体泛型（传入集合）</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>处理此次更新数据操作影响的行数</returns>
        public static Object SaveList(Object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // SaveList takes and returns plain Object, so the caller chooses the payload shape and
            // must cast the reply itself. On failure null is returned.
            Object result = null;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is passed through unchanged. This lets one SaveList function id
                // cover several server-side variants.
                msgObject.FunctionIdCode = functionIdCode;

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The reply payload is returned without a cast, so no InvalidCastException can
                    // happen here, unlike in Save.
                    result = callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 数据修改 Update ...


        /// <summary>
        /// 根据主键删除垃圾数据
        /// </summary>
        /// <param name="strId">id字符串（以逗号分割）</param>
        /// <returns>需要删除垃圾数据的个数</returns>
        public static int Delete(string strId)
        {
            // This forwards to the full overload and drops the outcome. A failed delete returns 0.
            bool Success = false;
            string msgCode = "";
            return Tb_SysUser_Engine.Delete(strId, out Success, out msgCode);
        }

        /// <summary>
        /// 根据主键删除垃圾数据
        /// </summary>
        /// <param name="strId">id字符串（以逗号分割）</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>需要删除垃圾数据的个数</returns>
        public static int Delete(string strId,
            out bool isSuccess,
            out string msgCode)
        {
            // result stays 0 on failure.
            int result = 0;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                // The id text is sent as one string. Splitting it, for example "3,7,9" into three
                // ids, is left to the receiving side and is not done here.
                msgObject.BizObject = (object)strId;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.Delete;

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The count is unboxed as an int, so the reply payload must be a boxed int.
                    result = (int)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除垃圾数据
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <returns>需要删除垃圾数据的个数</returns>
        public static int Delete(int f_Id)
        {
            // The integer id becomes its decimal text, so 42 becomes "42". It then takes exactly
            // the same request path as a one-id string delete.
            string ids = f_Id.ToString();
            return Tb_SysUser_Engine.Delete(ids);
        }

        /// <summary>
        /// 根据主键删除垃圾数据
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>需要删除垃圾数据的个数</returns>
        public static int Delete(int f_Id,
            out bool isSuccess,
            out string msgCode)
        {
            // The out parameters are handed straight to the string overload, so the caller sees
            // that overload's flag and code unchanged.
            string ids = f_Id.ToString();
            return Tb_SysUser_Engine.Delete(ids, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新数据表数据（修改指定条件的实体列）
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数</param>
        /// <returns>处理此次更新数据操作影响的行数</returns>
        public static Int32 Update(RequestParameter parameter, string storSeq)
        {
            // This forwards to the full overload. A failed update returns 0, the same as an update
            // that changed no rows.
            bool Success = false;
            string msgCode = "";
            return Tb_SysUser_Engine.Update(parameter, storSeq, out Success, out msgCode);
        }

        /// <summary>
        /// 更新数据表数据（修改指定条件的实体列）
        /// </summary>
        /// <param name="parameter">存储过程参数</param>
        /// <param name="storSeq">存储过程参数 </param>
        /// <param name="isSuccess">请求操作是否成功</param>
        /// <param name="msgCode">请求结果状态码</param>
        /// <returns>处理此次更新数据操作影响的行数</returns>
        public static Int32 Update(RequestParameter parameter,
            string storSeq,
            out bool isSuccess,
            out string msgCode)
        {
            // result stays 0 unless the request succeeds.
            int result = 0;
            try
            {
                isSuccess = Boolean.FalseString.Equals("TryString");

                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject callObject = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                #region GateWay通信
                msgObject.BizObject = (object)parameter;
                msgObject.ActionId = EnumActionId.Tb_SysUser;
                msgObject.FunctionId = EnumFunctionId.Update;
                // The string storSeq is passed as FunctionIdCode, as in GetDataSet. It selects
                // which update runs, while FunctionId stays Update.
                msgObject.FunctionIdCode = storSeq;

                callObject = GateWayClient.Services(msgObject);
                requestResult = callObject.EnumResult;
                #endregion

                #region 返回值处理
                if (EnumRequestResult.Success == requestResult)
                {   //成功
                    isSuccess = true;
                    // The payload is unboxed as an int. A payload that is not a boxed int throws
                    // InvalidCastException.
                    result = (int)callObject.BizObject;
                }
                else
                {   //失败
                    msgCode = callObject.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region 公用方法 public method

        /// <summary>
        /// 把查询的DataTabel结果集转化为Model对象
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>实体集合</returns>
        public static List<Tb_SysUser> GetListFromDataTable(DataTable dt)
        {
            // An empty table yields an empty list, never null. A null dt throws when dt.Rows is
            // read, and the catch throws it again.
            List<Tb_SysUser> returnValue = new List<Tb_SysUser>();
            try
            {
                foreach (DataRow item in dt.Rows)
                {
                    // Each row becomes one entity through the Tb_SysUser DataRow constructor, in
                    // the table's row order. An exception from that constructor stops the loop and
                    // discards the list.
                    returnValue.Add(new Tb_SysUser(item));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return returnValue;
        }

        /// <summary>
        /// 生成指定用户的XML配置文件
        /// </summary>
        /// <param name="xmlFileName">xml文件名</param>
        /// <param name="obj">用户指定</param>
        /// <param name="configParameterList">配置参数列表</param>
        /// <param name="outMsg">输出操作信息</param>
        /// <returns>是否成功生成xml文件</returns>
        public static bool GetUserXmlConfig(string xmlFileName, Tb_SysUser obj, List<Tb_SysBaseCode> configParameterList, out string outMsg)
        {
            // outMsg starts as the success text. Only the catch replaces it.
            outMsg = "导出成功";
            bool result = false;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The document is built before the old file is touched. If building fails, for
                // example on a null list, any existing file stays in place.
                xmlDoc = GetUserXmlConfig(obj, configParameterList);
                if (File.Exists(xmlFileName))
                {
                    // Attributes are reset to Normal first because File.Delete fails on a
                    // read-only file. Deleting first lets Save write a fresh file at that path.
                    File.SetAttributes(xmlFileName, FileAttributes.Normal);
                    File.Delete(xmlFileName);
                }
                // The file is written here. A missing folder or locked file throws and is reported
                // through the catch.
                xmlDoc.Save(xmlFileName);
                result = true;
            }
            catch (Exception ex)
            {
                // Errors here do not propagate. The caller gets false and a message made of the
                // failure prefix plus the exception's own message, and a file deleted earlier is
                // not restored.
                result = false;
                outMsg = "导出失败：" + ex.Message;
            }
            return result;
        }
        /// <summary>
        /// 根据用户和参数列表生成XmlDocument对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="configParameterList"></param>
        /// <returns></returns>
        public static XmlDocument GetUserXmlConfig(Tb_SysUser obj, List<Tb_SysBaseCode> configParameterList)
        {
            // The document has a single element named "root". Each config entry adds one child to
            // it, in the order of configParameterList.
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement RootNode = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(RootNode);
            foreach (Tb_SysBaseCode item in configParameterList)
            {
                // The child's element name is the trimmed F_CodeMark, so the code mark must be a
                // legal XML name. Otherwise CreateElement throws XmlException, which the
                // file-writing overload turns into false.
                XmlElement node = xmlDoc.CreateElement(item.F_CodeMark.Trim());
                XmlAttribute nodeAttrName = xmlDoc.CreateAttribute("name");
                // The trimmed F_Name becomes the name attribute. For an entry with code mark "
                // Account" and name "User", this gives an element Account with name="User".
                nodeAttrName.InnerText = item.F_Name.Trim();
                node.Attributes.Append(nodeAttrName);
                string nodeValue = "";
                // Matching trims and lower-cases the code mark, so "Account " and "ACCOUNT" both
                // pick the user name. The element itself keeps the original casing.
                switch (item.F_CodeMark.Trim().ToLower())
                {
                    case "account":
                        // The next six cases copy fields of obj, so obj must not be null when any
                        // of these code marks appears. Otherwise reading the field throws
                        // NullReferenceException.
                        nodeValue = obj.F_UserName;
                        break;
                    case "organ":
                        // The organ id is the only value converted to text here, using ToString on
                        // F_OrganId.
                        nodeValue = obj.F_OrganId.ToString();
                        break;
                    case "threedeskey":
                        nodeValue = obj.F_3desKey;
                        break;
                    case "accesskey":
                        nodeValue = obj.F_AccessKey;
                        break;
                    case "license":
                        nodeValue = obj.F_AppID;
                        break;
                    case "version":
                        nodeValue = obj.F_ApiVer;
                        break;
                    default:
                        // Any code mark not listed above takes its value from the entry's own
                        // trimmed F_Desc rather than from the user.
                        nodeValue = item.F_Desc.Trim();
                        break;
                }
                // Every child gets exactly two attributes: name first, then value.
                XmlAttribute nodeAttrValue = xmlDoc.CreateAttribute("value");
                nodeAttrValue.InnerText = nodeValue;
                node.Attributes.Append(nodeAttrValue);
                RootNode.AppendChild(node);
            }
            // The document is returned in memory only. Saving it to disk is done by the overload
            // that takes a file name.
            return xmlDoc;
        }
        #endregion
    }
}
