/*
 * Holds one downloaded order item: identifiers, a goods code, ordered and received quantities,
 * price and total, dates kept as strings, lot and batch numbers, and a state string. All
 * properties are plain get/set with no conversion. Dates stay in whatever text form was assigned,
 * and quantities are decimal, unlike the int quantities of the arrival line.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_CCSDownLoad
    {
        /// <summary>
        /// State is a string that starts as "0" rather than null, so a new item has a state value
        /// before any assignment.
        /// </summary>
        private string _state="0";

        public JXC_Trd_CCSDownLoad()
		{

		}

        #region properties

        private string _id;

        private string _billid;

        private string _order_id;

        private string _order_item_id;

        private string _goodStdCode;

        /// <summary>
        /// Quantity and RecieveQuantity are separate decimals. Nothing here limits the received
        /// amount to the ordered one or computes TotalAmt from Price.
        /// </summary>
        private decimal _quantity;

        private decimal _recieveQuantity;

        private decimal _price;

        private decimal _totalAmt;

        /// <summary>
        /// The four dates are strings, so any comparison on them is textual unless a caller parses
        /// them first.
        /// </summary>
        private string _productionDate;

        private string _effectDate;

        private string _sendDate;

        private string _endDate;

        /// <summary>
        /// LotNo and ProductionBatchNo are two independent strings; neither is shortened the way
        /// BatchNo is in the arrival and check lines.
        /// </summary>
        private string _lotno;

        private string _productionBatchNo;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string BillId
        {
            get { return _billid; }
            set { _billid = value; }
        }

        public string Order_Id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        public string Order_Item_Id
        {
            get { return _order_item_id; }
            set { _order_item_id = value; }
        }

        public string GoodStdCode
        {
            get { return _goodStdCode; }
            set { _goodStdCode = value; }
        }

        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public decimal RecieveQuantity
        {
            get { return _recieveQuantity; }
            set { _recieveQuantity = value; }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public decimal TotalAmt
        {
            get { return _totalAmt; }
            set { _totalAmt = value; }
        }

        public string ProductionDate
        {
            get { return _productionDate; }
            set { _productionDate = value; }
        }

        public string EffectDate
        {
            get { return _effectDate; }
            set { _effectDate = value; }
        }

        public string SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        public string EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public string LotNo
        {
            get { return _lotno; }
            set { _lotno = value; }
        }

        public string ProductionBatchNo
        {
            get { return _productionBatchNo; }
            set { _productionBatchNo = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        #endregion
    }
}
