/*
 * Reads and writes Tb_SysRoleInFunc data through the gateway rather than a local database. Each
 * remote method builds a MessageObject with ActionId Tb_SysRoleInFunc, a FunctionId for the
 * operation and its input in BizObject, then passes it to GateWayClient.Services. A Success result
 * sets isSuccess and casts the reply's BizObject to the return type. Any other result copies
 * Error_Code into msgCode and returns null or 0. Each shorter overload declares throwaway out
 * variables and delegates to the full one, so its caller cannot tell a failed call from an empty
 * result. The class keeps no state, so calls need no order, and GetListFromDataTable alone works
 * locally, turning table rows into entities.
 */
using System;
using System.Collections.Generic;
using Ticket.Model;
using System.Data;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// 数据访问类:工作流-角色节点关系表
    /// </summary>
    public class Tb_SysRoleInFunc_Engine
    {
        #region DataSet相关的方法
        /// <summary>
        /// DataSet直接数据绑定
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <returns>返回服务器端的操作状态</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These outputs are discarded, so a caller of this overload sees only null on failure,
            // the same value a successful reply with a null payload would give.
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// DataSet直接数据绑定
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is the failure value the
            // caller receives.
            DataSet backObj = null;
            try
            {
                // The out values start as a failure state and are changed only by the reply below;
                // isSuccess turns true only after a Success result.
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                // This placeholder is replaced by the gateway's reply before it is read, so its
                // initial contents never matter.
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which map an int to a FunctionId, this method
                // passes storSeq through unchanged as FunctionIdCode text while FunctionId stays
                // fixed at GetDataSet; the gateway chooses the query from that code.
                request.FunctionIdCode = storSeq;

                // A single synchronous round trip; an exception thrown here goes to the catch
                // below and is rethrown, so transport errors reach the caller as exceptions rather
                // than as isSuccess false.
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                // Only Success counts; None or any other result falls to the error branch.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException if the payload is another type, while a
                    // null payload yields null with isSuccess still true.
                    backObj = (DataSet)response.BizObject;
                }
                else
                {
                    // msgCode receives whatever code the gateway reported, which may itself be
                    // null or empty.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The exception propagates to the caller, so the out values assigned above are
                // never observed in that case.
                throw ex;
            }
            return backObj;

        }
        #endregion
        #region 最普通的查询方法
        /// <summary>
        /// 查询返回List&gt;T&lt;
        /// </summary>
        /// <returns>返回数据实体对象列表集合</returns>
        public static List<Tb_SysRoleInFunc> SelectAll()
        {
            bool isSuccess;
            string msgCode;
            // An empty parameter object with storSeq 0 selects the plain SelectAll function
            // through the switch in the full overload.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 查询返回List&gt;T&lt;
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <returns>返回数据实体对象列表集合</returns>
        public static List<Tb_SysRoleInFunc> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 查询返回List&gt;T&lt;
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据实体对象列表集合</returns>
        public static List<Tb_SysRoleInFunc> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure, whereas a successful query that finds nothing depends on what the
            // server puts in the payload.
            List<Tb_SysRoleInFunc> backObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                // storSeq chooses one of ten FunctionIds: 0 maps to SelectAll and each n from 1 to
                // 9 maps to SelectAll_n, so storSeq 3 sends SelectAll_3. A value outside 0 to 9
                // matches no case, so no FunctionId is assigned before the request is sent.
                switch (storSeq)
                {
                    case 0:
                        //根据角色编号查询角色关联功能列表信息(Id,FormId,IsMatchObject)
                        request.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        //根据用户编号查询用户关联角色功能列表(Id,FormId,IsMatchObject)
                        request.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        //根据角色编号查询角色功能授权项信息(实例:FunctionId,PermissionPointIds)
                        request.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        //根据用户编号查询用户功能授权项信息(实例:FunctionId,PermissionPointIds)
                        request.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        //根据功能编号查询角色功能授权项信息(实例:FunctionId,PermissionPointIds)
                        request.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        //查询分配多个角色对于用户的授权值
                        request.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    // Cases 6 to 9 follow the same mapping but give no description of the query
                    // they select.
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectAll_9;
                        break;

                }

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the payload must be a List of Tb_SysRoleInFunc, or the cast
                    // throws and the catch rethrows.
                    backObj = (List<Tb_SysRoleInFunc>)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;

        }
        #endregion


        #region 分页查询方法
        /// <summary>
        /// 多条件分页查询
        /// </summary>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">总行数</param>
        /// <returns>返回数据实体对象列表集合</returns>
        public static List<Tb_SysRoleInFunc> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
            // Only totalCount is exposed by this overload; the success flag and error code are
            // dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 多条件分页查询
        /// </summary>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">总行数</param>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据实体对象列表集合</returns>
        public static List<Tb_SysRoleInFunc> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysRoleInFunc> backObj = null;
            // totalCount is zeroed before the try so it reads 0 on any non-Success result and is
            // overwritten only from a Success reply.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                // Paging values are passed through unchecked, so whether pageIndex counts from 0
                // or 1 and how a zero or negative pageSize is treated are left to the server.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                // Same mapping as SelectAll: 0 selects SelectList and each n from 1 to 9 selects
                // SelectList_n, so storSeq 2 sends SelectList_2; any other value assigns no
                // FunctionId.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectList_9;
                        break;

                }
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    backObj = (List<Tb_SysRoleInFunc>)response.BizObject;
                    // totalCount is the total row count and backObj holds one page, so 45 rows
                    // with pageSize 20 means 3 pages, the last holding 5 rows.
                    totalCount = response.TotalCount;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;


        }
        #endregion

        #region 查询单个对象,T方法
        /// <summary>
        /// 查询单个对象,T方法
        /// </summary>
        /// <param name="f_Id">关联标识</param>
        /// <returns>返回数据实体</returns>
        public static Tb_SysRoleInFunc GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
            // Status outputs are dropped, so null here can mean either a failed call or a null
            // payload.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询单个对象, T方法
        /// </summary>
        /// <param name="f_Id">关联标识</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据实体</returns>
        public static Tb_SysRoleInFunc GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysRoleInFunc backObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                // The key goes as a boxed int directly in BizObject, not wrapped in a
                // RequestParameter as in the query methods.
                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.GetSingleObject;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload gives null with isSuccess true; a payload of another type
                    // throws InvalidCastException.
                    backObj = (Tb_SysRoleInFunc)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;

        }
        #endregion

        #region 保存方法
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="Tb_SysRoleInFunc">数据实体</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Save(Tb_SysRoleInFunc obj)
        {
            bool isSuccess;
            string msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="Tb_SysRoleInFunc">数据实体</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Save(Tb_SysRoleInFunc obj, out bool isSuccess, out string msgCode)
        {
            // 0 is returned on failure, so it cannot be told apart from a successful save that
            // affected no rows unless isSuccess is checked.
            int backObj = 0; ;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.Save;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int throws NullReferenceException for a null payload and
                    // InvalidCastException for any other boxed type such as a long; either is
                    // rethrown by the catch.
                    backObj = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;
        }

        /// <summary>
        /// 批保存方法
        /// </summary>
        /// <param name="Tb_SysRoleInFunc">数据实体</param>
        /// <param name="functionIdCode">批保存方法</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据库受影响行数</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The payload is returned uncast, so the caller must know which type matches the
            // functionIdCode it sent.
            object backObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                // Any object is accepted as the batch, and the gateway interprets it according to
                // functionIdCode.
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.SaveList;
                // FunctionId is fixed at SaveList, and functionIdCode chooses the batch operation,
                // the same text-code scheme GetDataSet and Update use.
                request.FunctionIdCode = functionIdCode;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    backObj = response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;
        }

        #endregion
        #region 根据关键词删除指定的记录
        /// <summary>
        ///  根据关键词删除指定的记录
        /// </summary>
        /// <param name="strWhere">关键词</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess;
            string msgCode;
            // Returns 0 on failure with no way for this caller to see the error code.
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        ///  根据关键词删除指定的记录
        /// </summary>
        /// <param name="strId">关键词</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int backObj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                // The key string is sent as given; its expected format is decided on the server
                // side.
                request.BizObject = strId;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.Delete;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the affected-row count, with the same exception behaviour as Save
                    // for a null or non-int payload.
                    backObj = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;

        }
        #endregion
        #region 根据标识Id删除一条数据
        /// <summary>
        /// 根据标识Id删除一条数据
        /// </summary>
        /// <param name="f_Id">关联标识</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Delete(int f_Id)
        {
            // Integer keys reuse the string overload, so both send the same request, and 42 is
            // sent as "42".
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 根据标识Id删除一条数据
        /// </summary>
        /// <param name="f_Id">关联标识</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, keeping the status outputs for the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 更新方法
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess;
            string msgCode;
            // Status outputs are discarded, so 0 here covers both failure and an update that
            // changed no rows.
            return Update(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="parameter">装配请求参数对象</param>
        /// <param name="storSeq">存储序号</param>
        /// <param name="isSuccess">操作执行状态返回值：true成功；false失败</param>
        /// <param name="msgCode">操作是否成功的错误码返回值</param>
        /// <returns>返回数据库受影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int backObj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInFunc;
                request.FunctionId = EnumFunctionId.Update;
                // storSeq is sent as FunctionIdCode text to choose the update on the server, while
                // FunctionId stays fixed at Update.
                request.FunctionIdCode = storSeq;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = response.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed int row count, otherwise unboxing throws and the
                    // catch rethrows.
                    backObj = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;

        }
        #endregion
        /// <summary>
        /// 下面为比较占cpu,数据类型转换,生成省去
        /// </summary>
        /// <param name="dt">数据表中的数据源</param>
        /// <returns>返回转换的实体列表</returns>
        public static List<Tb_SysRoleInFunc> GetListFromDataTable(DataTable dt)
        {
            // Starts as an empty list, so an empty table yields an empty list rather than null.
            List<Tb_SysRoleInFunc> ibackObj = new List<Tb_SysRoleInFunc>();
            try
            {
                // A null table throws NullReferenceException at dt.Rows, which the catch rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes through the entity's DataRow constructor, one entity per row
                    // in table order; if that constructor throws, the loop stops and the partly
                    // built list is discarded.
                    ibackObj.Add(new Tb_SysRoleInFunc(dr));
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so no partial result is returned on error.
                throw ex;
            }
            return ibackObj;
        }
    }
}
