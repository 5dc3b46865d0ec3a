/*
 * Stores and reads JXC_B_PresentSet rows, each pairing a bought good (GoodCode, BuyQty,
 * BuyGoodUnit) with a gift good (GiftCode, PresentQty, GiftUnit), plus prices, a
 * StartDate/EndDated range and edit stamps. Add, Update and Delete build SQL with ?-prefixed
 * placeholders, run it through DBHelper.ExecuteNonQuery, and report success as "at least one row
 * affected". GetCount and GetList put caller-supplied filter and sort text straight into the SQL,
 * and GetList adds a paging fragment from ExcuteDataSql.DataPage. GetModelGood looks a good up in
 * JXC_Good_BaseInfo, and GoodIsVaid turns that lookup into a yes/no check. The class holds no
 * fields, so the calls need no set order and share nothing between them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.PresentSet
{
	/// <summary>
	/// 数据访问类:JXC_B_PresentSet
	/// </summary>
	public class JXC_B_PresentSetService
	{
        #region  BasicMethod


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JXC_B_PresentSet model)
        {
            // ID is left out of the column list, so the insert never sets it and the table
            // supplies it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_PresentSet(");
            strSql.Append("BuyQty,BuyGoodUnit,GiftName,GiftCode,GiftAddr,GiftSalePrc,GiftIsRetail,GiftStyle,PresentQty,GiftUnit,StartDate,FavorablePrice,Remark,CreateTime,EditTime,EditUserID,EditUserName,EndDated,GoodCode,GoodName,FactoryAddr,SalePrc,IsRetail,Style)");
            strSql.Append(" values (");
            // The values list must match the column list above in count and order, and each
            // placeholder name must match a parameter created below.
            strSql.Append("?BuyQty,?BuyGoodUnit,?GiftName,?GiftCode,?GiftAddr,?GiftSalePrc,?GiftIsRetail,?GiftStyle,?PresentQty,?GiftUnit,?StartDate,?FavorablePrice,?Remark,?CreateTime,?EditTime,?EditUserID,?EditUserName,?EndDated,?GoodCode,?GoodName,?FactoryAddr,?SalePrc,?IsRetail,?Style)");
            strSql.Append(" ");
            // The numbers after the string types are the parameter sizes passed to
            // DBFactory.CreateParameter. Adding a column needs a matching entry here as well as in
            // both SQL lists.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?BuyQty", DbType.Int32,model.BuyQty),
					DBFactory.CreateParameter("?BuyGoodUnit", DbType.String, 10,model.BuyGoodUnit),
					DBFactory.CreateParameter("?GiftName", DbType.String, 128,model.GiftName),
					DBFactory.CreateParameter("?GiftCode", DbType.String,8,model.GiftCode),
					DBFactory.CreateParameter("?GiftAddr", DbType.String, 128,model.GiftAddr),
					DBFactory.CreateParameter("?GiftSalePrc", DbType.Decimal,model.GiftSalePrc),
					DBFactory.CreateParameter("?GiftIsRetail", DbType.Boolean,model.GiftIsRetail),
					DBFactory.CreateParameter("?GiftStyle", DbType.String, 128,model.GiftStyle),
					DBFactory.CreateParameter("?PresentQty", DbType.Int32,model.PresentQty),
					DBFactory.CreateParameter("?GiftUnit", DbType.String, 10,model.GiftUnit),
					DBFactory.CreateParameter("?StartDate", DbType.DateTime,model.StartDate),
					DBFactory.CreateParameter("?FavorablePrice", DbType.Decimal,model.FavorablePrice),
					DBFactory.CreateParameter("?Remark", DbType.String, 512,model.Remark),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
					DBFactory.CreateParameter("?EndDated", DbType.DateTime,model.EndDated),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodName", DbType.String, 128,model.GoodName),
					DBFactory.CreateParameter("?FactoryAddr", DbType.String, 128,model.FactoryAddr),
					DBFactory.CreateParameter("?SalePrc", DbType.Decimal,model.SalePrc),
					DBFactory.CreateParameter("?IsRetail", DbType.Boolean,model.IsRetail),
					DBFactory.CreateParameter("?Style", DbType.String, 128,model.Style)};
            // Trim removes the trailing space appended just before the parameters. Any positive
            // row count returns true, and zero rows returns false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(JXC_B_PresentSet model)
        {
            // Every column is overwritten, including CreateTime. The caller must pass a model
            // holding the stored CreateTime and all other current values, or those columns are
            // replaced with whatever the model holds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_PresentSet set ");
            strSql.Append(" BuyQty = ?BuyQty , ");
            strSql.Append(" BuyGoodUnit = ?BuyGoodUnit , ");
            strSql.Append(" GiftName = ?GiftName , ");
            strSql.Append(" GiftCode = ?GiftCode , ");
            strSql.Append(" GiftAddr = ?GiftAddr , ");
            strSql.Append(" GiftSalePrc = ?GiftSalePrc , ");
            strSql.Append(" GiftIsRetail = ?GiftIsRetail , ");
            strSql.Append(" GiftStyle = ?GiftStyle , ");
            strSql.Append(" PresentQty = ?PresentQty , ");
            strSql.Append(" GiftUnit = ?GiftUnit , ");
            strSql.Append(" StartDate = ?StartDate , ");
            strSql.Append(" FavorablePrice = ?FavorablePrice , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" EndDated = ?EndDated , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" FactoryAddr = ?FactoryAddr , ");
            strSql.Append(" SalePrc = ?SalePrc , ");
            strSql.Append(" IsRetail = ?IsRetail , ");
            strSql.Append(" Style = ?Style  ");
            // The row is chosen only by model.ID. An ID with no matching row updates nothing, and
            // the method returns false.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
					DBFactory.CreateParameter("?BuyQty", DbType.Int32,model.BuyQty),
					DBFactory.CreateParameter("?BuyGoodUnit", DbType.String, 10,model.BuyGoodUnit),
					DBFactory.CreateParameter("?GiftName", DbType.String, 128,model.GiftName),
					DBFactory.CreateParameter("?GiftCode", DbType.String,8,model.GiftCode),
					DBFactory.CreateParameter("?GiftAddr", DbType.String, 128,model.GiftAddr),
					DBFactory.CreateParameter("?GiftSalePrc", DbType.Decimal,model.GiftSalePrc),
					DBFactory.CreateParameter("?GiftIsRetail", DbType.Boolean,model.GiftIsRetail),
					DBFactory.CreateParameter("?GiftStyle", DbType.String, 128,model.GiftStyle),
					DBFactory.CreateParameter("?PresentQty", DbType.Int32,model.PresentQty),
					DBFactory.CreateParameter("?GiftUnit", DbType.String, 10,model.GiftUnit),
					DBFactory.CreateParameter("?StartDate", DbType.DateTime,model.StartDate),
					DBFactory.CreateParameter("?FavorablePrice", DbType.Decimal,model.FavorablePrice),
					DBFactory.CreateParameter("?Remark", DbType.String, 512,model.Remark),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
					DBFactory.CreateParameter("?EndDated", DbType.DateTime,model.EndDated),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodName", DbType.String, 128,model.GoodName),
					DBFactory.CreateParameter("?FactoryAddr", DbType.String, 128,model.FactoryAddr),
					DBFactory.CreateParameter("?SalePrc", DbType.Decimal,model.SalePrc),
					DBFactory.CreateParameter("?IsRetail", DbType.Boolean,model.IsRetail),
					DBFactory.CreateParameter("?Style", DbType.String, 128,model.Style)};
            // True means the row with model.ID was found and rewritten. False means no row had
            // that ID.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            // Removes the row outright by its ID. Calling it again with the same ID, or with an ID
            // that never existed, affects zero rows and returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_PresentSet ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetCount(string query)
        {
            // The query text is appended as a raw WHERE clause with no parameters, so it must
            // already be valid SQL, for example "GoodCode='x'". Null or empty text counts every
            // row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_PresentSet ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are passed, so any values must already be written inside the query
            // text.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields one value, so an empty table or a filter that matches nothing
            // gives 0, not null.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_B_PresentSet> GetList(string query, int pageIndex,
            int pageSize, string order)
        {
            // ID is selected with the other columns so the returned models can be passed back to
            // Update or Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, BuyQty, BuyGoodUnit, GiftName, GiftCode, GiftAddr, GiftSalePrc, GiftIsRetail, GiftStyle, PresentQty, GiftUnit, StartDate, FavorablePrice, Remark, CreateTime, EditTime, EditUserID, EditUserName, EndDated, GoodCode, GoodName, FactoryAddr, SalePrc, IsRetail, Style  ");
            strSql.Append("  from JXC_B_PresentSet ");
            // Unlike GetCount, a filter made only of spaces is trimmed to nothing here, and no
            // WHERE clause is added.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text is raw SQL such as "StartDate desc". Without it, the rows come
                // back in no guaranteed order, so pages may overlap or skip rows between calls.
                strSql.Append(" order by " + order);
            }
            // The paging fragment built from pageIndex and pageSize is appended last, after ORDER
            // BY, so each page is cut from the sorted result.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // ReaderToList maps each selected column onto the JXC_B_PresentSet property of the
            // same name.
            IList<JXC_B_PresentSet> ModelLst = DBHelper.ReaderToList<JXC_B_PresentSet>(strSql.ToString().Trim(),
                        CommandType.Text);
            return (List<JXC_B_PresentSet>)ModelLst;
        }

        /// <summary>
        /// 根据商品编码获得商品实体
        /// </summary>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            // This reads the goods master table, not JXC_B_PresentSet. It returns the full
            // JXC_Good_BaseInfo row for one code, for use when filling a present record from a
            // good.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
            strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // The code is bound as a parameter. Rows with State equal to -1 are excluded, so such
            // a good is treated as if its code did not exist.
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)			};
            // When no row matches, the model is null, and GoodIsVaid relies on that to report an
            // unknown code.
            JXC_Good_BaseInfo model = DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(),
                CommandType.Text, parameters);
            return model;
        }

        /// <summary>
        /// 确定该商品编码是否存在
        /// </summary>
        public bool GoodIsVaid(string GoodCode)
        {
            // A null or empty code is accepted without querying the database, so "" returns true.
            // Callers must check for a required code themselves.
            if (string.IsNullOrEmpty(GoodCode))
            {
                return true;
            }
            else
            {
                // A non-empty code is valid only if GetModelGood finds a row with that code whose
                // State is not -1. For example, a code whose only row has State -1 returns false.
                return (GetModelGood(GoodCode) != null);
            }
        }
        #endregion  BasicMethod
    }
}
