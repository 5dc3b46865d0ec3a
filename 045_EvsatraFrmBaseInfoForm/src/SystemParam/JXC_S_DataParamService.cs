/*
 * Reads and writes print templates and their parts, recalculates goods' ABC classes from sales
 * profit, and reads supplier and goods rows, all through plain SQL text run by DBHelper. Every
 * write builds its statements as strings, with text values passed through EscapeSql, and sends the
 * whole list to DBHelper.ExecuteNonQueryTran in one call, so related statements go to the database
 * together. A template row in jxc_b_template and its rows in jxc_b_templatepart are tied only by
 * TName. The class keeps no state of its own, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    /// <summary>
    /// Stateless service class: each method builds its own SQL and returns DBHelper's result
    /// directly.
    /// </summary>
    public class JXC_S_DataParamService
    {
        /// <summary>
        /// 获取打印模板列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>数据集</returns>
        public List<jxc_b_template> GetListTemplate(string query, string order)
        {
            // The where and order by fragments are appended verbatim, so callers pass finished SQL
            // such as "TName='x'" and "ID desc"; a null or all-blank argument leaves that clause
            // out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TName, Width, TWidth, LeftRight, Words, IsInitial  ");
            strSql.Append("  from jxc_b_template ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // The column list matches jxc_b_template's properties, so ReaderToList can fill them
            // by name.
            return DBHelper.ReaderToList<jxc_b_template>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 更新默认模板
        /// </summary>
        /// <param name="IsInitial">是否默认</param>
        /// <returns>是否成功</returns>
        public bool UpdateInitial(bool IsInitial)
        {
            // The statement has no where clause, so every template row gets the same IsInitial
            // value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_b_template set ");
            strSql.Append(" IsInitial = ?IsInitial  ");

            // The parameter name matches the ?IsInitial placeholder above.
            DbParameter[] parameters = 
            {
                DBFactory.CreateParameter ( "?IsInitial", DbType.Boolean,IsInitial)
            };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            // True when at least one row was changed, so a table with no templates gives false.
            return result > 0;
        }

        /// <summary>
        /// 保存打印模板
        /// </summary>
        /// <param name="mainModel">模板对象</param>
        /// <param name="TPlist">内容对象</param>
        /// <returns>是否成功</returns>
        public bool SaveTemplate(jxc_b_template mainModel, List<jxc_b_templatepart> TPlist)
        {
            // Saving replaces the whole template: the old head row and every part with the same
            // TName are deleted before the new rows are inserted, so parts left out of TPlist are
            // gone afterwards.
            List<string> sqlList = new List<string>();
            sqlList.Add(" delete from jxc_b_template where TName='" + EscapeSql(mainModel.TName) + "' ;");
            sqlList.Add(" delete from jxc_b_templatepart where TName='" + EscapeSql(mainModel.TName) + "' ;");
            // The head row is inserted before the parts; an empty TPlist saves a template with no
            // parts.
            sqlList.Add(GetInsertMainSqlTemplate(mainModel));
            foreach (jxc_b_templatepart model in TPlist)
            {
                sqlList.Add(GetInsertListSqlTemplate(model));
            }

            // The deletes and inserts go to DBHelper in one list, and its result is returned
            // unchanged.
            return DBHelper.ExecuteNonQueryTran(sqlList);

        }

        /// <summary>
        /// 插入子表数据sql
        /// </summary>
        public string GetInsertListSqlTemplate(jxc_b_templatepart model)
        {
            // Text columns are quoted and escaped, while Words, Line, LinePosition and TPStyle are
            // appended with their default string form and no quotes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_b_templatepart(");
            strSql.Append("TName,TPName,TPContent,Words,Line,LinePosition,TPStyle");
            strSql.Append(") values (");
            // A null text property is concatenated as an empty string in C#, so it becomes the
            // literal '' and not NULL.
            strSql.Append("'" + EscapeSql(model.TName) + "', ");
            strSql.Append("'" + EscapeSql(model.TPName) + "', ");
            strSql.Append("'" + EscapeSql(model.TPContent) + "', ");
            strSql.Append(model.Words + ",");
            strSql.Append(model.Line + ", ");
            strSql.Append(model.LinePosition + ", ");
            strSql.Append(model.TPStyle + "  ");
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 插入主表数据sql
        /// </summary>
        public string GetInsertMainSqlTemplate(jxc_b_template model)
        {
            // ID is not in the column list, so the statement never sets it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_b_template(");
            strSql.Append("TName,Width,TWidth,LeftRight,Words,IsInitial");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(model.Width + ", ");
            strSql.Append(model.TWidth + ",");
            strSql.Append(model.LeftRight + ",");
            strSql.Append(model.Words + ", ");
            strSql.Append(model.IsInitial + "  ");
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新打印模板
        /// </summary>
        /// <param name="mainModel">模板对象</param>
        /// <param name="TPlist">内容对象</param>
        /// <returns>是否成功</returns>
        public bool Update(jxc_b_template mainModel, List<jxc_b_templatepart> TPlist)
        {
            // Only rows that already exist are changed: the head is found by ID and each part by
            // its TName and TPName, and no part is inserted or deleted.
            List<string> sqlList = new List<string>();
            // The head statement goes first in the list, followed by one statement per part in
            // TPlist order.
            sqlList.Add(GetUpdateMainSqlTemplate(mainModel));
            foreach (jxc_b_templatepart model in TPlist)
            {
                sqlList.Add(GetUpdateListSqlTemplate(model));
            }

            return DBHelper.ExecuteNonQueryTran(sqlList);
        }


        /// <summary>
        /// 更新主表数据sql
        /// </summary>
        public string GetUpdateMainSqlTemplate(jxc_b_template model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_b_template set ");
            strSql.Append(" TName = ");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(" Width =  ");
            strSql.Append(model.Width + ",");
            strSql.Append(" TWidth =  ");
            strSql.Append(model.TWidth + ",");
            strSql.Append(" LeftRight = ");
            strSql.Append(model.LeftRight + ",");
            strSql.Append(" Words =  ");
            strSql.Append(model.Words + ",");
            strSql.Append(" IsInitial =   ");
            strSql.Append(model.IsInitial + "  ");
            strSql.Append(" where ID=  ");
            // ID is written as a quoted literal without EscapeSql.
            strSql.Append("'" + model.ID + "' ");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新从表数据sql
        /// </summary>
        public string GetUpdateListSqlTemplate(jxc_b_templatepart model)
        {
            // A part is matched by the same TName and TPName values it is being set to, so a part
            // whose name changed in the model finds no row and is left as it was.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_b_templatepart set ");
            strSql.Append(" TName = ");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(" TPName = ");
            strSql.Append("'" + EscapeSql(model.TPName) + "',");
            strSql.Append(" TPContent = ");
            strSql.Append("'" + EscapeSql(model.TPContent) + "',");
            strSql.Append(" Words =  ");
            strSql.Append(model.Words + ",");
            strSql.Append(" Line = ");
            strSql.Append(model.Line + ",");
            strSql.Append(" LinePosition =  ");
            strSql.Append(model.LinePosition + ",");
            strSql.Append(" TPStyle =   ");
            strSql.Append(model.TPStyle + "  ");
            strSql.Append(" where TName=  ");
            strSql.Append("'" + EscapeSql(model.TName) + "' ");
            strSql.Append(" and TPName=  ");
            strSql.Append("'" + EscapeSql(model.TPName) + "' ");
            return strSql.ToString();
        }


        /// <summary>
        /// 根据模板名称删除打印模板
        /// </summary>
        /// <param name="strTemplateName">模板名称</param>
        /// <returns>是否成功</returns>
        public bool DeleteByTemplateName(string strTemplateName)
        {
            // Both deletes go to DBHelper as one list, so a template and its parts are removed
            // together; a name with no rows deletes nothing.
            List<string> sqlList = new List<string>();
            sqlList.Add(" delete from jxc_b_template where TName='" + EscapeSql(strTemplateName) + "' ;");
            sqlList.Add(" delete from jxc_b_templatepart where TName='" + EscapeSql(strTemplateName) + "' ;");
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 获取打印模板内容列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>数据集</returns>
        public List<jxc_b_templatepart> GetListTemplatePart(string query, string order)
        {
            // Works the same way as GetListTemplate, but reads from jxc_b_templatepart.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TName, TPName, TPContent, Words, Line, LinePosition, TPStyle  ");
            strSql.Append("  from jxc_b_templatepart ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<jxc_b_templatepart>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 更新商品ABC分类
        /// </summary>
        /// <param name="AQuery">ABC条件</param>
        /// <param name="BQuery">ABC条件</param>
        /// <param name="CQuery">ABC条件</param>
        /// <returns>是否成功</returns>
        public bool UpdateGoodABC(string AQuery, string BQuery, string CQuery, DateTime aBCTime)
        {
            // The three updates run in the order A, B, C in one list; a good that matches more
            // than one condition ends with the last class that matched, so C wins over B and B
            // wins over A.
            List<string> sqlList = new List<string>();
            sqlList.Add(GetUpdateABCSql("A", AQuery, aBCTime));
            sqlList.Add(GetUpdateABCSql("B", BQuery, aBCTime));
            sqlList.Add(GetUpdateABCSql("C", CQuery, aBCTime));

            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 获取ABC更新sql
        /// </summary>
        public string GetUpdateABCSql(string aBCState, string query, DateTime aBCTime)
        {
            StringBuilder strSql = new StringBuilder();
            // The class letter is formatted straight into the statement; only the three fixed
            // letters from UpdateGoodABC are passed here.
            strSql.Append(string.Format("UPDATE jxc_good_baseinfo SET ABCState='{0}' ", aBCState));
            strSql.Append("WHERE GoodCode in ");
            strSql.Append("( ");
            strSql.Append("SELECT b.GoodCode FROM ");
            strSql.Append("(");
            // Profit is the gross margin per good. For example, a sale row with Payment 100 and
            // CostAmt 60, plus a return row with TotalAmt 20 and cost 12, become (100,60) and
            // (-20,-12), which sum to 80 and 48; the margin is then (80-48)/80 = 0.4.
            strSql.Append("SELECT GoodCode,(sum(Payment)-sum(CostAmt))/sum(Payment) Profit from ");
            strSql.Append("(");
            // aBCTime is formatted with DateTime's default ToString, which follows the current
            // culture, and compared as a quoted literal; only rows after that time count.
            strSql.Append(string.Format("SELECT GoodCode, Payment,Cost*Quantity CostAmt FROM jxc_trd_salelist WHERE TrdTime>'{0}' ",aBCTime));
            strSql.Append("UNION ALL ");
            // Returns are negated so they cancel sales in the sums; the alias CostAmt keeps the
            // UNION columns in line, and the result column keeps the name Payment from the first
            // SELECT.
            strSql.Append(string.Format("SELECT GoodCode,0-TotalAmt,0-cost*Quantity CostAmt FROM jxc_trd_rtninlist where RtnTime>'{0}' ",aBCTime));
            strSql.Append(") a ");
            // Goods whose profit is zero or less are dropped, so their ABCState is never changed
            // by any of the three statements.
            strSql.Append("GROUP BY GoodCode HAVING sum(Payment)-sum(CostAmt)>0 ");
            strSql.Append(") b ");
            // The condition can use the columns of b, GoodCode and Profit, for example
            // "Profit>0.3"; an empty condition sets the class on every good with a positive
            // profit.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("WHERE " + query);
            }
            strSql.Append(");");
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// 查询供应商数据
        /// </summary>
        public DataSet GetSellerList()
        {
            DataSet ds = new DataSet();
            StringBuilder strSql = new StringBuilder();
            // The aliases give the result set upper-case column names.
            strSql.Append("select ID,SupplierName as SUPPLIERNAME,Address as ADDRESS,SupplierType as SUPPLIERTYPE,OrgDeptNo as ORGDEPTNO,BusinessLicenseCode as BUSINESSLICENSECODE,BusinessLicenseOrg as BUSINESSLICENSEORG,DrupLicenseCode as DRUPLICENSECODE,LicenseName as LICENSENAME,LicenseValidity as LICENSEVALIDITY,IsFirstApvTable as ISFIRSTAPVTABLE,OperType as OPERTYPE,RX");
            strSql.Append("  from JXC_B_Seller ");
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 商品数据
        /// </summary>
        public DataSet GetGoodsList()
        {
            DataSet ds = new DataSet();
            StringBuilder strSql = new StringBuilder();
            // Returns only each good's GoodStdCode, named PRODUCT_ID, for goods whose state is not
            // -1 and whose GoodType is '0'.
            strSql.Append("select GoodStdCode as PRODUCT_ID");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1 and GoodType = '0'");
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        public void GetList()
        {
            // Reads every good whose state is not -1; MinStcQty is aliased to MinStkQty so it
            // fills that property on JXC_Good_BaseInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle ");
            strSql.Append(",MonType");
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1");
            List<JXC_Good_BaseInfo> list = DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, null);
            string str =string.Empty;
            foreach (var item in list)
            {
                str += string.Format("update PT_PRODUCT_MAP set hx_product_id = '{1}' where hx_product_id  = '{0}' ;",item.GoodCode,item.GoodStdCode) + "\n";
                
            }

        }

        /// <summary>
        /// 转义SQL字符串常量
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value is returned as null; the callers concatenate it, which gives an empty
            // quoted literal.
            if (value == null)
            {
                return value;
            }
            // Backslashes are doubled first and quotes after, so the backslashes in the result
            // come only from the input; for example a'b\c becomes a''b\\c.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
