using System;
using System.Collections.Generic;
using System.Data;
using Ticket.Model;
using Global.Common.Model;

namespace AlvaTor.Client.Log.Engine
{
    /// <summary>
    /// Static gateway wrapper for the service API log records. Every call builds one request
    /// MessageObject with ActionId Tb_ServiceApiLog, sends it through GateWayClient.Services, and reads
    /// EnumResult from the reply. On Success the reply's BizObject is cast to the method's return
    /// type. On any other result the method returns null or 0, and the out msgCode holds the
    /// reply's Error_Code. Exceptions from the gateway or from a cast are not handled here; they
    /// reach the caller.
    /// </summary>
    public class Tb_ServiceApiLog_Engine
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
            // This overload drops isSuccess and msgCode, so a null return is the only sign of
            // failure. A successful call that returns no DataSet also gives null.
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：语句查询表记录，以DataSet返回。 </para>
        ///<para>预设参数：</para>
        ///<para>1. parameter： 查询参数字符串，当需要条件查询时，"Key/value"一一对应输入, 否则可传为空字符串。 </para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>记录集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {

            // This stays null unless the gateway reports Success, so callers must check for null
            // before reading tables.
            DataSet objDataSet = null;
            try
            {
                //Return Value
                isSuccess = false;
                // Out values are reset first, so a failed call never carries over a code from an
                // earlier call. On failure the code comes only from the reply's Error_Code.
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                ro_this.BizObject = parameter;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
                // GetDataSet is a shared function id, not tied to this table. The statement
                // to run is chosen by the string storSeq passed in FunctionIdCode.
                ro_this.FunctionId = EnumFunctionId.GetDataSet;
                ro_this.FunctionIdCode = storSeq;

                //Send Request
                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                //get the returned value
                enumResult = re_this.EnumResult;
                // Any result other than Success counts as failure. That includes any further
                // values EnumRequestResult may have, not only Failure.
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
        public static List<Tb_ServiceApiLog> SelectAll()
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // Statement slot 0 is the default, used with an empty RequestParameter.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：查询表的全部记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. searchDateTime： 开始时间，在Model里添加DateTime类型的字段"searchDateTime"。 </para>
        ///<para>2. storSeq ： 存储过程序列。 </para>
        ///</summary>
        ///<returns>查询结果集</returns>
        public static List<Tb_ServiceApiLog> SelectAll(RequestParameter parameter, int storSeq)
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
        public static List<Tb_ServiceApiLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {

            // Stays null on failure. On success it is whatever list the gateway sent, which may
            // itself be null or empty.
            List<Tb_ServiceApiLog> obj_list = null;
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
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;

                // Only storSeq values 0 to 9 map to a function id. Any other value leaves
                // FunctionId as a fresh MessageObject has it, and the request is still sent.
                // Adding a slot needs a matching EnumFunctionId member and a new case here.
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
                    obj_list = (List<Tb_ServiceApiLog>)re_this.BizObject;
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
            // Returns null on failure. Callers using the short overloads cannot tell that apart
            // from a successful null payload.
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
        public static List<Tb_ServiceApiLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
           // This overload discards isSuccess and msgCode. totalCount is still set, and it is 0 on
           // failure.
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
        public static List<Tb_ServiceApiLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiLog> obj_list = null;
            // Cleared before the try, so the caller sees 0 whenever the request fails or the
            // gateway throws.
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
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;

                // Page number and size go to the gateway unchanged. Range checks, and whether the
                // first page is 0 or 1, are left to the receiving side.
                ro_this.PageIndex = pageIndex;
                ro_this.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll, but using the SelectList function ids. Values
                // outside 0 to 9 leave FunctionId unset.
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
                    obj_list = (List<Tb_ServiceApiLog>)re_this.BizObject;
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
        public static Tb_ServiceApiLog GetSingleObject(int f_Id)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            // Short overload. The key is passed on as an int, with no check on its range.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：根据主键返回一条数据。 </para>
        ///<para>预设参数：</para>
        ///<para>1. primaryKey：主键。 </para>
        ///</summary>
        ///<returns>一个对象</returns>
        public static Tb_ServiceApiLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {

            Tb_ServiceApiLog obj = null;
            try
            {
                //Return Value
                isSuccess = false;
                msgCode = "";
                //put the input data into DataParameters
                MessageObject ro_this = new MessageObject();
                MessageObject re_this = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The boxed int key is the whole payload, not a RequestParameter.
                ro_this.BizObject = f_Id;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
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
                    obj = (Tb_ServiceApiLog)re_this.BizObject;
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
        public static int Save(Tb_ServiceApiLog obj)
        {
            //Return Value
            bool isSuccess = false;
            string msgCode = "";
            // Short overload. It returns 0 on failure, which looks the same as a successful save
            // of no rows.
            return Save(obj, out isSuccess, out msgCode);
        }

        ///<summary>
        ///<para>用途：添加一条（如果已存在就更新）数据记录。 </para>
        ///<para>预设参数：</para>
        ///<para>1. obj：bean对象。</para>
        ///</summary>
        ///<returns>记录保存数量</returns>
        public static int Save(Tb_ServiceApiLog obj, out bool isSuccess, out string msgCode)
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

                // The entity is sent as is. Whether it is inserted or updated is decided on the
                // receiving side.
                ro_this.BizObject = obj;
                //save data into request DataParameters
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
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
            // Number of rows saved on success, 0 on failure.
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
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
                ro_this.FunctionId = EnumFunctionId.SaveList;
                // The operation kind travels in FunctionIdCode, with the fixed function id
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

                // The key list is sent exactly as given. An empty or null string is not checked
                // here.
                ro_this.BizObject = strId;
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
                // Single and multiple deletes both use the DeleteList function id.
                ro_this.FunctionId = EnumFunctionId.Delete;

                re_this = Ticket.GateWayClient.GateWayClient.Services(ro_this);

                enumResult = re_this.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    //Return Value
                    isSuccess = true;
                    // Throws if the reply has no boxed int count.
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
            // Turns the key into a single-key string for the DeleteList path. For example, 42
            // becomes "42".
            return Delete(f_Id.ToString());
        }

        ///<summary>
        ///<para>用途：删除一条记录。 </para>
        ///<para>参数：</para>
        ///<para>1. f_Id： 记录主键值。 </para>
        ///</summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, keeping the status outputs.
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
                ro_this.ActionId = EnumActionId.Tb_ServiceApiLog;
                // Update is shared across tables. storSeq in FunctionIdCode picks the
                // statement, so the table depends on that code, not on this class.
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
        public static List<Tb_ServiceApiLog> GetListFromDataTable(DataTable dt)
        {
            // Built before the loop, so an empty table gives an empty list, never null.
            List<Tb_ServiceApiLog> olist = new List<Tb_ServiceApiLog>();

            try
            {
                // A null dt throws here. Rows are kept in the table's order, and each row goes to
                // the Tb_ServiceApiLog(DataRow) constructor, which is what reads the columns.
                foreach (DataRow dr in dt.Rows)
                {
                    olist.Add(new Tb_ServiceApiLog(dr));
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
