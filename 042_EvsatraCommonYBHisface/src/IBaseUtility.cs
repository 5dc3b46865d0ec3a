/*
 * Declares the operations that YBUtility.GetInstance hands out. They cover login and logout,
 * reading a card's remaining amount and personal data, registration, submitting or resetting cost
 * details, working out, confirming or undoing a sale's amount, code lookups, printing a sale bill
 * and shutting the interface down.
 */
namespace Evsatra.Common.YBHisface
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// YBUtility keeps one shared instance of this interface and creates it only when the area code
    /// is 65000000.
    /// </summary>
    public interface IBaseUtility
    {
        void CalcSaleDrugAmountUnDo(string ssNumber, string iNumber, string icSort, string icPort, string icpwd, bool isSlotCard, string busiNumber, string unDoReason);
        decimal CalcSaleDrugAmountSure(string ssNumber, string iNumber, string icSort, string icPort, string icpwd, bool isSlotCard);
        decimal CalcSaleDrugAmount(string busiNumber, ref decimal sbPay, ref decimal perPay);
        void CostDetailsReset(string busiNumber);
        void CostDetailsSummit(string busiNumber, List<CostDetailEntity> list);
        string DoctorRegistration(string yfBusiNo, string ssNumber, string iNumber, string icSort, string icPort, string icpwd, bool isSlotCard);
        void DestroyInterface();
        void GetCodeInfo(string tblName, string queryType);
        decimal GetRemainAmount(ref string ssNumber, ref string iNumber, ref string name, ref string sex, ref string age, ref string nation, string icSort, string icPort, string icpwd, bool isSlotCard);
        void Login(string userName, string password);
        void LoginOff(string userName, string password);
        PrintYBSaleBill PrintYBSaleNo(string busiNumber, string printer, DateTime dtPrint);
    }
}
