/*
 * Supplies the @-prefixed parameter names for the 23 fields of Tb_TicketPaperReceipt, one
 * read-only property per field, each returning a constant string. The number suffix on each
 * property name counts up from 0 in the same order as the model's field declarations.
 */
namespace Inventory.Model.Parameter
{
    /// <summary>
    /// The class holds no state, so every instance returns the same names and any instance can be
    /// used.
    /// </summary>
    public class Tb_TicketPaperReceiptParameter
    {
       /// <summary>
       /// Each returned name is the column name read by Tb_TicketPaperReceipt's DataRow constructor
       /// with an @ prefix, so renaming a column means changing both places.
       /// </summary>
       public string F_Id_0 { get { return "@F_Id"; } }
       public string F_OrderNo_1 { get { return "@F_OrderNo"; } }
       public string F_SaleOrganId_2 { get { return "@F_SaleOrganId"; } }
       public string F_SaleUser_3 { get { return "@F_SaleUser"; } }
       public string F_SaleUserOther_4 { get { return "@F_SaleUserOther"; } }
       public string F_PrjPlayId_5 { get { return "@F_PrjPlayId"; } }
       public string F_PrjPlayName_6 { get { return "@F_PrjPlayName"; } }
       public string F_TicketPaperReceiptCount_7 { get { return "@F_TicketPaperReceiptCount"; } }
       public string F_TicketPaperUsedCount_8 { get { return "@F_TicketPaperUsedCount"; } }
       public string F_TicketPaperVoidCount_9 { get { return "@F_TicketPaperVoidCount"; } }
       public string F_TicketPaperLastCount_10 { get { return "@F_TicketPaperLastCount"; } }
       public string F_PettyCash_11 { get { return "@F_PettyCash"; } }
       public string F_ReceiptDate_12 { get { return "@F_ReceiptDate"; } }
       public string F_GoodsId_13 { get { return "@F_GoodsId"; } }
       public string F_DepotId_14 { get { return "@F_DepotId"; } }
       public string F_UserName_15 { get { return "@F_UserName"; } }
       public string F_OldOrderNo_16 { get { return "@F_OldOrderNo"; } }
       public string F_Desc_17 { get { return "@F_Desc"; } }
       public string F_StateId_18 { get { return "@F_StateId"; } }
       public string F_AuthorId_19 { get { return "@F_AuthorId"; } }
       public string F_CreateDate_20 { get { return "@F_CreateDate"; } }
       public string F_OrganId_21 { get { return "@F_OrganId"; } }
       /// <summary>
       /// The sequence ends at index 22; the model's SaveListState property has no parameter name
       /// here.
       /// </summary>
       public string F_Source_22 { get { return "@F_Source"; } }

    }
}
