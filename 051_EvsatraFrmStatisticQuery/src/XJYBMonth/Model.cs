/*
 * Reads the JXC_Trd_YBMonthBill table through DBHelper, and defines PrintPerson as a plain holder
 * of four values. Each YBMonthService method appends the caller's text after " where " only when
 * that text is non-empty, so callers pass a bare condition such as "a=1" without the keyword. The
 * three methods share no state and can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;

namespace Evsatra.Frm.StatisticQuery.XJYBMonth
{
   public class PrintPerson
    {
       #region Model
       private string _doctorcategory;
       private string _personcategory;
       private string _totalperson;
       private decimal _categoryprice;
       public string DoctorCategory
       {
           set { _doctorcategory = value; }
           get { return _doctorcategory; }
       }
       public string PersonCategory
       {
           set { _personcategory = value; }
           get { return _personcategory; }
       }
       public string TotalPerson
       {
           set { _totalperson = value; }
           get { return _totalperson; }
       }
       public decimal CategoryPrice
       {
           set { _categoryprice = value; }
           get { return _categoryprice; }
       }
       #endregion Model
    }


   public class YBMonthService
   {
       /// <summary>
       /// With query "a=1" and order "b", the text becomes select * from JXC_Trd_YBMonthBill  where
       /// a=1 order by b. With neither, the closing Trim drops the trailing space.
       /// </summary>
       public DataSet GetDateList(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select * ");
           strSql.Append("from JXC_Trd_YBMonthBill ");
           if (query != null && !string.IsNullOrEmpty(query))
           {
               strSql.Append(" where " + query);
           }
           // order is trimmed only for this check, so an order made of blank spaces adds no ORDER
           // BY.
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
           return DBHelper.GetDataSet(strSql.ToString().Trim());

       }

       public decimal GetMoney(string query)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select Sum(YBMoney) ");
           strSql.Append("from JXC_Trd_YBMonthBill ");
           if (query != null && !string.IsNullOrEmpty(query))
           {
               strSql.Append(" where " + query);
           }
           object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
           // SUM over no matching rows gives a null scalar whose ToString is empty, so the result
           // becomes 0 instead of a conversion error.
           return Convert.ToDecimal((obj == null || string.IsNullOrEmpty(obj.ToString()) ? 0 : obj));
       }

       /// <summary>
       /// 取得总条数
       /// </summary>
       /// <returns></returns>
       public int GetCount(string query)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select count(1) from JXC_Trd_YBMonthBill ");
           if (!string.IsNullOrEmpty(query))
           {
               strSql.Append(" where " + query);
           }

           object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
           // count(1) always returns one row, so obj holds a number even when no row matches.
           return Convert.ToInt32(obj);
       }
   }
}
