/*
 * Turns local member, prize-history, integral and RevAmt changes into sync records. Each record is
 * a Jxc_S_SyncData whose ColumnValues is a JSON array of ColumnValuesInfo entries (column,
 * parameter name, type, value, Conn). The constructor fills a static map from jxc_b_Member
 * property names to types, and every builder takes each column's type from it through GetDataType.
 * Insert builders leave Condition empty, while update builders put a JSON array with one ID entry
 * in it. A built record goes either to AddSyncData, which writes it to the local syncdata table,
 * or to SyncLocalDataToServer, which converts it through TranSyncDataModel and sends it to the
 * member API.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Text;
using System.Data.Common;
using System.Data;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class SyncDataService
    {
        /// <summary>
        /// Maps each public jxc_b_Member property name to its type, with Nullable&lt;T&gt;
        /// unwrapped to T. It is static, so all instances share it, and it is filled by whichever
        /// instance first finds it null or empty.
        /// </summary>
        static Dictionary<string, Type> _dicType;
        /// <summary>
        /// Builds the map only when it is null or empty, so later instances reuse it unchanged. The
        /// map is drawn from jxc_b_Member alone, so a column of another table that matches no
        /// member property gets string from GetDataType.
        /// </summary>
        public SyncDataService()
        {
            if (_dicType == null || _dicType.Count == 0)
            {
                _dicType = new Dictionary<string, Type>();
                // Only public instance properties are read; static properties and fields never
                // enter the map.
                PropertyInfo[] info = typeof(jxc_b_Member).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
                if (info != null)
                {
                    for (int i = 0; i < info.Length; i++)
                    {
                        // Reflection can return two properties with one name, for example when a
                        // derived property hides a base one. The first one seen is kept, and
                        // skipping the later one keeps Dictionary.Add from throwing on a duplicate
                        // key.
                        if (_dicType.ContainsKey(info[i].Name))
                        {
                            continue;
                        }
                        // Nullable properties are stored by their underlying type, so an int?
                        // property maps to int and a DateTime? to DateTime. The Type recorded in
                        // each ColumnValuesInfo therefore never shows whether the column allows
                        // null.
                        if (info[i].PropertyType.IsGenericType && info[i].PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            _dicType.Add(info[i].Name, Nullable.GetUnderlyingType(info[i].PropertyType));
                        }
                        else
                        {
                            _dicType.Add(info[i].Name, info[i].PropertyType);
                        }
                    }
                }
            }
        }
        #region 数据同步表

        /// <summary>
        /// Writes one sync record as a row of the local syncdata table. Each field is passed as a
        /// ?-prefixed parameter from DBFactory.CreateParameter rather than being spliced into the
        /// SQL text.
        /// </summary>
        public bool AddSyncData(Jxc_S_SyncData model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into syncdata(");
            // The column list here, the placeholder list below and the parameters array must grow
            // together; adding a field to one alone leaves the statement and its parameters out of
            // step.
            strSql.Append("TableName,ColumnValues,Type,CreateTime,Condition");
            strSql.Append(") values (");
            strSql.Append("?TableName,?ColumnValues,?Type,?CreateTime,?Condition");
            strSql.Append(") ");
            strSql.Append(";select ??IDENTITY");
            // TableName is given size 50 and Type size 8; the other three parameters are created
            // without a size.
            DbParameter[] parameters = {
										DBFactory.CreateParameter("?TableName",DbType.String,50,model.TableName),
										DBFactory.CreateParameter("?ColumnValues",DbType.String,model.ColumnValues),
										DBFactory.CreateParameter("?Type",DbType.Int32,8,model.Type),
										DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
										DBFactory.CreateParameter("?Condition",DbType.String,model.Condition)};
            // Only the count from DBHelper.ExecuteNonQuery decides the result: true when it is
            // above zero, false otherwise. Nothing selected by the trailing statement reaches the
            // caller.
            int count = DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 插入会员
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Jxc_S_SyncData GetAddMemberSqlData(jxc_b_Member model)
        {
            // Lists every member column for an insert, with ID first and Conn "=" on each entry.
            // The ID and MemberID entries both take model.LocalId, so the two columns carry the
            // same value.
            ColumnValuesInfo[] info = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=model.LocalId,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PhoneNo",ParameterName="@PhoneNo",Type=GetDataType("PhoneNo"),Value=model.PhoneNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CardNo",ParameterName="@CardNo",Type=GetDataType("CardNo"),Value=model.CardNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CardType",ParameterName="@CardType",Type=GetDataType("CardType"),Value=model.CardType,Conn="=" },
                new ColumnValuesInfo{ ColumnName="DiscountRate",ParameterName="@DiscountRate",Type=GetDataType("DiscountRate"),Value=model.DiscountRate,Conn="=" },
                new ColumnValuesInfo{ ColumnName="GetPriceMethod",ParameterName="@GetPriceMethod",Type=GetDataType("GetPriceMethod"),Value=model.GetPriceMethod,Conn="=" },
                new ColumnValuesInfo{ ColumnName="InitialIntegral",ParameterName="@InitialIntegral",Type=GetDataType("InitialIntegral"),Value=model.InitialIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="TotalIntegral",ParameterName="@TotalIntegral",Type=GetDataType("TotalIntegral"),Value=model.TotalIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="UsedIntegral",ParameterName="@UsedIntegral",Type=GetDataType("UsedIntegral"),Value=model.UsedIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Name",ParameterName="@Name",Type=GetDataType("Name"),Value=model.Name,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CurrIntegral",ParameterName="@CurrIntegral",Type=GetDataType("CurrIntegral"),Value=model.CurrIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentBuyTime",ParameterName="@RecentBuyTime",Type=GetDataType("RecentBuyTime"),Value=model.RecentBuyTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentPrizeTime",ParameterName="@RecentPrizeTime",Type=GetDataType("RecentPrizeTime"),Value=model.RecentPrizeTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="State",ParameterName="@State",Type=GetDataType("State"),Value=model.State,Conn="=" },
                new ColumnValuesInfo{ ColumnName="OffTime",ParameterName="@OffTime",Type=GetDataType("OffTime"),Value=model.OffTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Remark",ParameterName="@Remark",Type=GetDataType("Remark"),Value=model.Remark,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CreateTime",ParameterName="@CreateTime",Type=GetDataType("CreateTime"),Value=model.CreateTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="DoCode",ParameterName="@DoCode",Type=GetDataType("DoCode"),Value=model.DoCode,Conn="=" },
                new ColumnValuesInfo{ ColumnName="SpePriDays",ParameterName="@SpePriDays",Type=GetDataType("SpePriDays"),Value=model.SpePriDays,Conn="=" },
                new ColumnValuesInfo{ ColumnName="SpeDaysPriRate",ParameterName="@SpeDaysPriRate",Type=GetDataType("SpeDaysPriRate"),Value=model.SpeDaysPriRate,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MonBalance",ParameterName="@MonBalance",Type=GetDataType("MonBalance"),Value=model.MonBalance,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentMonInTime",ParameterName="@RecentMonInTime",Type=GetDataType("RecentMonInTime"),Value=model.RecentMonInTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentMonOutTime",ParameterName="@RecentMonOutTime",Type=GetDataType("RecentMonOutTime"),Value=model.RecentMonOutTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Pwb",ParameterName="@Pwb",Type=GetDataType("Pwb"),Value=model.Pwb,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MemberID",ParameterName="@MemberID",Type=GetDataType("MemberID"),Value=model.LocalId,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Sex",ParameterName="@Sex",Type=GetDataType("Sex"),Value=model.Sex,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Birthday",ParameterName="@Birthday",Type=GetDataType("Birthday"),Value=model.Birthday,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CertificateType",ParameterName="@CertificateType",Type=GetDataType("CertificateType"),Value=model.CertificateType,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CertificateNo",ParameterName="@CertificateNo",Type=GetDataType("CertificateNo"),Value=model.CertificateNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Address",ParameterName="@Address",Type=GetDataType("Address"),Value=model.Address,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MobileNo",ParameterName="@MobileNo",Type=GetDataType("MobileNo"),Value=model.MobileNo,Conn="=" }
            };
            // An insert carries no condition, so Condition is an empty string. Type is 2500 here;
            // the update builders use 1000 and the prize-history insert 2000.
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "jxc_b_member";
            data.Type = 2500;
            data.ColumnValues = JsonConvert.SerializeObject(info);
            // CreateTime is the local clock when the record is built, not when it is stored or
            // sent.
            data.CreateTime = DateTime.Now;
            data.Condition = "";

            return data;
        }
        /// <summary>
        /// 更新会员
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Jxc_S_SyncData GetUpdateMemberSqlData(jxc_b_Member model)
        {
            // Has the same columns as the insert builder except ID, which moves into the
            // condition; MemberID still takes model.LocalId. ColumnValues holds the values to set,
            // and Condition holds the row to match.
            ColumnValuesInfo[] cparr = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo{ ColumnName="PhoneNo",ParameterName="@PhoneNo",Type=GetDataType("PhoneNo"),Value=model.PhoneNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CardNo",ParameterName="@CardNo",Type=GetDataType("CardNo"),Value=model.CardNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CardType",ParameterName="@CardType",Type=GetDataType("CardType"),Value=model.CardType,Conn="=" },
                new ColumnValuesInfo{ ColumnName="DiscountRate",ParameterName="@DiscountRate",Type=GetDataType("DiscountRate"),Value=model.DiscountRate,Conn="=" },
                new ColumnValuesInfo{ ColumnName="GetPriceMethod",ParameterName="@GetPriceMethod",Type=GetDataType("GetPriceMethod"),Value=model.GetPriceMethod,Conn="=" },
                new ColumnValuesInfo{ ColumnName="InitialIntegral",ParameterName="@InitialIntegral",Type=GetDataType("InitialIntegral"),Value=model.InitialIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="TotalIntegral",ParameterName="@TotalIntegral",Type=GetDataType("TotalIntegral"),Value=model.TotalIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="UsedIntegral",ParameterName="@UsedIntegral",Type=GetDataType("UsedIntegral"),Value=model.UsedIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Name",ParameterName="@Name",Type=GetDataType("Name"),Value=model.Name,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CurrIntegral",ParameterName="@CurrIntegral",Type=GetDataType("CurrIntegral"),Value=model.CurrIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentBuyTime",ParameterName="@RecentBuyTime",Type=GetDataType("RecentBuyTime"),Value=model.RecentBuyTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentPrizeTime",ParameterName="@RecentPrizeTime",Type=GetDataType("RecentPrizeTime"),Value=model.RecentPrizeTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="State",ParameterName="@State",Type=GetDataType("State"),Value=model.State,Conn="=" },
                new ColumnValuesInfo{ ColumnName="OffTime",ParameterName="@OffTime",Type=GetDataType("OffTime"),Value=model.OffTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Remark",ParameterName="@Remark",Type=GetDataType("Remark"),Value=model.Remark,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CreateTime",ParameterName="@CreateTime",Type=GetDataType("CreateTime"),Value=model.CreateTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="DoCode",ParameterName="@DoCode",Type=GetDataType("DoCode"),Value=model.DoCode,Conn="=" },
                new ColumnValuesInfo{ ColumnName="SpePriDays",ParameterName="@SpePriDays",Type=GetDataType("SpePriDays"),Value=model.SpePriDays,Conn="=" },
                new ColumnValuesInfo{ ColumnName="SpeDaysPriRate",ParameterName="@SpeDaysPriRate",Type=GetDataType("SpeDaysPriRate"),Value=model.SpeDaysPriRate,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MonBalance",ParameterName="@MonBalance",Type=GetDataType("MonBalance"),Value=model.MonBalance,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentMonInTime",ParameterName="@RecentMonInTime",Type=GetDataType("RecentMonInTime"),Value=model.RecentMonInTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="RecentMonOutTime",ParameterName="@RecentMonOutTime",Type=GetDataType("RecentMonOutTime"),Value=model.RecentMonOutTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Pwb",ParameterName="@Pwb",Type=GetDataType("Pwb"),Value=model.Pwb,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MemberID",ParameterName="@MemberID",Type=GetDataType("MemberID"),Value=model.LocalId,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Sex",ParameterName="@Sex",Type=GetDataType("Sex"),Value=model.Sex,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Birthday",ParameterName="@Birthday",Type=GetDataType("Birthday"),Value=model.Birthday,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CertificateType",ParameterName="@CertificateType",Type=GetDataType("CertificateType"),Value=model.CertificateType,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CertificateNo",ParameterName="@CertificateNo",Type=GetDataType("CertificateNo"),Value=model.CertificateNo,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Address",ParameterName="@Address",Type=GetDataType("Address"),Value=model.Address,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MobileNo",ParameterName="@MobileNo",Type=GetDataType("MobileNo"),Value=model.MobileNo,Conn="=" }
            };
            // The single condition entry matches ID against model.LocalId, the same value
            // GetAddMemberSqlData writes into ID.
            ColumnValuesInfo[] condition = new ColumnValuesInfo[]
             {
                 new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=model.LocalId,Conn="=" }
             };
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "jxc_b_member";
            data.Type = 1000;
            data.ColumnValues =JsonConvert.SerializeObject(cparr);
            data.CreateTime = DateTime.Now;
            data.Condition = JsonConvert.SerializeObject(condition);
            return data;
        }
        /// <summary>
        /// 插入会员领奖的数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Jxc_S_SyncData GetAddMemberPrizeHisSqlData(MemberPrizeHis model)
        {
            // Builds the columns for one prize-history row, all with Conn "=". Each Type is looked
            // up by name in the member-property map. A name that jxc_b_Member also declares as a
            // public property gets that property's type, and any other name gets string.
            ColumnValuesInfo[] info = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo { ColumnName = "PrizeGoodName", ParameterName = "@PrizeGoodName", Type = GetDataType("PrizeGoodName"), Value = model.PrizeGoodName, Conn = "=" },
                new ColumnValuesInfo { ColumnName = "PrizeGoodCode", ParameterName = "@PrizeGoodCode", Type = GetDataType("PrizeGoodCode"), Value = model.PrizeGoodCode, Conn = "=" },
                new ColumnValuesInfo { ColumnName = "SinglePrdvalue", ParameterName = "@SinglePrdvalue", Type = GetDataType("SinglePrdvalue"), Value = model.SinglePrdvalue, Conn = "=" },
                new ColumnValuesInfo{ ColumnName="PrizeQty",ParameterName="@PrizeQty",Type=GetDataType("PrizeQty"),Value= model.PrizeQty,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PrizeTotalAmt",ParameterName="@PrizeTotalAmt",Type=GetDataType("PrizeTotalAmt"),Value=model.PrizeTotalAmt,Conn="=" },
                new ColumnValuesInfo{ ColumnName="DedIntegral",ParameterName="@DedIntegral",Type=GetDataType("DedIntegral"),Value=model.DedIntegral,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CreateTime",ParameterName="@CreateTime",Type=GetDataType("CreateTime"),Value=model.CreateTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="EditTime",ParameterName="@EditTime",Type=GetDataType("EditTime"),Value=model.EditTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="EditUserID",ParameterName="@EditUserID",Type=GetDataType("EditUserID"),Value=model.EditUserID,Conn="=" },
                new ColumnValuesInfo{ ColumnName="EditUserName",ParameterName="@EditUserName",Type=GetDataType("EditUserName"),Value=model.EditUserName,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CorpCode",ParameterName="@CorpCode",Type=GetDataType("CorpCode"),Value=model.CorpCode,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PrizeGoodQty",ParameterName="@PrizeGoodQty",Type=GetDataType("PrizeGoodQty"),Value=model.PrizeGoodQty,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PrizeState",ParameterName="@PrizeState",Type=GetDataType("PrizeState"),Value=model.PrizeState,Conn="=" },
                new ColumnValuesInfo{ ColumnName="Remark",ParameterName="@Remark",Type=GetDataType("Remark"),Value=model.Remark,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CorpMainCode",ParameterName="@CorpMainCode",Type=GetDataType("CorpMainCode"),Value=model.CorpMainCode,Conn="=" },
                new ColumnValuesInfo{ ColumnName="LocalId",ParameterName="@LocalId",Type=GetDataType("LocalId"),Value=model.LocalId,Conn="=" },
                new ColumnValuesInfo{ ColumnName="JxcMemberId",ParameterName="@JxcMemberId",Type=GetDataType("JxcMemberId"),Value=model.JxcMemberId,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MemberID",ParameterName="@MemberID",Type=GetDataType("MemberID"),Value=model.MemberID,Conn="=" },
                new ColumnValuesInfo{ ColumnName="MemberName",ParameterName="@MemberName",Type=GetDataType("MemberName"),Value=model.MemberName,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PrizeMode",ParameterName="@PrizeMode",Type=GetDataType("PrizeMode"),Value=model.PrizeMode,Conn="=" },
                new ColumnValuesInfo{ ColumnName="PrizeTime",ParameterName="@PrizeTime",Type=GetDataType("PrizeTime"),Value=model.PrizeTime,Conn="=" },
                new ColumnValuesInfo{ ColumnName="CardNo",ParameterName="@CardNo",Type=GetDataType("CardNo"),Value=model.CardNo,Conn="=" }
            };
            // Builds an insert record for the MemberPrizeHis table, with Type 2000 and an empty
            // Condition.
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "MemberPrizeHis";
            data.Type = 2000;
            data.ColumnValues = JsonConvert.SerializeObject(info);
            data.CreateTime = DateTime.Now;
            data.Condition = "";

            return data;
        }
        /// <summary>
        /// 更新会员积分
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Jxc_S_SyncData GetUpdateMemberIntegralSqlData(SaleMain model)
        {
            // Sets two values: Integral from model.Integral and Operator from model.OperNme. Both
            // have Conn left empty, not the "=" used in the member builders.
            ColumnValuesInfo[] cparr = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo { ColumnName = "Integral", ParameterName = "@Integral", Type = GetDataType("Integral"), Value = model.Integral,Conn="" },
                new ColumnValuesInfo { ColumnName = "Operator", ParameterName = "@Operator", Type = GetDataType("Operator"), Value = model.OperNme,Conn="" }
            };
            // Matches the member by ID against model.MemberID, the sale's member, not a LocalId.
            ColumnValuesInfo[] condition = new ColumnValuesInfo[]
             {
                 new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=model.MemberID,Conn="=" }
             };
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            // elralor_integral_update is sent as the table name exactly as written here.
            data.TableName = "elralor_integral_update";
            // Uses the same Type 1000 as the other updates; the table name set above is what
            // separates this record from a plain member update.
            data.Type = 1000;
            data.ColumnValues = JsonConvert.SerializeObject(cparr);
            data.CreateTime = DateTime.Now;
            data.Condition = JsonConvert.SerializeObject(condition);
            return data;
        }
        /// <summary>
        /// 更新会员积分
        /// </summary>
        /// <returns></returns>
        public Jxc_S_SyncData GetUpdateMemberIntegralSqlData(decimal Integral, string operName, int memberId)
        {
            // Builds the same record as the SaleMain overload, for callers without a SaleMain.
            // Integral, operName and memberId take the places of model.Integral, model.OperNme and
            // model.MemberID.
            ColumnValuesInfo[] cparr = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo { ColumnName = "Integral", ParameterName = "@Integral", Type = GetDataType("Integral"), Value =Integral,Conn="" },
                new ColumnValuesInfo { ColumnName = "Operator", ParameterName = "@Operator", Type = GetDataType("Operator"), Value = operName,Conn="" }
            };
            ColumnValuesInfo[] condition = new ColumnValuesInfo[]
             {
                 new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=memberId,Conn="=" }
             };
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "elralor_integral_update";
            data.Type = 1000;
            data.ColumnValues = JsonConvert.SerializeObject(cparr);
            data.CreateTime = DateTime.Now;
            data.Condition = JsonConvert.SerializeObject(condition);
            return data;
        }
        /// <summary>
        /// 更新会员RevAmt数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Jxc_S_SyncData GetUpdateMemberRevAmtSqlData(SaleMain model, decimal czkAmt, bool isPlus = true)
        {
            // Records a RevAmt change tied to a sale: SaleNo and Operator come from the SaleMain,
            // and the member is matched by model.MemberID. isPlus picks the sign of RevAmt. With
            // czkAmt 50, true stores 50 and false stores 0 - 50 = -50; with czkAmt -50 and isPlus
            // false, the stored value is 50.
            ColumnValuesInfo[] cparr = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo { ColumnName = "SaleNo",ParameterName = "@SaleNo",Type = GetDataType("SaleNo"), Value = model.SaleNo,Conn="" },
                new ColumnValuesInfo { ColumnName = "RevAmt",ParameterName = "@RevAmt",Type = GetDataType("RevAmt"), Value = (isPlus?czkAmt:(0-czkAmt)),Conn="" },
                new ColumnValuesInfo { ColumnName = "Operator", ParameterName = "@Operator", Type = GetDataType("Operator"), Value = model.OperNme,Conn="" }
            };
            ColumnValuesInfo[] condition = new ColumnValuesInfo[]
             {
                 new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=model.MemberID,Conn="=" }
             };
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "elralor_revamt_update";
            data.Type = 1000;
            data.ColumnValues = JsonConvert.SerializeObject(cparr);
            data.CreateTime = DateTime.Now;
            data.Condition = JsonConvert.SerializeObject(condition);
            return data;
        }
        /// <summary>
        /// 更新会员RevAmt数据
        /// </summary>
        /// <returns></returns>
        public Jxc_S_SyncData GetUpdateMemberRevAmtSqlData(string saleNo, decimal revAmt, string operName, int memberId)
        {
            // Takes revAmt as given with no isPlus flag, so the caller must already supply the
            // sign. Otherwise the record matches the SaleMain overload, with memberId as the ID
            // condition.
            ColumnValuesInfo[] cparr = new ColumnValuesInfo[]
            {
                new ColumnValuesInfo { ColumnName = "SaleNo",ParameterName = "@SaleNo",Type = GetDataType("SaleNo"), Value = saleNo,Conn="" },
                new ColumnValuesInfo { ColumnName = "RevAmt",ParameterName = "@RevAmt",Type = GetDataType("RevAmt"), Value = revAmt,Conn="" },
                new ColumnValuesInfo { ColumnName = "Operator", ParameterName = "@Operator", Type = GetDataType("Operator"), Value = operName,Conn="" }
            };
            ColumnValuesInfo[] condition = new ColumnValuesInfo[]
             {
                 new ColumnValuesInfo{ ColumnName="ID",ParameterName="@ID",Type=GetDataType("ID"),Value=memberId,Conn="=" }
             };
            Jxc_S_SyncData data = new Jxc_S_SyncData();
            data.TableName = "elralor_revamt_update";
            data.Type = 1000;
            data.ColumnValues = JsonConvert.SerializeObject(cparr);
            data.CreateTime = DateTime.Now;
            data.Condition = JsonConvert.SerializeObject(condition);
            return data;
        }

        /// <summary>
        /// 上传本地同步数据
        /// </summary>
        public bool SyncLocalDataToServer(Jxc_S_SyncData model)
        {
            // Sends a single record. It is converted to a SyncData, wrapped in a one-item list and
            // passed to ApiMemberServer with the corp code and main code from GlobalSale's
            // CorpInfo. CorpInfo must be set first, or reading CorpCode throws. The BackResult
            // from the out parameter is dropped, so callers see only the returned bool.
            List<SyncData> listData = new List<SyncData>();
            listData.Add(TranSyncDataModel(model));
            EvsaTra.Frm.Utility.BackResult<bool> res;
            bool result = ApiMemberServer.SyncLocalDataToServer(listData, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode, out res);
            return result;
        }

        /// <summary>
        /// Copies Id, TableName, CreateTime, ColumnValues, Condition and Type field by field. The
        /// builders in this class never set Id, so their records carry whatever Id a new
        /// Jxc_S_SyncData starts with. A null model yields a SyncData with default fields rather
        /// than null, so SyncLocalDataToServer still passes one default-valued entry to the API.
        /// </summary>
        public SyncData TranSyncDataModel(Jxc_S_SyncData model)
        {
            SyncData syncData = new SyncData();
            if (model != null)
            {
                syncData.Id = model.Id;
                syncData.TableName = model.TableName;
                syncData.CreateTime = model.CreateTime;
                syncData.ColumnValues = model.ColumnValues;
                syncData.Condition = model.Condition;
                syncData.Type = model.Type;
            }
            return syncData;
        }

        /// <summary>
        /// Returns the mapped type for a column name, or typeof(string) when the name is absent.
        /// The dictionary uses the default case-sensitive comparer, so "phoneNo" would not match a
        /// PhoneNo property.
        /// </summary>
        Type GetDataType(string propName)
        {
            if (_dicType.ContainsKey(propName))
                return _dicType[propName];
            else
                return typeof(string);
        }
        #endregion
    }
}
