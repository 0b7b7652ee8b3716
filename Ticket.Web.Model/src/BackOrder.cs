/*
 * Carries one order's identifiers, barcode and two-dimensional code together with the per-seat
 * BackOrderItem entries in itemList. The constructor creates an empty list so items can be added
 * right away; every other member is a plain get/set pair with no checks.
 */
using System;
using System.Collections.Generic;

namespace Ticket.Web.Model
{
    public class BackOrder
    {
        private Int32 _F_Id;
        private string _F_OrderNo;
        private Int32 _F_PrjPlayId;
        private string _F_BarCode;
        private string _F_TwoDimensionalCode;
        private List<BackOrderItem> _itemList;
        /// <summary>
        /// Assigning through the property means a fresh BackOrder never has a null itemList, though
        /// the setter still accepts null later.
        /// </summary>
        public BackOrder() { itemList = new List<BackOrderItem>(); }

        public Int32 F_Id
        {
            get { return _F_Id; }
            set { _F_Id = value; }
        }
        public string F_OrderNo
        {
            get { return _F_OrderNo; }
            set { _F_OrderNo = value; }
        }
        public Int32 F_PrjPlayId
        {
            get { return _F_PrjPlayId; }
            set { _F_PrjPlayId = value; }
        }
        public string F_BarCode
        {
            get { return _F_BarCode; }
            set { _F_BarCode = value; }
        }
        public string F_TwoDimensionalCode
        {
            get { return _F_TwoDimensionalCode; }
            set { _F_TwoDimensionalCode = value; }
        }
        public List<BackOrderItem> itemList
        {
            get { return _itemList; }
            set { _itemList = value; }
        }
    }
}
