/*
 * Wraps each remote operation on Tb_SysOrgan records in a static call that builds a MessageObject
 * tagged with ActionId Tb_SysOrgan and a FunctionId, sends it through GateWayClient.Services and
 * unpacks the reply. Most operations come in pairs: a short overload discards the status and
 * forwards to a full overload that reports isSuccess and the gateway's Error_Code through out
 * parameters. On a non-success reply the full overloads return null or 0 instead of throwing,
 * while exceptions raised during the call or the cast propagate. The remaining methods work only
 * in memory on an already loaded list, walking the tree formed by F_Id and F_PId links.
 */
using System;
using System.Collections.Generic;
using Global.Common;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.Model;
using System.Data;
using Ticket.ExceptionUtil;
using AlvaTor.Client.Engine;

namespace AlvaTor.Client.Engine
{
    public class Tb_SysOrgan_Engine
    {
        /// <summary>
        /// F_Type value that marks a department; GetDepartmentChildOrgan only descends through
        /// children of this type, and GetParentAdminNode climbs past every node of this type.
        /// </summary>
        private const int DepartmentOrganType = 3;

        #region GetDataSet

        /// <summary>
        /// get DataSet
        ///</summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            // Placeholders that receive the status outputs the caller of this short overload does
            // not get to see; a failed request shows up only as a null result.
            bool res = false;
            string msgCode = "";
            return GetDataSet(parameter,storSeq,out res, out msgCode);
        }

