/*
 * Declares the request methods that SiInterfaceUtility implements, each sending one coded
 * transaction through SiInterface.BusinessHandle; YBUtility.SGetInstance returns a new
 * implementation behind this interface.
 */
namespace Evsatra.Common.YBHisface
{
    using System;
    using System.Collections.Generic;
    using Evsatra.Busi.Entity;

    public interface ISiInterfaceUtility
    {
        void CalcSaleDrugAmountUnDo(string username, string saleNo, string businessNo, string hospitalNumber);
        /// <summary>
        /// Implemented as code 2620: printModel is always replaced, hospitalNumber and
        /// personCategory are read from the reply, and the return value is item 42 of the reply's
        /// first record.
        /// </summary>
        decimal CalcSaleDrugAmount(string username, string saleNo, string businessNo, List<CostDetailEntity> list, ref JXC_Trd_PrintYBSaleBill printModel, string name, string sex, string age, string ssnumber, ref string hospitalNumber, ref string personCategory, string personIdentity);
        /// <summary>
        /// Uses the same item encoding under code 2610; sbPay and perPay receive the split of the
        /// total, and the return value equals sbPay.
        /// </summary>
        decimal CalcSaleDrugAmountY(string username, string saleNo, string businessNo, ref decimal sbPay, ref decimal perPay, List<CostDetailEntity> list);
        decimal GetReconciliationPrice(string username, string saleNo, string businessNo, string startTime, string endTime, ref string errortp);
        void GetDetailItem(string username, string saleNo, string businessNo, string startTime, string endTime, ref string route);
        /// <summary>
        /// Unlike the other members, its implementation returns an empty string instead of throwing
        /// when the request fails.
        /// </summary>
        string GetInformationRoute(string username, string saleNo, string businessNo, string ssNumber, DateTime startTime, bool isSubstring);
        void GetMedicalInformation(string username, string saleNo, string businessNo, string startTime, string endTime, ref string route);
        decimal GetRemainAmount(string username, string saleNo, string businessNo, ref string ssNumber, ref string iNumber, ref string name, ref string sex, ref string age, ref string nation, ref string personIdentity);
        string Login(string username, string saleNo, bool isSubstring);
        void LoginOff(string username, string saleNo, string businessNo, bool isSubstring);
        void ReversalTransaction(string username, string saleNo, string businessNo, string tradingCode, string tradingNumber);
        void UploadInformation(string username, string saleNo, string businessNo, List<SaleInfo> saleList, DateTime startTime);
    }
}
