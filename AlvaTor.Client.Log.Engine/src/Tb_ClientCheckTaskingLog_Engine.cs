using System;
using System.Collections.Generic;
using System.Data;
using Ticket.Model;
using Global.Common.Model;

namespace AlvaTor.Client.Log.Engine
{
    /// <summary>
    /// Same gateway wrapper as for the service API log, but for client check task records. Every
    /// request here, reads included, carries ActionId Tb_ClientCheckTaskingLog. Success casts the
    /// reply's BizObject; anything else returns null or 0 and sets msgCode from Error_Code.
    /// Exceptions reach the caller.
    /// </summary>
    public class Tb_ClientCheckTaskingLog_Engine
    {
        #region 通用方式

        ///<summary>
        ///<para>用途：语句查询表记录，以DataSet返回。 </para>
        ///<para>预设参数：</para>
        ///<para>1. parameter： 查询参数字符串，当需要条件查询时，"Key/value"一一对应输入, 否则可传为空字符串。 </para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>记录集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            //Return Value
            bool isSuccess = false;
            // This overload hides the status, so a null DataSet is the only sign of failure.
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询数据集
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {

            // Null unless the reply is Success.
            DataSet objDataSet = null;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                ro_this.BizObject = parameter;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                ro_this.FunctionId = EnumFunctionId.GetDataSet;
                // The string storSeq selects the statement for the shared GetDataSet id.
                ro_this.FunctionIdCode = storSeq;
                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);


                //get the returned value
                enumResult = re_this.EnumResult;
                // Only Success is treated as success. Every other result sets msgCode.
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    objDataSet = (DataSet)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return objDataSet;
        }

        #endregion

        #region Select方式

        ///<summary>
        ///<para>用途： 查询表的全部记录。 </para>
        ///<para>预设参数：</para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ClientCheckTaskingLog> SelectAll()
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // Default statement slot 0 with an empty RequestParameter.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途： 查询表的全部记录。 </para>
        ///<para>预设参数：</para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ClientCheckTaskingLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途： 查询表的全部记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. searchDateTime： 开始时间，在Model里添加DateTime类型的字段"searchDateTime"。 </para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ClientCheckTaskingLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {

            // Null on failure. On success it holds whatever the gateway returned.
            List<Tb_ClientCheckTaskingLog> obj_list = null;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                ro_this.BizObject = parameter;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;

                // Only 0 to 9 are mapped. Any other storSeq sends the request with FunctionId left
                // as a fresh MessageObject has it. A new slot needs both an enum member and a case
                // here.
                switch (storSeq)
                {
                    case 0:
                        ro_this.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        ro_this.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    obj_list = (List<Tb_ClientCheckTaskingLog>)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return obj_list;
        }

        ///<summary>
        ///<para>用途：翻页查询。 </para>
        ///<para>参数：</para>
        ///<para>1、pageIndex：需要显示的页码。 </para>
        ///<para>2、pageSize：每页显示记录数。 </para>
        ///<para>3、parameter：参数。 </para>
        ///<para>4、storSeq：存储过程序列。 </para>
        ///<para>5、totalCount：总记录数。 </para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ClientCheckTaskingLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
           // Status is discarded. totalCount is still filled, and it is 0 on failure.
           return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：翻页查询。 </para>
        ///<para>预设参数：</para>
        ///<para>1、pageIndex：需要显示的页码。 </para>
        ///<para>2、pageSize：每页显示记录数。 </para>
        ///<para>3、parameter：参数。 </para>
        ///<para>4、storSeq：存储过程序列。 </para>
        ///<para>5、totalCount：总记录数。 </para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ClientCheckTaskingLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ClientCheckTaskingLog> obj_list = null;
            // Reset before the try, so failure or an exception leaves the caller with 0.
            totalCount = 0;             //总记录数清零。
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                ro_this.BizObject = parameter;

                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;

                // Paging values are forwarded unchecked. Their base and their limits are set on
                // the receiving side.
                ro_this.PageIndex = pageIndex;
                ro_this.PageSize = pageSize;

                // Uses the SelectList function ids, with the same 0 to 9 range as SelectAll.
                switch (storSeq)
                {
                    case 0:
                        ro_this.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        ro_this.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        ro_this.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        ro_this.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        ro_this.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        ro_this.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        ro_this.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        ro_this.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        ro_this.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        ro_this.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;

                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    obj_list = (List<Tb_ClientCheckTaskingLog>)re_this.BizObject;
                    //得到符合条件的记录总数。
                    totalCount = re_this.TotalCount;            //return in message object
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return obj_list;
        }

        ///<summary>
        ///<para>用途：根据主键返回一条数据。 </para>
        ///<para>参数：</para>
        ///<para>1. primaryKey：主键。 </para>
        ///</summary>
        ///<returns>一个对象</returns>
        public static Tb_ClientCheckTaskingLog GetSingleObject(int f_Id)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            // Short overload. Returns null on failure or when the record is missing.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：根据主键返回一条数据。 </para>
        ///<para>预设参数：</para>
        ///<para>1. primaryKey：主键。 </para>
        ///</summary>
        ///<returns>一个对象</returns>
        public static Tb_ClientCheckTaskingLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {

            Tb_ClientCheckTaskingLog obj = null;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The key is sent as a boxed int.
                ro_this.BizObject = f_Id;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                ro_this.FunctionId = EnumFunctionId.GetSingleObject;

                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    obj = (Tb_ClientCheckTaskingLog)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return obj;
        }

