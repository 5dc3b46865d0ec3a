using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;
using Evsatra.Frm.AppSale.BaseClass;

namespace EvsaTra.Elralor.YiBao.Std
{
    /// <summary>
    /// 通用医保接口：the insurance entry point of the sale front (044), built for the organisation's
    /// settings (OrgInfo) and the database. The insured drugs of a sale are the goods with an insurance code;
    /// card reading, trial and final settlement, the settlement list and reversal are the province
    /// centre's interfaces, whose per-province clients are not in this assembly: for them every call
    /// answers with the failure code and reason, as when the centre cannot be reached.
    /// </summary>
    public class GeneralYbHelper
    {
        readonly DbUtil Db;

        public GeneralYbHelper(OrgInfo org, string cnnStr)
        {
            GlobalConfig.Instance.Org = org;
            GlobalConfig.Instance.CnnStr = cnnStr;
            Db = new DbUtil(cnnStr);
        }

        /// <summary>
        /// 医保用药：each sale line whose goods carry an insurance code (jxc_good_baseinfo.SBNo), as a
        /// jxc_yb_goodsinfo with that code as GoodCode and the line in SaleList.
        /// </summary>
        public YbResponse<List<jxc_yb_goodsinfo>> GetYbDrug(List<SaleBatchNo> saleList)
        {
            var rst = new YbResponse<List<jxc_yb_goodsinfo>> { rows = new List<jxc_yb_goodsinfo>() };
            try
            {
                foreach (SaleBatchNo item in saleList ?? new List<SaleBatchNo>())
                {
                    DbParameter[] parameters = { Db.GetParameter("?GoodCode", item.GoodCode) };
                    var good = Db.ReaderToList<jxc_yb_goodsinfo>("select SBNo as GoodCode,GoodName from jxc_good_baseinfo where GoodCode=?GoodCode and SBNo is not null and SBNo != ''", parameters: parameters).FirstOrDefault();
                    if (good == null) continue;
                    good.SaleList = item;
                    rst.rows.Add(good);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("GeneralYbHelper.GetYbDrug", ex.Message, ex);
                rst.errorCode = (int)YbReturnCode.错误;
                rst.errorMsg = ex.Message;
            }
            return rst;
        }

        /// <summary>读卡</summary>
        public YbResponse<object> ReadCard() => Unreachable<object>(YbReturnCode.读医保卡失败);

        /// <summary>预结算</summary>
        public YbResponse<YbTrySetlinfo> YbTryCheckOut(SaleInfo sale) => Unreachable<YbTrySetlinfo>(YbReturnCode.预结算失败);

        /// <summary>结算</summary>
        public YbResponse<jxc_yb_setlinfo> YbCheckOut(SaleInfo sale) => Unreachable<jxc_yb_setlinfo>(YbReturnCode.结算失败);

        /// <summary>结算清单 (by person, settlement id, visit id and visit type)</summary>
        public YbResponse<object> GetYbSetlinfo(string psnNo, string setlId, string mdtrtId, string medType) => Unreachable<object>(YbReturnCode.错误);

        /// <summary>结算撤销 of a sale</summary>
        public YbResponse<bool> YbSaleRtn(string saleNo) => Unreachable<bool>(YbReturnCode.结算撤销失败);

        /// <summary>结算撤销, the sale picked by the operator</summary>
        public YbResponse<bool> YbSaleRtnUI() => Unreachable<bool>(YbReturnCode.结算撤销失败);

        YbResponse<T> Unreachable<T>(YbReturnCode code)
        {
            string msg = string.Format("{0}：{1}的医保中心接口不可用", code, GlobalConfig.Instance.Org?.Flag);
            ErrorHandler.LogError("GeneralYbHelper", msg);
            return new YbResponse<T> { errorCode = (int)code, errorMsg = msg };
        }
    }
}
