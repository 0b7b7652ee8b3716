/*
 * Client-side wrappers that turn each depot goods operation into one request to the gateway and
 * unpack the reply. Every full overload fills a fresh MessageObject with a payload in BizObject,
 * the Tb_DepotGoods action and a FunctionId (plus FunctionIdCode or paging fields where used), and
 * sends it through Ticket.GateWayClient.GateWayClient.Services. It then reads EnumResult: on
 * Success the reply's BizObject is cast to the expected type, otherwise Error_Code is copied into
 * msgCode. The short overloads call the full ones and throw away the status outputs.
 * GetListFromDataTable is the exception: it builds objects from rows locally with no gateway call,
 * and no state is kept between calls.
 */
using Global.Common.Model;
using Inventory.Model;
using System.Collections.Generic;
using System.Data;


namespace Inventory.Client.Engine
{


/// <summary>
/// Only static methods, so callers use the class directly and nothing is shared between requests.
/// </summary>
public class Tb_DepotGoods_Engine
{
 /// <summary>
 /// 获取商品库存统计
 /// </summary>
 /// <param name="parameter"></param>
 /// <param name="storSeq">RALMEVAN_DoCommand_Engine.ExecuteStoredProcedure的编号</param>
 /// <returns></returns>
 public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
 {
     // The status outputs are discarded, so a null result here can mean a failed request or a
     // successful one whose BizObject was null; use the four-argument overload to tell them apart.
     bool isSuccess = false;
     string msgCode = "";
     return GetDataSet(parameter, storSeq,out isSuccess, out msgCode);
 }
 /// <summary>
 /// 获取商品库存统计
 /// </summary>
 /// <param name="parameter"></param>
 /// <param name="storSeq">RALMEVAN_DoCommand_Engine.ExecuteStoredProcedure的编号</param>
 /// <param name="isSuccess"></param>
 /// <param name="msgCode"></param>
 /// <returns></returns>
 public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
 {
     // Stays null unless the gateway reports Success, so every failure path returns null.
     DataSet tb_DepotGoodsList = null;
     try
     {
         // Outputs are reset first, so a failed request leaves isSuccess false and msgCode empty
         // until Error_Code is copied in below.
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         messageObject.FunctionId = EnumFunctionId.GetDataSet;
         // The string storSeq is forwarded as FunctionIdCode without parsing, unlike SelectAll and
         // SelectList, whose int storSeq chooses the FunctionId itself.
         messageObject.FunctionIdCode = storSeq; //调用明细信息
         // One synchronous round trip; anything it throws reaches the catch below and goes on to
         // the caller.
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         // Any result other than Success, including None, is handled as a failure.
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // The cast expects a DataSet in BizObject; any other non-null type throws
             // InvalidCastException, which is rethrown.
             tb_DepotGoodsList = (DataSet)ret.BizObject;
         }
         else
         {
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         // Exceptions are not turned into msgCode, so transport and cast errors reach the caller,
         // who then never sees the out values.
         throw ex;
     }
     return tb_DepotGoodsList;
 }

 public static List<Tb_DepotGoods> SelectAll()
 {
     bool isSuccess = false;
     string msgCode = "";
     // With an empty RequestParameter and storSeq 0, the gateway receives FunctionId SelectAll and
     // no filter values set here.
     RequestParameter parameter = new RequestParameter();
     int storSeq = 0;
     return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
 }
 public static List<Tb_DepotGoods> SelectAll(RequestParameter parameter,int storSeq)
 {
     bool isSuccess = false;
     string msgCode = "";
     return SelectAll(parameter, storSeq,out isSuccess, out msgCode);
 }
 public static List<Tb_DepotGoods> SelectAll(RequestParameter parameter,int storSeq, out bool isSuccess, out string msgCode)
 {
     // Null on failure, so callers of the short overloads must check for null before iterating.
     List<Tb_DepotGoods> tb_DepotGoodsList = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         // storSeq picks which numbered SelectAll variant the gateway runs: 0 maps to SelectAll
         // and 1 to 9 map to SelectAll_1 to SelectAll_9. Any other value hits the default branch, so
         // FunctionId keeps whatever the new MessageObject set and the request still goes out.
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
             // A successful reply with a null BizObject returns null with isSuccess true, which is
             // different from an empty list.
             tb_DepotGoodsList = (List<Tb_DepotGoods>)ret.BizObject;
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
     return tb_DepotGoodsList;
 }