        #endregion

        #region Save-保存方式

        ///<summary>
        ///<para>用途：添加一条（如果已存在就更新）数据记录。 </para>
        ///<para>参数：</para>
        ///<para>1. obj：bean对象。</para>
        ///</summary>
        ///<returns>记录保存数量</returns>
        public static int Save(Tb_ClientCheckTaskingLog obj)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            // Returns 0 on failure, which matches a successful save of no rows.
            return Save(obj, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：添加一条（如果已存在就更新）数据记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. obj：bean对象。</para>
        ///</summary>
        ///<returns>记录保存数量</returns>
        public static int Save(Tb_ClientCheckTaskingLog obj, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                ro_this.BizObject = obj;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                // Insert or update is decided on the receiving side, not here.
                ro_this.FunctionId = EnumFunctionId.Save;

                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    iResult = (int)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return iResult;

        }

        ///<summary>
        ///<para>用途：保存/添加/修改数据操作集都在这一个方法实现，如果集合中实体的FFlag标志为Send_Status.Add是insert操作，如果为Send_Status.Modified是update。 </para>
        ///<para>参数：</para>
        ///<para>1、functionIdCode：功能码（/*--操作类型定义--*/Add:添加，Modified修改，Deleted删除）。</para>
        ///<para>2、obj：Model对象（insert则传入对象，update则传入OldObject 和 NewObject组合的Model对象）。</para>
        ///</summary>
        ///<returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {

            object newObj = null;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;


                ro_this.BizObject = obj;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                ro_this.FunctionId = EnumFunctionId.SaveList;
                // The operation kind is carried in FunctionIdCode, with the fixed id
                // SaveList.
                ro_this.FunctionIdCode = functionIdCode;

                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    newObj = re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return newObj;
        }


        #endregion

        #region Delete-删除方式

        ///<summary>
        ///<para>用途：删除一条或多条记录（strId 是以 "|"分隔主键值约定的，如:primarykey/v1|primarykey/v2|primarykey/v3...）。 </para>
        ///<para>参数：</para>
        ///<para>1. strId： 记录主键值集合。 </para>
        ///</summary>
        ///<param name="strId"></param>
        ///<returns>记录删除数量</returns>
        public static int Delete(string strId)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：删除一条或多条记录（strId 是以 "|"分隔主键值约定的，如:primarykey/v1|primarykey/v2|primarykey/v3...）。 </para>
        ///<para>预设参数：</para>
        ///<para>1. strId： 记录主键值集合。 </para>
        ///</summary>
        ///<returns>记录删除数量</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {

            int iResult = 0;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // Sent unchanged. An empty or null strId is not checked.
                ro_this.BizObject = strId;
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                // The DeleteList id serves one key or many.
                ro_this.FunctionId = EnumFunctionId.Delete;

                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    // The deleted-row count must be a boxed int, or the unboxing throws.
                    iResult = (int)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return iResult;

        }
        ///<summary>
        ///<para>用途：删除一条记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. f_Id： 记录主键值。 </para>
        ///</summary>
        public static int Delete(int f_Id)
        {
            // Wraps a single int key as a string. For example, 7 becomes "7".
            return Delete(f_Id.ToString());
        }

        ///<summary>
        ///<para>用途：删除一条记录。 </para>
        ///<para>参数：</para>
        ///<para>1. f_Id： 记录主键值。 </para>
        ///</summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, with status outputs.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Update-更新方式

        ///<summary>
        ///<para>用途：更新数据表记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. parameter： 更新参数字符串，"Key/value"一一对应输入。</para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>记录更新数量</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            // Short overload. Returns 0 on failure.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
    
        ///<summary>
        ///<para>用途：更新数据表记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. parameter： 更新参数字符串，"Key/value"一一对应输入。</para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>记录更新数量</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;


                ro_this.BizObject = parameter;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ClientCheckTaskingLog;
                // The shared Update id is used, so storSeq decides what runs.
                ro_this.FunctionId = EnumFunctionId.Update;
                ro_this.FunctionIdCode = storSeq;

                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    //save the result entity as result
                    iResult = (int)re_this.BizObject;
                }
                else
                {
                    //Return Value
                    msgCode = re_this.Error_Code;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return iResult;

        }

        #endregion

        #region Other-其它方式

        #region 从DataTable转换为List<>
        ///<summary>
        ///<para>用途：从DataTable转换为List< >。 </para>
        ///<para>预设参数：</para>
        ///<para>1. dt：DataTable。 </para>
        ///</summary>
        ///<returns>转换后的List对象</returns>
        public static List<Tb_ClientCheckTaskingLog> GetListFromDataTable(DataTable dt)
        {
            // An empty table gives an empty list rather than null.
            List<Tb_ClientCheckTaskingLog> olist = new List<Tb_ClientCheckTaskingLog>();

            try
            {
                // A null dt throws. Row order is kept, and each row is read by the
                // Tb_ClientCheckTaskingLog(DataRow) constructor.
                foreach (DataRow dr in dt.Rows)
                {
                    olist.Add(new Tb_ClientCheckTaskingLog(dr));
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            return olist;
        }
        #endregion

        #endregion
    }
}
