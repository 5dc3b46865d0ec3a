/*
 * Describes one sales batch: list ID, goods code, batch number, batch stock quantity, a retail
 * flag, and optional manufacture and expiry dates. Properties pass values straight to private
 * fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 销售批次号信息表实体
    /// </summary>
    public class JXC_S_SaleBatch
    {
        //ID
        private string _listid;
        //商品编号
        private string _goodcode;
        //批次号
        private string _batchno;
        //批次库存量
        private int _quantity;
        //零售或者批发
        private bool _isretail;
        

        /// <summary>
        /// 生产日期
        /// </summary>
     
          private Nullable<DateTime> _mftDate;


        /// <summary>
        /// 有效期至
        /// </summary>
     
          private Nullable<DateTime> _usefulDate;
        

        /// <summary>
        /// ListID is a string, unlike the int IDs of entities such as JXC_S_CashRegister.
        /// </summary>
        public string ListID
        {
            get { return _listid; }
            set { _listid = value; }
        }

        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }

        /// <summary>
        /// An int with no lower bound, so a negative stock quantity is stored as given.
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        public bool IsRetail
        {
            get { return _isretail; }
            set { _isretail = value; }
        }

      
          /// <summary>
          /// MftDate and UsefulDate are nullable, so a batch can have no date; callers must check
          /// HasValue before reading Value, which throws when empty.
          /// </summary>
          public Nullable<DateTime> MftDate
          {
              get
              {
                  return _mftDate;
              }
              set
              {
                  _mftDate = value;
              }
          }
          
           // 有效期至
          
          public Nullable<DateTime> UsefulDate
          {
              get
              {
                  return _usefulDate;
              }
              set
              {
                  _usefulDate = value;
              }
          }
    }
}
