/*
 * Holds the sales, refund, settlement and commission totals that a sales summary display binds to.
 * Four of the amounts call the inherited NotifyPropertyChanged each time they are set, so a bound
 * view refreshes when the totals are recalculated.
 */
namespace Evsatra.Frm.AppSale.BaseClass {
    /// <summary>
    /// 销售统计
    /// </summary>
    public class SaleStatistics : NotifyProperty {
        decimal _SaleAmt;

        /// <summary>
        /// 销售额
        /// </summary>
        public decimal SaleAmt {
            get {
                return _SaleAmt;
            }

            set {
                _SaleAmt = value;
                // The string passed has to match the property name exactly, or bindings on SaleAmt
                // will not be told of the change.
                NotifyPropertyChanged("SaleAmt");
            }
        }
        decimal _RtnInAmt;

        /// <summary>
        /// 退款额
        /// </summary>
        public decimal RtnInAmt {
            get {
                return _RtnInAmt;
            }

            set {
                _RtnInAmt = value;
                NotifyPropertyChanged("RtnInAmt");
            }
        }
        decimal _CountAmt;
        /// <summary>
        /// 结算额
        /// </summary>
        public decimal CountAmt {
            get {
                return _CountAmt;
            }

            set {
                _CountAmt = value;
                NotifyPropertyChanged("CountAmt");
            }
        }
        decimal _CommAmt;
        /// <summary>
        /// 销售提成额
        /// </summary>
        public decimal CommAmt {
            get {
                return _CommAmt;
            }

            set {
                _CommAmt = value;
                NotifyPropertyChanged("CommAmt");
            }
        }
        /// <summary>
        /// ABC类按比例计算后合计提成
        /// </summary>
        public decimal CommLevelAmt  {
            // Setting this auto-property raises no change notification, so bound views are not
            // told when its value changes.
            get; set;
        }
    }
}