        /// <summary>
        ///  get DataSet
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq, out  bool isSuccess, out string msgCode)
        {

            // Stays null unless the gateway answers Success, so null means either a failed request
            // or a successful reply whose payload was null.
            DataSet resultDataSet = null;
            try
            {
                // The out parameters are assigned first inside the try; the catch rethrows, so
                // every path that returns normally has set both.
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
                msgObject.FunctionId = EnumFunctionId.GetDataSet;
                // Here the storSeq string is passed unchanged as FunctionIdCode and FunctionId is
                // fixed to GetDataSet, unlike SelectAll and SelectList, where an integer storSeq
                // picks the FunctionId itself.
                msgObject.FunctionIdCode = storSeq;

                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is cast directly; if it is not a DataSet an
                    // InvalidCastException reaches the catch and is rethrown to the caller.
                    resultDataSet = (DataSet)msg.BizObject;

                }
                else
                {
                    // Only failures fill msgCode; on success it stays the empty string set above.
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultDataSet;


        }

        #endregion GetDataSet

        #region SelectAll

        /// <summary>
        /// SelectAll 
        ///</summary>
        public static List<Ticket.Model.Tb_SysOrgan> SelectAll()
        {
            bool res = false;
            string msgCode = "";
            // A freshly constructed RequestParameter and storSeq 0 select the plain
            // EnumFunctionId.SelectAll variant.
            RequestParameter parameter=new RequestParameter();
            int storSeq=0;
            return SelectAll(parameter, storSeq, out res, out msgCode);
        }
     
     
        /// <summary>
        /// SelectAll
        ///</summary>
        public static List<Ticket.Model.Tb_SysOrgan> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool res = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out res,out msgCode);
        }
        /// <summary>
        /// SelectAll 
        ///</summary>
        public static List<Ticket.Model.Tb_SysOrgan> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
          
            // Null on any non-success reply, so callers must check isSuccess or test for null
            // before enumerating.
            List<Ticket.Model.Tb_SysOrgan> resultList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;
              
                msgObject.BizObject = parameter;
               
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;

                #region   functionId

                // storSeq picks one of ten numbered SelectAll variants, for example storSeq 3
                // sends EnumFunctionId.SelectAll_3; a value outside 0 to 9 matches no case, and
                // this method leaves FunctionId unassigned.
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

                #endregion


                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
               
                if (result == EnumRequestResult.Success)
                {
                 
                    isSuccess = true;
                    // The payload must already be a List of Tb_SysOrgan; the list object is handed
                    // straight back to the caller, not copied here.
                    resultList = (List<Ticket.Model.Tb_SysOrgan>)msg.BizObject;
                 
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultList;
        }


        #endregion SelectAll

        #region SelectList

        /// <summary>
        /// Forwards to the full overload; totalCount is still passed through, so paging callers can
        /// use this shorter form and lose only the status and error code.
        /// </summary>
        public static List<Ticket.Model.Tb_SysOrgan> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool res = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out res, out msgCode);
        }
     
      
        /// <summary>
        ///  SelectList
        ///</summary>
        public static List<Ticket.Model.Tb_SysOrgan> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
           
            List<Ticket.Model.Tb_SysOrgan> resultList = null;
            // Set before the try so that a failed reply leaves the count at 0 instead of
            // undefined.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;
               
                msgObject.BizObject = parameter;
              
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
               
                // Paging values are passed through as given; any interpretation of pageIndex and
                // pageSize, such as whether counting starts at 0 or 1, happens on the far side of
                // the gateway.
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;
                #region  functionId

                // Same numbering scheme as SelectAll: storSeq 0 maps to SelectList and 1 to 9 map
                // to SelectList_1 to SelectList_9; other values set no FunctionId here.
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

                #endregion

                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
               
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultList = (List<Ticket.Model.Tb_SysOrgan>)msg.BizObject;
                    // TotalCount comes from the reply envelope, not from the returned list, so it
                    // can exceed resultList.Count when only one page is returned.
                    totalCount = msg.TotalCount;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultList;
        }

        #endregion SelectList

     
      
      
        #region GetSingleObject

        /// <summary>
        ///   get by id    One object
        ///</summary>
        public static Ticket.Model.Tb_SysOrgan GetSingleObject(int f_Id)
        {
            bool res = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out res, out msgCode);
        }

        /// <summary>
        ///    get by id    One object
        ///</summary>
        public static Ticket.Model.Tb_SysOrgan GetSingleObject(int f_Id, out  bool isSuccess, out string msgCode)
        {
           
            // Null if the request fails; a successful reply may still carry a null payload.
            Ticket.Model.Tb_SysOrgan singleObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;

       
                // The raw integer id is the whole payload; no RequestParameter is built for
                // single-object lookups.
                msgObject.BizObject = f_Id;
              
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
              
                msgObject.FunctionId = EnumFunctionId.GetSingleObject;

                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
              
                if (result == EnumRequestResult.Success)
                {
                  
                    isSuccess = true;
                    singleObject = (Ticket.Model.Tb_SysOrgan)msg.BizObject;
                   
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return singleObject;


        }

        #endregion GetSingleObject

        #region Save

        /// <summary>
        ///save one object
        ///</summary>
        public static int Save(Ticket.Model.Tb_SysOrgan obj)
        {
            bool res = false;
            string msgCode = "";

            return Save(obj,out res, out msgCode);
        }

        /// <summary>
        /// save one object 
        ///</summary>
        public static int Save(Ticket.Model.Tb_SysOrgan obj, out  bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;

               
                // The whole object is sent as the payload, and the gateway decides whether it is
                // stored as a new record or an existing one.
                msgObject.BizObject = obj;
               
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
               
                msgObject.FunctionId = EnumFunctionId.Save;

                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
               
                if (result == EnumRequestResult.Success)
                {
                  
                    isSuccess = true;
                    // The reply payload is unboxed as int, so it must be a boxed Int32; anything
                    // else throws InvalidCastException, which is rethrown. The meaning of the
                    // number is defined by the gateway.
                    res = (int)msg.BizObject;
                  
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;

        }



        #endregion Save
        #region SaveList

        /// <summary>
        /// save  object
        ///</summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
          
            // The reply is returned untyped; the caller must know what the chosen functionIdCode
            // produces and cast it.
            object res = null;


            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;

              
                msgObject.BizObject = obj;
               
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
                
                msgObject.FunctionId = EnumFunctionId.SaveList;
               
                // functionIdCode is the only thing that tells the gateway which save variant to
                // run, because FunctionId is always SaveList.
                msgObject.FunctionIdCode = functionIdCode;
                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
                
                if (result == EnumRequestResult.Success)
                {
                 
                    isSuccess = true;
                    res = msg.BizObject;
                    
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;

        }



        #endregion SaveList

        #region Delete
     
      
        /// <summary>
        ///delete one object 
        ///</summary>
        public static int Delete(string strId)
        {
            bool res = false;
            string msgCode = "";
            return Delete(strId, out res, out msgCode);
        }
      

        /// <summary>
        ///delete one object 
        ///</summary>
        public static int Delete(string strId, out  bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;

              
                // The id travels as a string; the int overloads below convert first, so Delete(42)
                // and Delete("42") send the same payload.
                msgObject.BizObject = strId;
             
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
               
                msgObject.FunctionId = EnumFunctionId.Delete;

                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
        
          
                if (result == EnumRequestResult.Success)
                {
            
                    isSuccess = true;
                    // Returns 0 on failure as well as whatever count or code the gateway reports,
                    // so isSuccess is the reliable failure signal.
                    res = (int)msg.BizObject;
                    
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        ///delete one object 
        ///</summary>
        public static int Delete(int f_Id)
        {
            // Converts the id with ToString and reuses the string overload, keeping one gateway
            // path for deletes.
            return Delete(f_Id.ToString());
        }


        /// <summary>
        ///delete one object 
        ///</summary>
        public static int Delete(int f_Id, out  bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but it passes the status outputs through to the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion Delete

        #region Update

        /// <summary>
        ///update
        ///</summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool res = false;
            string msgCode = "";
            return Update(parameter, storSeq,out res, out msgCode);
        }

        /// <summary>
        ///update
        ///</summary>
        public static int Update(RequestParameter parameter, string storSeq, out  bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject msg = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Success;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_SysOrgan;
                msgObject.FunctionId = EnumFunctionId.Update;
                // The string storSeq is sent as FunctionIdCode alongside the fixed Update
                // FunctionId, following the pattern of GetDataSet.
                msgObject.FunctionIdCode = storSeq;
                msg = GateWayClient.Services(msgObject);
                result = msg.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (int)msg.BizObject;

                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        #endregion Update
      
       
        #region Convert methods

        /// <summary>
        ///  Convert DataTable to List.
        ///</summary>
        public static List<Ticket.Model.Tb_SysOrgan> GetListFromDataTable(DataTable dt)
        {
            // An empty table gives an empty list; a null table throws when Rows is read, and that
            // exception is rethrown.
            List<Ticket.Model.Tb_SysOrgan> list = new List<Ticket.Model.Tb_SysOrgan>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each row is mapped by the model's DataRow constructor, so the list keeps the
                    // table's row order.
                    list.Add(new Ticket.Model.Tb_SysOrgan(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }    

        #endregion Convert methods

        /// <summary>
        /// 取得所有父节点
        /// </summary>
        public static List<Ticket.Model.Tb_SysOrgan> GetParentNode(int mF_OrganId, List<Ticket.Model.Tb_SysOrgan> molist)
        {
            List<Ticket.Model.Tb_SysOrgan> modelList = new List<Ticket.Model.Tb_SysOrgan>();
            // mF_OrganId must match an item in molist, and following F_PId upward must reach an
            // item whose F_PId is -1, which ends the recursion.
            Ticket.Model.Tb_SysOrgan mymodel = molist.Find(m => m.F_Id == mF_OrganId);
            if (mymodel.F_PId != -1)
            {
                // Recursing before adding puts ancestors first: with items 1 (parent -1), 5
                // (parent 1) and 9 (parent 5), GetParentNode(9) returns [1, 5, 9], root first and
                // the starting node last.
                modelList.AddRange(GetParentNode(mymodel.F_PId, molist));
            }

            modelList.Add(mymodel);
            return modelList;
        }


       
        public static List<Ticket.Model.Tb_SysOrgan> GetChildOrgan(int mF_id, List<Ticket.Model.Tb_SysOrgan> molist)
        {
            List<Ticket.Model.Tb_SysOrgan> modelList = new List<Ticket.Model.Tb_SysOrgan>();
            List<Ticket.Model.Tb_SysOrgan> list = new List<Ticket.Model.Tb_SysOrgan>();

            // Direct children are found by scanning the whole flat list, so each level costs one
            // pass over molist.
            list = molist.FindAll(m => m.F_PId == mF_id);

            modelList.AddRange(list);
            foreach (var item in list)
            {
                // Direct children are added first, then each child's subtree in turn: if 1 has
                // children 5 and 6, and 5 has child 9, the result for 1 is [5, 6, 9]. The starting
                // node itself is never included.
                modelList.AddRange(GetChildOrgan(item.F_Id, molist));
            }
           
           
            return modelList;
        }
        public static List<Ticket.Model.Tb_SysOrgan> GetDepartmentChildOrgan(int mF_id, List<Ticket.Model.Tb_SysOrgan> molist)
        {
            List<Ticket.Model.Tb_SysOrgan> modelList = new List<Ticket.Model.Tb_SysOrgan>();
            List<Ticket.Model.Tb_SysOrgan> list = new List<Ticket.Model.Tb_SysOrgan>();

            // Only children whose F_Type is 3 are kept, and recursion follows only those, so a
            // non-department child is skipped together with its whole subtree, even if departments
            // sit below it.
            list = molist.FindAll(m => (m.F_PId == mF_id && m.F_Type == DepartmentOrganType));

            modelList.AddRange(list);
            foreach (var item in list)
            {
                modelList.AddRange(GetDepartmentChildOrgan(item.F_Id, molist));
            }


            return modelList;
        }
        /// <summary>
        /// 取上级管理机构及其全部下级机构
        /// </summary>
        public static List<Ticket.Model.Tb_SysOrgan> GetParentAdminNodes(int mF_OrganId, List<Ticket.Model.Tb_SysOrgan> molist)
        {
            List<Ticket.Model.Tb_SysOrgan> modelList = new List<Ticket.Model.Tb_SysOrgan>();
            // Resolves the starting id to its nearest non-department ancestor, or to itself if it
            // is not a department.
            Ticket.Model.Tb_SysOrgan mymodel = GetParentAdminNode(mF_OrganId, molist);
            // No match yields an empty list rather than an exception.
            if (mymodel != null)
            {
                modelList.Add(mymodel);
                // The admin node comes first, followed by every descendant in GetChildOrgan order,
                // departments or not.
                modelList.AddRange(GetChildOrgan(mymodel.F_Id, molist));
            }
            return modelList;
        }
        //取上级管理机构及其下属部门
        public static List<Ticket.Model.Tb_SysOrgan> GetParentAdminDepartmentNodes(int mF_OrganId, List<Ticket.Model.Tb_SysOrgan> molist)
         {
             List<Ticket.Model.Tb_SysOrgan> modelList = new List<Ticket.Model.Tb_SysOrgan>();
             // Uses the same admin lookup as GetParentAdminNodes; only the descendant filter
             // differs.
             Ticket.Model.Tb_SysOrgan mymodel = GetParentAdminNode(mF_OrganId, molist);
             if (mymodel != null)
             {
                 modelList.Add(mymodel);
                 // Adds only descendants reached through an unbroken chain of department children
                 // below the admin node.
                 modelList.AddRange(GetDepartmentChildOrgan(mymodel.F_Id, molist));
             }
             return modelList;
         }
        //取最近的非部门上级机构
        public static Ticket.Model.Tb_SysOrgan GetParentAdminNode(int mF_OrganId, List<Ticket.Model.Tb_SysOrgan> molist)
        {
            // Find returns null when no item has this F_Id, which also ends the climb when a
            // department's F_PId points outside the list.
            Ticket.Model.Tb_SysOrgan mymodel = molist.Find(m => m.F_Id == mF_OrganId);
            if (mymodel != null)
            {
                // Climbs while the current node is a department: for department 9 under department
                // 5 under node 1 with type 2, the walk goes 9, then 5, then 1, and returns 1.
                if (mymodel.F_Type == DepartmentOrganType)
                {
                    mymodel = GetParentAdminNode(mymodel.F_PId, molist);
                }
            }
            return mymodel;
        }
    }
}
