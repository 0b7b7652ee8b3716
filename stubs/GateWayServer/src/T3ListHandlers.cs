// Stand-in for the gateway call of the T3 order list (044 frmT3SaleList) that the proxies do not
// make: the sale policies of a play for the list's policy filter, asked as ActionId GetPager,
// FunctionId PrjPlay with "@F_PrjPlayId" (and "@LicSaleUser", the seller, which the stand-in's
// policies are not limited by). Answers the Tb_PrjPlaySalePolicy rows of the play.
using System.Collections;
using Global.Common.Model;

namespace GateWayServer
{
    public class T3ListHandlers
    {
        private readonly TableStore store;

        public T3ListHandlers(TableStore store, MessageHandlers messages)
        {
            this.store = store;
            messages.Register("GetPager", call => call.Request.FunctionId.ToString() == "PrjPlay" ? SalePolicies(call) : messages.Generic(call));
        }

        private MessageObject SalePolicies(MessageCall call)
        {
            IList policies = store.ToList(store.ModelType("Tb_PrjPlaySalePolicy"),
                MessageHandlers.Filter(store.Table("Tb_PrjPlaySalePolicy"), call.Request.BizObject as RequestParameter));
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, policies);
        }
    }
}
