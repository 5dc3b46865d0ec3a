using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity;
using System.Collections.Concurrent;
using Evsatra.Frm.AppSale.BaseClass.Entity;
namespace Evsatra.Frm.AppSale.BaseClass {
    /// <summary>
    /// 销售单消息
    /// </summary>
    public class SaleMsg {

        /// <summary>
        /// 销售处方单
        /// </summary>
        public jxc_trd_rcpforsale rcp { get; set; }
        /// <summary>
        /// 销售单主表
        /// </summary>
        public SaleMain SM { get; set; }
        /// <summary>
        /// 销售商品
        /// </summary>
        public List<SaleBatchNo> SaleList { get; set; }
        /// <summary>
        /// 商品信息
        /// </summary>
        public List<JXC_Good_BaseInfo> info { get; set; }
        /// <summary>
        /// 是否积分翻倍
        /// </summary>
        public bool IsMultiplyIntegral { get; set; }
        /// <summary>
        /// 赠品信息
        /// </summary>
        public List<SaleGiftMsg> SaleGifts { get; set; }

        /// <summary>
        /// 身份证信息
        /// </summary>
        public IDCard IDCardInfo { get; set; }

        /// <summary>
        /// 销售社保信息
        /// </summary>
        public jxc_yb_setlinfo YbSetlinfo { get; set; }
        /// <summary>
        /// 社保机构编码
        /// </summary>
        public string YbOrgCode { get { return GlobalSale.GetInstance().YbOrgCode; } set { } }
        /// <summary>
        /// 社保机构名称
        /// </summary>
        public string YbOrgName { get { return GlobalSale.GetInstance().YbOrgName; } set { } }
        /// <summary>
        /// 社保-药师编码
        /// </summary>
        public string YbPharmacistCode { get { return GlobalSale.GetInstance().YbPharmacistCode; } set { } }
        /// <summary>
        /// 社保-药师名称
        /// </summary>
        public string YbPharmacistName { get { return GlobalSale.GetInstance().YbPharmacistName; } set { } }

        /// <summary>
        /// 药师证书编号
        /// </summary>
        public string YbPharmacistCardNo { get { return GlobalSale.GetInstance().YbPharmacistCardNo; } set { } }
        /// <summary>
        /// 医师编码
        /// </summary>
        public string YbDoctCardNo { get { return GlobalSale.GetInstance().YbDoctCardNo; } set { } }
        /// <summary>
        /// 医师名称
        /// </summary>
        public string YbDoctName { get { return GlobalSale.GetInstance().YbDoctName; } set { } }
    }

    /// <summary>
    /// 销售赠送信息
    /// </summary>
    public class SaleGiftMsg {
        /// <summary>
        /// 卖赠品小票
        /// </summary>
        public jxc_s_giftsale SaleGiftMain { get; set; }
        /// <summary>
        /// 卖赠品商品
        /// </summary>
        private List<jxc_s_giftgoods> _SaleGiftGoods;
        /// <summary>
        /// 卖赠品商品
        /// </summary>
        public List<jxc_s_giftgoods> SaleGiftGoods {
            // Never returns null, because a missing list is created on first read. Assigning null
            // makes the next read create a fresh empty list.
            get {
                if (_SaleGiftGoods == null) {
                    _SaleGiftGoods = new List<jxc_s_giftgoods>();
                }
                return _SaleGiftGoods;
            }
            set {
                // Keeps the caller's list reference, so items the caller adds later also appear
                // here.
                _SaleGiftGoods = value;
            }
        }
    }
}
