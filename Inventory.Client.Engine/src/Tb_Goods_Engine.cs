/*
 * Client-side wrappers for goods records that send each operation as one gateway request under the
 * Tb_Goods action and unpack the reply. Each full overload builds a fresh MessageObject, sets
 * BizObject, ActionId and FunctionId (with FunctionIdCode or paging where needed), calls
 * Ticket.GateWayClient.GateWayClient.Services, and checks EnumResult. Success casts the returned
 * BizObject to the expected type; anything else copies Error_Code into msgCode and returns null or
 * 0. Short overloads delegate to the full ones and drop the status outputs. GetListFromDataTable
 * converts rows locally instead of calling the gateway.
 */
using Global.Common.Model;
using Inventory.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace Inventory.Client.Engine
{
/// <summary>
/// Static methods only; each call builds its own request, so no instance or shared state is
/// involved.
/// </summary>
public class Tb_Goods_Engine
{
 /// <summary>
 /// 获取
 /// </summary>
 /// <param name="parameter"></param>
 /// <param name="storSeq">RALMEVAN_DoCommand_Engine.ExecuteStoredProcedure的编号</param>
 /// <returns></returns>
 public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
 {
     // These locals only satisfy the out parameters; a caller of this overload cannot tell a
     // failure from a null DataSet.
     bool isSuccess = false;
     string msgCode = "";

     return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
 }
 /// <summary>
 /// 获取
 /// </summary>
 /// <param name="parameter"></param>
 /// <param name="storSeq">RALMEVAN_DoCommand_Engine.ExecuteStoredProcedure的编号</param>
 /// <param name="isSuccess"></param>
 /// <param name="msgCode"></param>
 /// <returns></returns>
 public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
 {
     // Null unless the reply reports Success.
     DataSet tb_GoodsList = null;
     try
     {
         // Cleared before sending, so on a failed reply isSuccess is false and msgCode holds only
         // the server's Error_Code.
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.GetDataSet;
         // storSeq is passed as text in FunctionIdCode, not mapped to a FunctionId as the int
         // storSeq is in SelectAll.
         messageObject.FunctionIdCode = storSeq; //调用明细信息
         // A blocking call; its exceptions pass to the catch and on to the caller.
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         // Only Success counts; None or any other result takes the failure branch.
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // A non-DataSet, non-null BizObject throws InvalidCastException here, which is
             // rethrown rather than reported through msgCode.
             tb_GoodsList = (DataSet)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         // Errors are rethrown, so the out values are never seen by the caller when an exception
         // occurs.
         throw ex;
     }
     return tb_GoodsList;
 }


 public static List<Tb_Goods> SelectAll()
 {
     bool isSuccess = false;
     string msgCode = "";
     // The default call sends an empty RequestParameter with storSeq 0, so FunctionId is
     // SelectAll.
     RequestParameter parameter = new RequestParameter();
     int storSeq = 0;
     return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
 }
 public static List<Tb_Goods> SelectAll(RequestParameter parameter,int storSeq)
 {
     bool isSuccess = false;
     string msgCode = "";
     return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
 }
 public static List<Tb_Goods> SelectAll(RequestParameter parameter,int storSeq, out bool isSuccess, out string msgCode)
 {
     // Remains null on failure; callers of the short overloads need a null check.
     List<Tb_Goods> tb_GoodsList = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         // storSeq 0 sends SelectAll and 1 to 9 send SelectAll_1 to SelectAll_9. Any other number
         // skips every case and leaves FunctionId as the new MessageObject set it.
         switch (storSeq)
         {
             case 0:
                 messageObject.FunctionId = EnumFunctionId.SelectAll;
                 break;
             case 1:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                 break;
             case 2:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                 break;
             case 3:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                 break;
             case 4:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                 break;
             case 5:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                 break;
             case 6:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                 break;
             case 7:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                 break;
             case 8:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                 break;
             case 9:
                 messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                 break;
             default:
                 break;
         }
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // A successful reply carrying null yields null with isSuccess true, not an empty
             // list.
             tb_GoodsList = (List<Tb_Goods>)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_GoodsList;
 }

 public static List<Tb_Goods> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
 {
     // Only the status is discarded; totalCount still reaches the caller and is 0 on failure.
     bool isSuccess = false;
     string msgCode = "";
     return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
 }
 public static List<Tb_Goods> SelectList(int pageIndex, int pageSize, RequestParameter parameter,int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
 {
     List<Tb_Goods> tb_GoodsList = null;
     // Assigned up front so the count is 0 on every path that does not succeed.
     totalCount = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         // Page values go out exactly as supplied; this method does no range checking.
         messageObject.PageIndex = pageIndex;
         messageObject.PageSize = pageSize;
         // Same mapping for paging: 0 gives SelectList and 1 to 9 give SelectList_1 to SelectList_9.
         // Other values leave FunctionId unchanged.
         switch (storSeq)
         {
             case 0:
                 messageObject.FunctionId = EnumFunctionId.SelectList;
                 break;
             case 1:
                 messageObject.FunctionId = EnumFunctionId.SelectList_1;
                 break;
             case 2:
                 messageObject.FunctionId = EnumFunctionId.SelectList_2;
                 break;
             case 3:
                 messageObject.FunctionId = EnumFunctionId.SelectList_3;
                 break;
             case 4:
                 messageObject.FunctionId = EnumFunctionId.SelectList_4;
                 break;
             case 5:
                 messageObject.FunctionId = EnumFunctionId.SelectList_5;
                 break;
             case 6:
                 messageObject.FunctionId = EnumFunctionId.SelectList_6;
                 break;
             case 7:
                 messageObject.FunctionId = EnumFunctionId.SelectList_7;
                 break;
             case 8:
                 messageObject.FunctionId = EnumFunctionId.SelectList_8;
                 break;
             case 9:
                 messageObject.FunctionId = EnumFunctionId.SelectList_9;
                 break;
             default:
                 break;
         }
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             tb_GoodsList = (List<Tb_Goods>)ret.BizObject;
             // Taken from the reply rather than counted from the list, so it may not equal the
             // page's item count.
             totalCount = ret.TotalCount;
         }
         else
         {
             // The list stays null and totalCount 0 on this branch.
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_GoodsList;
 }

 public static Tb_Goods GetSingleObject(int f_Id)
 {
     bool isSuccess = false;
     string msgCode = "";
     return GetSingleObject(f_Id, out isSuccess, out msgCode);
 }
 public static Tb_Goods GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
 {
     Tb_Goods tb_Goods = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         // The int id alone is the payload for a single lookup.
         messageObject.BizObject = f_Id;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.GetSingleObject;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // A null BizObject on success gives null while isSuccess is true.
             tb_Goods = (Tb_Goods)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_Goods;
 }

 public static int Save(Tb_Goods obj)
 {
     bool isSuccess = false;
     string msgCode = "";
     return Save(obj, out isSuccess, out msgCode);
 }
 public static int Save(Tb_Goods obj, out bool isSuccess, out string msgCode)
 {
     // Returned unchanged on failure, so 0 is ambiguous without isSuccess.
     int affectedRows = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = obj;
         // Writes reuse the Tb_Goods action as well, and FunctionId alone separates save,
         // delete and update.
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.Save;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // Requires a boxed int in BizObject; null or another type throws during unboxing and
             // is rethrown.
             affectedRows = (int)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return affectedRows;
 }


 public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
 {
     // Handed back uncast, so its type depends on the functionIdCode the caller chose.
     object newObj = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = obj;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.SaveList;
         // Uses the same FunctionIdCode slot that GetDataSet and Update fill from storSeq.
         messageObject.FunctionIdCode = functionIdCode;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             newObj = ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return newObj;
 }

 public static int Delete(string strId)
 {
     bool isSuccess = false;
     string msgCode = "";
     return Delete(strId, out isSuccess, out msgCode);
 }
 public static int Delete(string strId, out bool isSuccess, out string msgCode)
 {
     int affectedRows = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         // The id is sent as a string; the int overloads below convert to this form before
         // calling.
         messageObject.BizObject = strId;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.Delete;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             affectedRows = (int)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return affectedRows;
 }
 public static int Delete(int f_Id)
 {
     // For example, f_Id 7 becomes "7", so an int delete and a string delete of "7" send identical
     // requests.
     return Delete(f_Id.ToString());
 }
 public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
 {
     // Same conversion, passing the status outputs through to the caller.
     return Delete(f_Id.ToString(), out isSuccess, out msgCode);
 }
 #region
 /// <summary>
 /// 以某个条件更新
 /// </summary>
 /// <param name="parameter"></param>
 public static int Update(RequestParameter parameter, string storSeq)
 {
     bool isSuccess = false;
     string msgCode = "";
     return Update(parameter, storSeq, out isSuccess, out msgCode);
 }
 /// <summary>
 /// 以某个条件更新
 /// </summary>
 /// <param name="parameter"></param>
 /// <param name="storSeq">RALMEVAN_DoCommand_Engine.ExecuteStoredProcedure的编号</param>
 /// <param name="isSuccess"></param>
 /// <param name="msgCode"></param>
 /// <returns></returns>
 public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
 {
     int affectedRows = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_Goods;
         messageObject.FunctionId = EnumFunctionId.Update;
         // Forwarded as given; the value is not checked or parsed here.
         messageObject.FunctionIdCode = storSeq; //调用明细信息
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // Failure and a zero-row update both return 0 here; isSuccess is what separates them.
             affectedRows = (int)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return affectedRows;
 }


 public static List<Tb_Goods> GetListFromDataTable(DataTable dt)
 {
     // Created before the loop, so zero rows yield an empty list; a null dt throws on dt.Rows and
     // is rethrown.
     List<Tb_Goods> tb_GoodsList = new List<Tb_Goods>();
     try
     {
         foreach (DataRow drTb_Goods in dt.Rows)
         {
             // Builds one Tb_Goods per row in table order; an exception from that constructor
             // stops the whole conversion.
             tb_GoodsList.Add(new Tb_Goods(drTb_Goods));
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_GoodsList;
 }
 #endregion
}
}
