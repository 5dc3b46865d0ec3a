/*
 * Holds the till's member data access: Busi_BaseInfo inserts a new member card, and Busi_Trd reads
 * the member levels and searches active members. Every statement except the fixed level query
 * passes its values as ?-named parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 基础资料业务 (frmSaleMainService.AddMember): a member card issued at the till.
    /// </summary>
    public class Busi_BaseInfo
    {
        /// <summary>
        /// 新增会员, returns the new ID
        /// </summary>
        public int AddMember(JXC_B_Member member)
        {
            // New members are stored with State 1 and the database's current time; the trailing
            // select LAST_INSERT_ID() returns the generated ID, which ExecuteScalar reads and
            // converts to int.
            string sql = "insert into JXC_B_Member(CardNo,Name,DoCode,sex,MobileNo,CardType,DiscountRate,State,CreateTime,EditUserID,EditUserName)"
                + " values (?CardNo,?Name,?DoCode,?sex,?MobileNo,?CardType,?DiscountRate,1,now(),?EditUserID,?EditUserName); select LAST_INSERT_ID();";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?CardNo", member.CardNo),
                DBFactory.CreateParameter("?Name", member.Name),
                DBFactory.CreateParameter("?DoCode", member.DoCode),
                DBFactory.CreateParameter("?sex", member.sex),
                DBFactory.CreateParameter("?MobileNo", member.MobileNo),
                DBFactory.CreateParameter("?CardType", member.CardType),
                DBFactory.CreateParameter("?DiscountRate", member.DiscountRate),
                DBFactory.CreateParameter("?EditUserID", member.EditUserID),
                DBFactory.CreateParameter("?EditUserName", member.EditUserName) };
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text, parameters));
        }
    }

    /// <summary>
    /// 交易业务 (frmSaleMainService): member levels and the member look-up by code or name.
    /// </summary>
    public class Busi_Trd
    {
        /// <summary>
        /// 会员等级 (JXC_B_Member.CardType) with the discount each level carries
        /// </summary>
        public DataTable GetMemberLevel()
        {
            // Only State 1 members count; each CardType appears once with the highest DiscountRate
            // among its members, so two members of one level at 0.90 and 0.95 give that level
            // 0.95.
            return DBHelper.GetDataTable("select CardType, max(DiscountRate) as DiscountRate from JXC_B_Member where State=1 group by CardType order by CardType");
        }

        /// <summary>
        /// 按卡号/姓名/助记码/手机号查会员; dataSearchMode 0 从头匹配, 其它 任意位置匹配; strPopedomNo 不为空时只查该卡号开头的会员
        /// </summary>
        public DataTable GetMemberInfoByCodeOrName(string strPopedomNo, string waitInfo, int maxRecord, int dataSearchMode)
        {
            // Mode 0 matches from the start, so waitInfo 138 gives 138%, while any other mode
            // gives %138%; the same pattern is tried on card number, name, DoCode and mobile
            // number.
            string like = (dataSearchMode == 0 ? "" : "%") + waitInfo + "%";
            // The CardNo prefix condition is added only when strPopedomNo is not empty, while ?p
            // is always supplied; limit ?n caps the rows at maxRecord.
            string sql = "select * from JXC_B_Member where State=1 and (CardNo like ?w or Name like ?w or DoCode like ?w or MobileNo like ?w)"
                + (string.IsNullOrEmpty(strPopedomNo) ? "" : " and CardNo like ?p") + " limit ?n";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?w", like),
                DBFactory.CreateParameter("?p", strPopedomNo + "%"),
                DBFactory.CreateParameter("?n", maxRecord) };
            return DBHelper.GetDataTable(sql, CommandType.Text, parameters);
        }
    }
}
