/*
 * Goods-service members used by the cloud pickers. Add writes one JXC_Good_BaseInfo row, after
 * first handing an upload record to LoadData and LoadDataWCF. GetMaxGoodCode proposes the next
 * numeric goods code. AddFstApv writes one first-approval row. GetApvList pages those approval
 * rows, keeping only goods not marked State -1. Values go through DBFactory parameters with
 * ?-names, but the query and order text of GetApvList are appended exactly as the caller gives
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// The members of the goods service that the cloud pickers (frmQueryGoodByService(New), FrmQueryPlatformGoodInfo)
    /// call: as 045's JXC_Good_BaseInfoService has them (045 references this part, so it cannot be called from here).
    /// </summary>
    public partial class JXC_Good_BaseInfoService
    {
        /// <summary>
        /// 新增药品资料;
        /// </summary>
        public bool Add(JXC_Good_BaseInfo model)
        {
            // The column list, the ?-placeholder list below it and the parameters array must stay
            // in step. Adding a column means adding its name in all three places.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_Good_BaseInfo(");
            strSql.Append("GoodCode,ProductName,DoCode,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,MftDateAccuracy,");
            strSql.Append("GoodStdCode,ValidPeriodAccuracy,DrugType,ApvNo,StmType,Category,IsCanRetail,NewPurcPrice,NewRetailPurcPrice,");
            strSql.Append("SalePrice,Unit,GbCode,RetailUnit,RetailRate,RetailPrice,MinSalePrice,StkQty,RetailStkQty,MemberPrice,OPrice,");
            strSql.Append("SpcPriceFDate,SpcPriceTDate,GoodType,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,TimePrice,TimeSpcLmtQty,");
            strSql.Append("PurcPeriod,MinPurcQty,MaxStcQty,MinStcQty,BType,StkNo,ShelfNo,LmtPurcQty,GradeRate,CommMethod,CommQty,IsFavourable,");
            strSql.Append("RcpDrgType,SBNo,MiType,YBDrgType,RegNo,PrdctionLcsNo,RegMarks,ChkRpt,InPart,StorageCdtion,IsChinaReame,IsFirstApvTable,");
            strSql.Append("RxType,SubType,CuringWay,State,MaintanceFlag,GoodBarCode,GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,");
            strSql.Append("BaseStyle");
            strSql.Append(",MonType");
            strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append(",IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,IsUpDate_BMS,ABCState,Incompatibility,FixedPrice");
            strSql.Append(") values (");
            strSql.Append("?GoodCode,?ProductName,?DoCode,?DoesType,?Style,?UseMonth,?IsImport,?Factory,?FactoryAddr,?MftDateAccuracy,");
            strSql.Append("?GoodStdCode,?ValidPeriodAccuracy,?DrugType,?ApvNo,?StmType,?Category,?IsCanRetail,?NewPurcPrice,?NewRetailPurcPrice,");
            strSql.Append("?SalePrice,?Unit,?GbCode,?RetailUnit,?RetailRate,?RetailPrice,?MinSalePrice,?StkQty,?RetailStkQty,?MemberPrice,?OPrice,");
            strSql.Append("?SpcPriceFDate,?SpcPriceTDate,?GoodType,?DaySpcPrice,?DaySpcLmtQty,?TimeSpcStart,?TimeSpcEnd,?TimePrice,?TimeSpcLmtQty,");
            strSql.Append("?PurcPeriod,?MinPurcQty,?MaxStcQty,?MinStcQty,?BType,?StkNo,?ShelfNo,?LmtPurcQty,?GradeRate,?CommMethod,?CommQty,?IsFavourable,");
            strSql.Append("?RcpDrgType,?SBNo,?MiType,?YBDrgType,?RegNo,?PrdctionLcsNo,?RegMarks,?ChkRpt,?InPart,?StorageCdtion,?IsChinaReame,?IsFirstApvTable,");
            strSql.Append("?RxType,?SubType,?CuringWay,?State,?MaintanceFlag,?GoodBarCode,?GoodName,?MinUnit,?MinUnitCount,?ConvertRate,?AddType,?FactoryDoCode,");
            strSql.Append("?BaseStyle");
            strSql.Append(",?MonType");
            strSql.Append(",?ApvNoValidity,?CreateTime,?EditUserID,?EditUserName,?EditTime");
            strSql.Append(",?IsDiscount,?SpecialOfferList,?SpecialOfferValue,?SpecialDrgType,?IsUpDate_BMS,?ABCState,?Incompatibility,?FixedPrice");
            strSql.Append(") ");
            // Each parameter name matches a placeholder above, and the number after the DbType is
            // the size passed to DBFactory.CreateParameter. The MinStcQty column is filled from
            // the model's MinStkQty property.
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?GoodCode",DbType.String,model.GoodCode),
                    DBFactory.CreateParameter("?ProductName",DbType.String,50,model.ProductName),
                    DBFactory.CreateParameter("?DoCode",DbType.String,15,model.DoCode),
                    DBFactory.CreateParameter("?DoesType",DbType.String,10,model.DoesType),
                    DBFactory.CreateParameter("?Style",DbType.String,10,model.Style),
                    DBFactory.CreateParameter("?UseMonth",DbType.Int32,model.UseMonth),
                    DBFactory.CreateParameter("?IsImport",DbType.Boolean,model.IsImport),
                    DBFactory.CreateParameter("?Factory",DbType.String,50,model.Factory),
                    DBFactory.CreateParameter("?FactoryAddr",DbType.String,50,model.FactoryAddr),
                    DBFactory.CreateParameter("?MftDateAccuracy",DbType.Int32,model.MftDateAccuracy),
                    DBFactory.CreateParameter("?GoodStdCode",DbType.String,50,model.GoodStdCode),
                    DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int32,model.ValidPeriodAccuracy),
                    DBFactory.CreateParameter("?DrugType",DbType.Int32,model.DrugType),
                    DBFactory.CreateParameter("?ApvNo",DbType.String,50,model.ApvNo),
                    DBFactory.CreateParameter("?StmType",DbType.Boolean,model.StmType),
                    DBFactory.CreateParameter("?Category",DbType.String,20,model.Category),
                    DBFactory.CreateParameter("?IsCanRetail",DbType.Boolean,model.IsCanRetail),
                    DBFactory.CreateParameter("?NewPurcPrice",DbType.Decimal,model.NewPurcPrice),
                    DBFactory.CreateParameter("?NewRetailPurcPrice",DbType.Decimal,model.NewRetailPurcPrice),
                    DBFactory.CreateParameter("?SalePrice",DbType.Decimal,model.SalePrice),
                    DBFactory.CreateParameter("?Unit",DbType.String,model.Unit),
                    DBFactory.CreateParameter("?GbCode",DbType.String,50,model.GbCode),
                    DBFactory.CreateParameter("?RetailUnit",DbType.String,model.RetailUnit),
                    DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate),
                    DBFactory.CreateParameter("?RetailPrice",DbType.Decimal,model.RetailPrice),
                    DBFactory.CreateParameter("?MinSalePrice",DbType.Decimal,model.MinSalePrice),
                    DBFactory.CreateParameter("?StkQty",DbType.Int32,model.StkQty),
                    DBFactory.CreateParameter("?RetailStkQty",DbType.Int32,model.RetailStkQty),
                    DBFactory.CreateParameter("?MemberPrice",DbType.Decimal,model.MemberPrice),
                    DBFactory.CreateParameter("?OPrice",DbType.Decimal,model.OPrice),
                    DBFactory.CreateParameter("?SpcPriceFDate",DbType.DateTime,model.SpcPriceFDate),
                    DBFactory.CreateParameter("?SpcPriceTDate",DbType.DateTime,model.SpcPriceTDate),
                    DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
                    DBFactory.CreateParameter("?DaySpcPrice",DbType.Decimal,model.DaySpcPrice),
                    DBFactory.CreateParameter("?DaySpcLmtQty",DbType.Int32,model.DaySpcLmtQty),
                    DBFactory.CreateParameter("?TimeSpcStart",DbType.String,model.TimeSpcStart),
                    DBFactory.CreateParameter("?TimeSpcEnd",DbType.String,model.TimeSpcEnd),
                    DBFactory.CreateParameter("?TimePrice",DbType.Decimal,model.TimePrice),
                    DBFactory.CreateParameter("?TimeSpcLmtQty",DbType.Int32,model.TimeSpcLmtQty),
                    DBFactory.CreateParameter("?PurcPeriod",DbType.Int32,model.PurcPeriod),
                    DBFactory.CreateParameter("?MinPurcQty",DbType.Int32,model.MinPurcQty),
                    DBFactory.CreateParameter("?MaxStcQty",DbType.Int32,model.MaxStcQty),
                    DBFactory.CreateParameter("?MinStcQty",DbType.Int32,model.MinStkQty),
                    DBFactory.CreateParameter("?BType",DbType.String,10,model.BType),
                    DBFactory.CreateParameter("?StkNo",DbType.String,model.StkNo),
                    DBFactory.CreateParameter("?ShelfNo",DbType.String,model.ShelfNo),
                    DBFactory.CreateParameter("?LmtPurcQty",DbType.Int32,model.LmtPurcQty),
                    DBFactory.CreateParameter("?GradeRate",DbType.Decimal ,model.GradeRate),
                    DBFactory.CreateParameter("?CommMethod",DbType.Int32,model.CommMethod),
                    DBFactory.CreateParameter("?CommQty",DbType.Decimal ,model.CommQty),
                    DBFactory.CreateParameter("?IsFavourable",DbType.Boolean,model.IsFavourable),
                    DBFactory.CreateParameter("?RcpDrgType",DbType.Int32,model.RcpDrgType),
                    DBFactory.CreateParameter("?SBNo",DbType.String,20,model.SBNo),
                    DBFactory.CreateParameter("?MiType",DbType.String,10,model.MiType),
                    DBFactory.CreateParameter("?YBDrgType",DbType.Int32,model.YBDrgType),
                    DBFactory.CreateParameter("?RegNo",DbType.String,20,model.RegNo),
                    DBFactory.CreateParameter("?PrdctionLcsNo",DbType.String,20,model.PrdctionLcsNo),
                    DBFactory.CreateParameter("?RegMarks",DbType.String,30,model.RegMarks),
                    DBFactory.CreateParameter("?ChkRpt",DbType.String,50,model.ChkRpt),
                    DBFactory.CreateParameter("?InPart",DbType.String,100,model.InPart),
                    DBFactory.CreateParameter("?StorageCdtion",DbType.Int32,model.StorageCdtion),
                    DBFactory.CreateParameter("?IsChinaReame",DbType.Boolean,model.IsChinaReame),
                    DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
                    DBFactory.CreateParameter("?RxType",DbType.String,10,model.RxType),
                    DBFactory.CreateParameter("?SubType",DbType.String,10,model.SubType),
                    DBFactory.CreateParameter("?CuringWay",DbType.Int32,model.CuringWay),
                    DBFactory.CreateParameter("?State",DbType.Int32,model.State),
                    DBFactory.CreateParameter("?MaintanceFlag",DbType.Int32,model.MaintanceFlag),
                    DBFactory.CreateParameter("?GoodBarCode",DbType.String,50,model.GoodBarCode),
                    DBFactory.CreateParameter("?GoodName",DbType.String,50,model.GoodName),
                    DBFactory.CreateParameter("?MinUnit",DbType.String,50,model.MinUnit),
                    DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
                    DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
                    DBFactory.CreateParameter("?AddType",DbType.Int32,model.AddType),
                    DBFactory.CreateParameter("?FactoryDoCode",DbType.String,32,model.FactoryDoCode),
                    DBFactory.CreateParameter("?BaseStyle",DbType.String,10,model.BaseStyle),
                    DBFactory.CreateParameter("?MonType",DbType.String,24,model.MonType),
                    DBFactory.CreateParameter("?ApvNoValidity",DbType.DateTime,model.ApvNoValidity),
                    DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
                    DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
                    DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
                    DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?IsDiscount",DbType.Boolean,model.IsDiscount),
                    DBFactory.CreateParameter("?SpecialOfferList",DbType.String,model.SpecialOfferList),
                    DBFactory.CreateParameter("?SpecialOfferValue",DbType.Decimal,model.SpecialOfferValue),
                    DBFactory.CreateParameter("?SpecialDrgType",DbType.Int32,model.SpecialDrgType),
                    DBFactory.CreateParameter("?IsUpDate_BMS",DbType.Boolean,model.IsUpDate_BMS),
                    DBFactory.CreateParameter("?ABCState",DbType.String,32,model.ABCState),
                    DBFactory.CreateParameter("?Incompatibility",DbType.String,model.Incompatibility),
                    DBFactory.CreateParameter("?FixedPrice",DbType.Decimal,model.FixedPrice)                    };

            // Declared outside the try because the insert that sets it runs after the upload
            // block.
            int rows;
            try
            {
                // Describes the new good for the upload: OrderNo and GoodCode both carry the goods
                // code, and the times are formatted yyyy-MM-dd HH:mm:ss, so five past two in the
                // afternoon becomes 14:05:00.
                Evsatra_UpLoad up = new Evsatra_UpLoad();
                up.OperaType = 1;
                up.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                up.OrderNo = model.GoodCode;
                up.OrderTime = model.EditTime.ToString("yyyy-MM-dd HH:mm:ss");
                up.GoodCode = model.GoodCode;
                up.GoodName = model.GoodName;
                up.Factory = model.Factory;
                // ConvertRate is sent as text, so a rate of 10 becomes "10".
                up.ConvertRate = model.ConvertRate.ToString();
                up.Unit = model.Unit;
                up.Style = model.Style;
                up.ApvNo = model.ApvNo;

                // The record is passed first to LoadData.SetStaticList and then to
                // LoadDataWCF.Add. Any exception from building or handing it over is caught and
                // dropped, so the local insert below still runs.
                LoadData.SetStaticList(up);
                LoadDataWCF.Add(up);
            }
            catch { }

            // The insert runs after the upload hand-off, whatever that hand-off did. rows is the
            // affected row count.
            rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            // One inserted row gives true. No affected rows gives false.
            return rows > 0;
         }

        /// <summary>
        /// 获取 药品編碼 的最大值;
        /// </summary>
        /// <param name="GoodType">药品类型</param>
        /// <returns></returns>
        public string GetMaxGoodCode(int GoodType)
        {
            // goodcode is cast to a signed integer so that codes compare as numbers: "000123"
            // counts as 123, and 100 ranks above 99 even though it would not as text.
            string sql = "SELECT MAX( CAST(goodcode AS SIGNED)) AS GOODCODE from JXC_Good_BaseInfo";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text);

            // An empty table gives a NULL maximum, and the first code becomes "0" padded to
            // "000000".
            if (obj == System.DBNull.Value)
                return Convert.ToInt32(0).ToString().PadRight(6, '0');

            // The proposal is one more than the largest numeric code found.
            int code = DataTypeConvert.string_to_int(obj.ToString()) + 1;
            string good_code = string.Empty;

            if (code < 99999)
            {
                // Short codes are zero-padded on the left to six digits: a maximum of 41 gives 42
                // and then "000042".
                good_code = code.ToString().PadLeft(6, '0');
            }
            else if (code < 999999)
            {
                // PadRight only fills text shorter than the width, so a six-digit proposal such as
                // 123457 is returned unchanged. The seven- and eight-digit branches below behave
                // the same way.
                good_code = code.ToString().PadRight(6, '0');
            }
            else if (code < 9999999)
            {
                good_code = code.ToString().PadRight(7, '0');
            }
            else if (code < 99999999)
            {
                good_code = code.ToString().PadRight(8, '0');
            }
            else
            {
                // Proposals of 99999999 and above return "-2" instead of a code, and callers must
                // check for that value.
                return "-2";
            }

            return good_code;
        }

        /// <summary>
        /// 增加一条数据;
        /// </summary>
        public bool AddFstApv(JXC_Good_FirstApvTable model)
        {
            // Same three-part pattern as Add: column list, placeholders and parameters must keep
            // the same names. ID and ChkState are not written, so new rows get whatever the table
            // gives columns left out of an insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Good_FirstApvTable(");
            strSql.Append("BuyInUserName,GoodName,ProductName,BuyInUserSignDate,BuyInMngDeptViews,BuyInMngDeptUserName,BuyInMngDeptSignDate,PrcDeptViews,PrcDeptUserName,PrcDeptSignDate,SaleDeptMngViews,SaleDeptMngerName,GoodCode,SaleDeptMngSignDate,QltyDeptViews,QltyDeptUserName,QltyDeptSignDate,MngLeaderViews,MngLeaderName,MngLeaderSignDate,Characters,Volume,OutQltyChkCase,QltyStandard,LabelReadmeCase,QltyStdChangeCase,QltyQueryCase,InQltyChkCase,Remark,CreateTime,EditUserID,EditUserName,EditTime,RptDept,RptDate,CaseNo,IndicationAndMainFction,BuyInUserViews");
            strSql.Append(") values (");
            strSql.Append("?BuyInUserName,?GoodName,?ProductName,?BuyInUserSignDate,?BuyInMngDeptViews,?BuyInMngDeptUserName,?BuyInMngDeptSignDate,?PrcDeptViews,?PrcDeptUserName,?PrcDeptSignDate,?SaleDeptMngViews,?SaleDeptMngerName,?GoodCode,?SaleDeptMngSignDate,?QltyDeptViews,?QltyDeptUserName,?QltyDeptSignDate,?MngLeaderViews,?MngLeaderName,?MngLeaderSignDate,?Characters,?Volume,?OutQltyChkCase,?QltyStandard,?LabelReadmeCase,?QltyStdChangeCase,?QltyQueryCase,?InQltyChkCase,?Remark,?CreateTime,?EditUserID,?EditUserName,?EditTime,?RptDept,?RptDate,?CaseNo,?IndicationAndMainFction,?BuyInUserViews");
            strSql.Append(") ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?BuyInUserName",DbType.String,32,model.BuyInUserName),
                    DBFactory.CreateParameter("?GoodName",DbType.String,32,model.GoodName),
                    DBFactory.CreateParameter("?ProductName",DbType.String,32,model.ProductName),
                    DBFactory.CreateParameter("?BuyInUserSignDate",DbType.DateTime,model.BuyInUserSignDate),
                    DBFactory.CreateParameter("?BuyInMngDeptViews",DbType.String,255,model.BuyInMngDeptViews),
                    DBFactory.CreateParameter("?BuyInMngDeptUserName",DbType.String,32,model.BuyInMngDeptUserName),
                    DBFactory.CreateParameter("?BuyInMngDeptSignDate",DbType.DateTime,model.BuyInMngDeptSignDate),
                    DBFactory.CreateParameter("?PrcDeptViews",DbType.String,255,model.PrcDeptViews),
                    DBFactory.CreateParameter("?PrcDeptUserName",DbType.String,32,model.PrcDeptUserName),
                    DBFactory.CreateParameter("?PrcDeptSignDate",DbType.DateTime,model.PrcDeptSignDate),
                    DBFactory.CreateParameter("?SaleDeptMngViews",DbType.String,255,model.SaleDeptMngViews),
                    DBFactory.CreateParameter("?SaleDeptMngerName",DbType.String,32,model.SaleDeptMngerName),
                    DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
                    DBFactory.CreateParameter("?SaleDeptMngSignDate",DbType.DateTime,model.SaleDeptMngSignDate),
                    DBFactory.CreateParameter("?QltyDeptViews",DbType.String,255,model.QltyDeptViews),
                    DBFactory.CreateParameter("?QltyDeptUserName",DbType.String,32,model.QltyDeptUserName),
                    DBFactory.CreateParameter("?QltyDeptSignDate",DbType.DateTime,model.QltyDeptSignDate),
                    DBFactory.CreateParameter("?MngLeaderViews",DbType.String,255,model.MngLeaderViews),
                    DBFactory.CreateParameter("?MngLeaderName",DbType.String,32,model.MngLeaderName),
                    DBFactory.CreateParameter("?MngLeaderSignDate",DbType.DateTime,model.MngLeaderSignDate),
                    DBFactory.CreateParameter("?Characters",DbType.String,100,model.Characters),
                    DBFactory.CreateParameter("?Volume",DbType.String,100,model.Volume),
                    DBFactory.CreateParameter("?OutQltyChkCase",DbType.String,255,model.OutQltyChkCase),
                    DBFactory.CreateParameter("?QltyStandard",DbType.String,64,model.QltyStandard),
                    DBFactory.CreateParameter("?LabelReadmeCase",DbType.String,255,model.LabelReadmeCase),
                    DBFactory.CreateParameter("?QltyStdChangeCase",DbType.String,255,model.QltyStdChangeCase),
                    DBFactory.CreateParameter("?QltyQueryCase",DbType.String,255,model.QltyQueryCase),
                    DBFactory.CreateParameter("?InQltyChkCase",DbType.String,255,model.InQltyChkCase),
                    DBFactory.CreateParameter("?Remark",DbType.String,500,model.Remark),
                    DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
                    DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
                    DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
                    DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?RptDept",DbType.String,64,model.RptDept),
                    DBFactory.CreateParameter("?RptDate",DbType.DateTime,model.RptDate),
                    DBFactory.CreateParameter("?CaseNo",DbType.String,20,model.CaseNo),
                    DBFactory.CreateParameter("?IndicationAndMainFction",DbType.String,255,model.IndicationAndMainFction),
                    DBFactory.CreateParameter("?BuyInUserViews",DbType.String,255,model.BuyInUserViews)            };

            // Returns true when the row was inserted. No goods-table check is made here.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 获取 药品 --首营审批-- 列表;
        /// </summary>
        public List<JXC_Good_FirstApvTable> GetApvList(string query, int pageIndex, int pageSize, string order)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GoodName,ProductName, BuyInUserName, BuyInUserSignDate, BuyInMngDeptViews, BuyInMngDeptUserName, BuyInMngDeptSignDate, PrcDeptViews, PrcDeptUserName, PrcDeptSignDate, SaleDeptMngViews, SaleDeptMngerName, GoodCode, SaleDeptMngSignDate, QltyDeptViews, QltyDeptUserName, QltyDeptSignDate, MngLeaderViews, MngLeaderName, MngLeaderSignDate, Characters, Volume, OutQltyChkCase, QltyStandard, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase, InQltyChkCase, Remark, CreateTime, EditUserID, EditUserName, EditTime, RptDept, RptDate, CaseNo,  IndicationAndMainFction, BuyInUserViews,ChkState  ");
            strSql.Append("  from JXC_Good_FirstApvTable ");
            // The caller's query is wrapped in parentheses and ANDed with the goods filter, so "a
            // or b" cannot bring back approvals of goods marked State -1. Without a query, only
            // the goods filter applies.
            if (query != null && !String.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE (" + query + ")");
                strSql.Append(" AND GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo WHERE  State!=-1)");
            }
            else
            {
                strSql.Append(" WHERE GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo WHERE  State!=-1)");
            }
            // Blank or null order text adds no sort. Any other text is appended exactly as given.
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            // The paging clause comes last, after the where and order by.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));

            // The explicit column list includes ID and ChkState, so the returned models carry
            // values AddFstApv never sets.
            return DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text);
        }

    }
}
