/*
 * Bundles one RptStatus with eleven typed row lists into a single container. Every list field
 * starts as a new empty List, so callers can Add without a null check. RptStatus has no default
 * and stays null until set. The properties wrap their fields without checks, so a setter can still
 * replace a list with null.
 */
using System.Collections.Generic;




using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 读取数据类型
    /// </summary>
    public class ReadDataType
    {
        /// <summary>
        /// 获取打包上传状态
        /// </summary>
        private RptStatus _rptStatus;
        public RptStatus RptStatus
        {
            get { return _rptStatus; }
            set { _rptStatus = value; }
        }
        /// <summary>
        /// 进货单
        /// </summary>
        private List<JXC_Trd_BuyMainByIO> _lstJXC_Trd_BuyMainByIO = new List<JXC_Trd_BuyMainByIO>();
        /// <summary>
        /// The buy rows come as a header list and a detail list. Nothing here links detail rows to
        /// their header, so keeping the two consistent is left to the code that fills them.
        /// </summary>
        public List<JXC_Trd_BuyMainByIO> LstJXC_Trd_BuyMainByIO
        {
            get { return _lstJXC_Trd_BuyMainByIO; }
            // Assigning a list replaces the reference, so later Adds on the old list no longer
            // reach this object.
            set { _lstJXC_Trd_BuyMainByIO = value; }
        }
        /// <summary>
        /// 进货单详细
        /// </summary>
        private List<JXC_Trd_BuyListByIO> _lstJXC_Trd_BuyListByIO = new List<JXC_Trd_BuyListByIO>();
        public List<JXC_Trd_BuyListByIO> LstJXC_Trd_BuyListByIO
        {
            get { return _lstJXC_Trd_BuyListByIO; }
            set { _lstJXC_Trd_BuyListByIO = value; }
        }

        /// <summary>
        /// 销货退回主表
        /// </summary>
        private List<JXC_Trd_RtnOutMainByIO> _lstJXC_Trd_RtnOutMainByIO = new List<JXC_Trd_RtnOutMainByIO>();
        /// <summary>
        /// The return-out, sale and return-in tables follow the same header-and-detail pairing,
        /// each pair held as two independent lists.
        /// </summary>
        public List<JXC_Trd_RtnOutMainByIO> LstJXC_Trd_RtnOutMainByIO
        {
            get { return _lstJXC_Trd_RtnOutMainByIO; }
            set { _lstJXC_Trd_RtnOutMainByIO = value; }
        }

        /// <summary>
        /// 销货退回明细
        /// </summary>
        private List<JXC_Trd_RtnOutListByIO> _lstJXC_Trd_RtnOutListByIO = new List<JXC_Trd_RtnOutListByIO>();
        public List<JXC_Trd_RtnOutListByIO> LstJXC_Trd_RtnOutListByIO
        {
            get { return _lstJXC_Trd_RtnOutListByIO; }
            set { _lstJXC_Trd_RtnOutListByIO = value; }
        }

        /// <summary>
        /// 销售出库主表
        /// </summary>
        private List<JXC_Trd_SaleMainByIO> _lstJXC_Trd_SaleMainByIO = new List<JXC_Trd_SaleMainByIO>();
        public List<JXC_Trd_SaleMainByIO> LstJXC_Trd_SaleMainByIO
        {
            get { return _lstJXC_Trd_SaleMainByIO; }
            set { _lstJXC_Trd_SaleMainByIO = value; }
        }

        /// <summary>
        /// 销售出库明细
        /// </summary>
        private List<JXC_Trd_SaleListByIO> _lstJXC_Trd_SaleListByIO = new List<JXC_Trd_SaleListByIO>();
        public List<JXC_Trd_SaleListByIO> LstJXC_Trd_SaleListByIO
        {
            get { return _lstJXC_Trd_SaleListByIO; }
            set { _lstJXC_Trd_SaleListByIO = value; }
        }

        /// <summary>
        /// 购货退回主表
        /// </summary>
        private List<JXC_Trd_RtnInMainByIO> _lstJXC_Trd_RtnInMainByIO = new List<JXC_Trd_RtnInMainByIO>();
        public List<JXC_Trd_RtnInMainByIO> LstJXC_Trd_RtnInMainByIO
        {
            get { return _lstJXC_Trd_RtnInMainByIO; }
            set { _lstJXC_Trd_RtnInMainByIO = value; }
        }

        /// <summary>
        /// 购货退回明细
        /// </summary>
        private List<JXC_Trd_RtnInListByIO> _lstJXC_Trd_RtnInListByIO = new List<JXC_Trd_RtnInListByIO>();
        public List<JXC_Trd_RtnInListByIO> LstJXC_Trd_RtnInListByIO
        {
            get { return _lstJXC_Trd_RtnInListByIO; }
            set { _lstJXC_Trd_RtnInListByIO = value; }
        }

        /// <summary>
        /// 商品批号
        /// </summary>
        private List<JXC_Good_BatchByIO> _lstJXC_Good_BatchByIO = new List<JXC_Good_BatchByIO>();
        /// <summary>
        /// Batch rows stand alone, with no header list.
        /// </summary>
        public List<JXC_Good_BatchByIO> LstJXC_Good_BatchByIO
        {
            get { return _lstJXC_Good_BatchByIO; }
            set { _lstJXC_Good_BatchByIO = value; }
        }

        /// <summary>
        /// 报损报溢
        /// </summary>
        private List<JXC_Trd_LOListByIO> _lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
        /// <summary>
        /// This list and the stock-adjust list below share the same summary text, but they are
        /// separate lists of different row types. Rows added to one never appear in the other.
        /// </summary>
        public List<JXC_Trd_LOListByIO> LstJXC_Trd_LOListByIO
        {
            get { return _lstJXC_Trd_LOListByIO; }
            set { _lstJXC_Trd_LOListByIO = value; }
        }

        /// <summary>
        /// 报损报溢
        /// </summary>
        private List<JXC_Trd_StkAdjustByIO> _lstJXC_Trd_StkAdjustByIO = new List<JXC_Trd_StkAdjustByIO>();
        /// <summary>
        /// This property name starts with a lower-case l, unlike the other list properties, so any
        /// code that refers to it by name must match that exact spelling.
        /// </summary>
        public List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjustByIO
        {
            get { return _lstJXC_Trd_StkAdjustByIO; }
            set { _lstJXC_Trd_StkAdjustByIO = value; }
        }
        
    }
}