 public static List<Tb_DepotGoods> SelectList(int pageIndex, int pageSize, RequestParameter parameter,int storSeq, out int totalCount)
 {
     // Status is dropped, but totalCount is still passed out, so on failure the caller sees null
     // and a count of 0.
     bool isSuccess = false;
     string msgCode = "";
     return SelectList(pageIndex,pageSize,parameter, storSeq,out totalCount, out isSuccess, out msgCode);
 }
 public static List<Tb_DepotGoods> SelectList(int pageIndex, int pageSize, RequestParameter parameter,int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
 {
     List<Tb_DepotGoods> tb_DepotGoodsList = null;
     // Set before the try so the count is 0 whenever the request does not succeed.
     totalCount = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = parameter;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         // Both paging values are passed through as given; nothing here checks their range or
         // sign.
         messageObject.PageIndex = pageIndex;
         messageObject.PageSize = pageSize;
         // storSeq is mapped the same way as in SelectAll: 0 gives SelectList and 1 to 9 give
         // SelectList_1 to SelectList_9. Any value outside 0 to 9 leaves FunctionId as the new
         // MessageObject set it.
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
             tb_DepotGoodsList = (List<Tb_DepotGoods>)ret.BizObject;
             // The count is read from the reply, not taken from the list's Count, so it can differ
             // from the number of items in the returned page.
             totalCount = ret.TotalCount;
         }
         else
         {
             // On this path the list stays null and totalCount stays 0.
             msgCode = ret.Error_Code;
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_DepotGoodsList;
 }

 public static Tb_DepotGoods GetSingleObject(int f_Id)
 {
     bool isSuccess = false;
     string msgCode = "";
     return GetSingleObject(f_Id, out isSuccess, out msgCode);
 }
 public static Tb_DepotGoods GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
 {
     Tb_DepotGoods tb_DepotGoods = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         // The bare int id is the whole payload; no RequestParameter is built for single lookups.
         messageObject.BizObject = f_Id;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         messageObject.FunctionId = EnumFunctionId.GetSingleObject;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // A missing record shows up as whatever the reply carries; a null BizObject gives
             // null with isSuccess still true.
             tb_DepotGoods = (Tb_DepotGoods)ret.BizObject;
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
     return tb_DepotGoods;
 }

 public static int Save(Tb_DepotGoods obj)
 {
     bool isSuccess = false;
     string msgCode = "";
     return Save(obj, out isSuccess, out msgCode);
 }
 public static int Save(Tb_DepotGoods obj, out bool isSuccess, out string msgCode)
 {
     // 0 is returned both on failure and when the server reports no affected rows, so only
     // isSuccess separates the two.
     int affectedRows = 0;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = obj;
         // The save, delete and update calls all reuse the Tb_DepotGoods action, and only
         // FunctionId tells them apart.
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         messageObject.FunctionId = EnumFunctionId.Save;
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // Unboxing needs BizObject to be a boxed int; a null or any other type throws here
             // and is rethrown.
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
     // Returned as the raw BizObject with no cast, so the caller must know what type the chosen
     // functionIdCode produces.
     object newObj = null;
     try
     {
         isSuccess = false;
         msgCode = "";
         MessageObject messageObject = new MessageObject();
         MessageObject ret = new MessageObject();
         EnumRequestResult enumResult = EnumRequestResult.None;
         messageObject.BizObject = obj;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         messageObject.FunctionId = EnumFunctionId.SaveList;
         // Forwarded unchanged into the same FunctionIdCode slot that GetDataSet and Update fill
         // with storSeq.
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
         // The id is sent as a string; the int overloads below turn their ids into this form.
         messageObject.BizObject = strId;
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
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
     // For example, f_Id 42 becomes "42" and goes through the string overload, so both forms send
     // the same request.
     return Delete(f_Id.ToString());
 }
 public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
 {
     // Same conversion, keeping the caller's isSuccess and msgCode outputs.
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
         messageObject.ActionId = EnumActionId.Tb_DepotGoods;
         messageObject.FunctionId = EnumFunctionId.Update;
         // As in GetDataSet, the string is forwarded as given and the server side resolves what it
         // refers to.
         messageObject.FunctionIdCode = storSeq; //调用明细信息
         ret = Ticket.GateWayClient.GateWayClient.Services(messageObject);
         //调用Engine失败，返回明确提示！
         enumResult = (EnumRequestResult)ret.EnumResult;
         if (enumResult == EnumRequestResult.Success)
         {
             isSuccess = true;
             // Failure leaves this at 0, the same value a successful update that touched no rows
             // would give.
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

 public static List<Tb_DepotGoods> GetListFromDataTable(DataTable dt)
 {
     // The list exists before the loop, so an empty table yields an empty list rather than null; a
     // null dt throws on dt.Rows and is rethrown.
     List<Tb_DepotGoods> tb_DepotGoodsList = new List<Tb_DepotGoods>();
     try
     {
         foreach (DataRow drTb_DepotGoods in dt.Rows)
         {
             // One item per row in table order; any column conversion happens inside the
             // Tb_DepotGoods constructor, and a failure there aborts the whole list.
             tb_DepotGoodsList.Add(new Tb_DepotGoods(drTb_DepotGoods));
         }
     }
     catch (System.Exception ex)
     {
         throw ex;
     }
     return tb_DepotGoodsList;
 }
 #endregion
}

}
