/*
 * Copies single DataRow records into database tables. Each public method reads named cells from
 * one DataRow, builds a fixed INSERT whose VALUES clause holds only ?-prefixed markers, wraps each
 * cell in a typed DbParameter from DBFactory.CreateParameter, and hands the text and parameters to
 * DBHelper.ExecuteNonQuery. The nine methods write to purchase detail and header, goods-received
 * detail and header, batch stock, sale header, detail and batch, and maintenance detail tables.
 * They share no state and never call one another, so the caller decides the order of header and
 * detail inserts and whether they must succeed together. Cells are cleaned up the same way in most
 * places: blank numeric and date cells become null, year-one dates become null, and flags become 1
 * or 0 by an exact text test. Each method returns true when the statement reports at least one
 * affected row.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;

namespace Evsatra.Common.UserDataCrl.Account
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Each method creates its own
    /// StringBuilder and parameter array and keeps nothing after it returns. Nothing here opens or
    /// commits a transaction.
    /// </summary>
    public class InsetData
    {
        //采购明细表
        public bool AddPurchaseListSql(DataRow dr)
        {
            // Inserts one row into JXC_Trd_PurchaseList. The SQL text is built only from constant
            // fragments. The row's values never enter the string and travel only through the
            // parameter array below, so the statement text is identical on every call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" JXC_Trd_PurchaseList( ");
            // These 29 column names must line up one-for-one, in the same order, with the markers
            // in the VALUES clause. Adding or removing a column means editing the column list, the
            // VALUES list and the parameters array together. If the column and marker counts
            // differ, the database rejects the INSERT.
            strSql.Append(" ID,PurNo,PurTime,GoodCode,GoodStdCode, ");
            strSql.Append(" GoodType,GoodName,ProductName,Factory,Style, ");
            // MonCode and IsRetailUnit are flags. A cell becomes 1 only when its ToString text is
            // exactly "True", which is what a bool true prints. False, DBNull, or a string cell
            // holding "true" or "1" all become 0, because the comparison is case-sensitive and
            // exact. Quantity and Price are Decimal here and become null when blank.
            strSql.Append(" MonCode,Quantity,Unit,IsRetailUnit,Price, ");
            strSql.Append(" TotalAmt,CreateTime,SupplierID,SupplierName,DoesType, ");
            // ChkState is a 1/0 flag like MonCode. FirstChkTime and AdjSubmitTime, like PurTime
            // and CreateTime, become null when the cell is blank. They also become null when the
            // text, after every '-' is turned into '/', equals the year-one midnight literal in
            // the code, which is the text a default DateTime prints in a year/month/day culture.
            // Any other text is passed on as the original cell object.
            strSql.Append(" ChkState,FirstChkTime,AdjSubmitTime,ApvNo,FactoryAddr, ");
            // spid, UsefulDate and MftDate are bound below as strings of size 20, not as dates.
            // Whatever text the row holds is handed over without a blank or year-one check. The
            // goods-received and batch inserts bind MftDate and UsefulDate as DbType.Date instead.
            strSql.Append(" spid,UsefulDate,MftDate,BatchNo ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // Each ?name marker must be spelled exactly like the first argument of its
            // CreateParameter call below, including the ? prefix. Otherwise that marker is left
            // without a matching parameter.
            strSql.Append(" ?ID, ?PurNo, ?PurTime, ?GoodCode,?GoodStdCode, ");
            strSql.Append(" ?GoodType, ?GoodName, ?ProductName, ?Factory,?Style, ");
            strSql.Append(" ?MonCode, ?Quantity, ?Unit, ?IsRetailUnit,?Price, ");
            strSql.Append(" ?TotalAmt, ?CreateTime, ?SupplierID, ?SupplierName,?DoesType, ");
            strSql.Append(" ?ChkState, ?FirstChkTime, ?AdjSubmitTime, ?ApvNo,?FactoryAddr, ");
            strSql.Append(" ?spid, ?UsefulDate, ?MftDate, ?BatchNo ");
            strSql.Append(")");
        
            // Cells are read by column name, and DataRow's string indexer throws ArgumentException
            // when the row's table has no such column. The source DataTable must therefore carry
            // all 29 names. DBNull prints as an empty string under ToString, so the =="" tests
            // catch both DBNull and empty text. For example, a Quantity cell holding DBNull gives
            // "" and null is passed, while a cell holding 3 gives "3" and the cell object itself
            // is passed. String columns get no such test.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.String,64,dr["ID"])
                   ,DBFactory.CreateParameter("?PurNo",DbType.String,32,dr["PurNo"])
                   ,DBFactory.CreateParameter("?PurTime",DbType.DateTime, dr["PurTime"].ToString()=="" ||
                                                      dr["PurTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["PurTime"])   //可空项
                    ,DBFactory.CreateParameter("?GoodCode",DbType.String,8,dr["GoodCode"])       
                    ,DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,dr["GoodStdCode"])
                    ,DBFactory.CreateParameter("?GoodType",DbType.Int32,dr["GoodType"].ToString() == "" ? null : dr["GoodType"])         
                    ,DBFactory.CreateParameter("?GoodName",DbType.String,128,dr["GoodName"])     
                    ,DBFactory.CreateParameter("?ProductName",DbType.String,128,dr["ProductName"])  
                    ,DBFactory.CreateParameter("?Factory",DbType.String,64,dr["Factory"])       
                    ,DBFactory.CreateParameter("?Style",DbType.String,128,dr["Style"])
                    ,DBFactory.CreateParameter("?MonCode",DbType.Boolean,dr["MonCode"].ToString()=="True" ? 1:0)          
                    ,DBFactory.CreateParameter("?Quantity",DbType.Decimal,dr["Quantity"].ToString() == "" ? null : dr["Quantity"]) //*可空       
                    ,DBFactory.CreateParameter("?Unit",DbType.String,10,dr["Unit"])         
                    ,DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,dr["IsRetailUnit"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?Price",DbType.Decimal,dr["Price"].ToString() == "" ? null : dr["Price"] ) //*可空         
                    ,DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,dr["TotalAmt"].ToString() == "" ? null : dr["TotalAmt"] )//*可空   
                    ,DBFactory.CreateParameter("?CreateTime",DbType.DateTime ,dr["CreateTime"].ToString()=="" ||
                                                      dr["CreateTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["CreateTime"])           
                    ,DBFactory.CreateParameter("?SupplierID",DbType.String,32,dr["SupplierID"])
                    ,DBFactory.CreateParameter("?SupplierName",DbType.String,64,dr["SupplierName"])
                    ,DBFactory.CreateParameter("?DoesType",DbType.String,64,dr["DoesType"])
                    ,DBFactory.CreateParameter("?ChkState",DbType.Boolean,dr["ChkState"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime ,dr["FirstChkTime"].ToString()=="" ||
                                                      dr["FirstChkTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["FirstChkTime"])    
                    ,DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime, dr["AdjSubmitTime"].ToString()=="" ||
                                                      dr["AdjSubmitTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["AdjSubmitTime"])           
                    ,DBFactory.CreateParameter("?ApvNo",DbType.String,64,dr["ApvNo"])    
                    ,DBFactory.CreateParameter("?FactoryAddr",DbType.String,128,dr["FactoryAddr"])       
                    ,DBFactory.CreateParameter("?spid",DbType.String,20,dr["spid"])
                    ,DBFactory.CreateParameter("?UsefulDate",DbType.String,20,dr["UsefulDate"])
                    ,DBFactory.CreateParameter("?MftDate",DbType.String,20,dr["MftDate"])
                    ,DBFactory.CreateParameter("?BatchNo",DbType.String,50,dr["BatchNo"])
                };
            // Starts at zero and adds the count returned by DBHelper. Because the statement
            // inserts a single VALUES tuple, the total is just that one count.
            int addPurListSql = 0;
            // Nothing in this method catches exceptions. Any exception DBHelper raises, for
            // example on a duplicate key or a value the column cannot hold, goes straight to the
            // caller instead of becoming a false return.
            addPurListSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True for any positive affected-row count, so a single inserted row gives true. A
            // count of zero or less gives false.
            return addPurListSql > 0;
        }

        //采购单主记录表
        public bool AddPurchasemainSql(DataRow dr)
        {
            // Inserts one row into jxc_trd_purchasemain. PurNo is bound with size 36 here, while
            // AddPurchaseListSql binds its PurNo column with size 32. Text longer than 32
            // characters is therefore declared differently in the two inserts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_trd_purchasemain( ");
            // PurManID is Int32 and becomes null when its cell is blank. PurManName is a plain
            // string and passes through even when empty, so a row can hold a name with a null ID
            // or an ID with an empty name. TotalAmt is a nullable Decimal, and nothing here
            // compares it with the detail lines' amounts.
            strSql.Append(" PurNo,PurTime,PurManID,PurManName,TotalAmt, ");
            // MakerID follows the same blank-to-null rule as PurManID. Remark is bound with a
            // declared size of 1000, the largest string size in this method.
            strSql.Append(" Remark,MakerID,MakerName,SupplierID,SupplierName, ");
            // State, ChkState and, further on, IsVisible are sent as 1 or 0, with 1 only for the
            // exact text "True". A DBNull State therefore stores 0, not null, unlike AuditorID
            // beside it, which becomes null when blank.
            strSql.Append(" State,ChkState,AuditorID,AuditorName,FirstChkTime, ");
            // AdjSubmitTime and FirstChkTime go through the same blank and year-one checks as
            // PurTime. OrderNo is a string of size 20 with no check.
            strSql.Append(" AdjSubmitTime,IsVisible,OrderNo ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // The 18 markers here pair by name with the 18 parameters below. The array order
            // matches this list, which keeps the two easy to compare when editing.
            strSql.Append(" ?PurNo, ?PurTime, ?PurManID, ?PurManName,?TotalAmt, ");
            strSql.Append(" ?Remark, ?MakerID, ?MakerName, ?SupplierID,?SupplierName, ");
            strSql.Append(" ?State, ?ChkState, ?AuditorID, ?AuditorName,?FirstChkTime, ");
            strSql.Append(" ?AdjSubmitTime, ?IsVisible, ?OrderNo ");
            strSql.Append(")");

            // All 18 column names must exist in the DataRow's table. Integer and decimal cells go
            // through the =="" test, flags through the "True" test, and strings as they are.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?PurNo",DbType.String,36,dr["PurNo"])
                    ,DBFactory.CreateParameter("?PurTime",DbType.DateTime,dr["PurTime"].ToString()=="" || 
                                                      dr["PurTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["PurTime"])   //可空项
                    ,DBFactory.CreateParameter("?PurManID",DbType.Int32,dr["PurManID"].ToString() == "" ? null : dr["PurManID"]) //*可空
                    ,DBFactory.CreateParameter("?PurManName",DbType.String,64,dr["PurManName"])
                    ,DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,dr["TotalAmt"].ToString() == "" ? null : dr["TotalAmt"]) //*可空 
                    ,DBFactory.CreateParameter("?Remark",DbType.String,1000,dr["Remark"])
                    ,DBFactory.CreateParameter("?MakerID",DbType.Int32,dr["MakerID"].ToString() == "" ? null : dr["MakerID"])     //*可空   
                    ,DBFactory.CreateParameter("?MakerName",DbType.String,64,dr["MakerName"])
                    ,DBFactory.CreateParameter("?SupplierID",DbType.String,32,dr["SupplierID"])
                    ,DBFactory.CreateParameter("?SupplierName",DbType.String,64,dr["SupplierName"])
                    ,DBFactory.CreateParameter("?State",DbType.Boolean,dr["State"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?ChkState",DbType.Boolean,dr["ChkState"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?AuditorID",DbType.Int32,dr["AuditorID"].ToString() == "" ? null : dr["AuditorID"])  //*可空   
                    ,DBFactory.CreateParameter("?AuditorName",DbType.String,64,dr["AuditorName"]) 
                    ,DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime ,dr["FirstChkTime"].ToString()=="" ||
                                                      dr["FirstChkTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["FirstChkTime"])    
                    ,DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,dr["AdjSubmitTime"].ToString()=="" ||
                                                      dr["AdjSubmitTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["AdjSubmitTime"])          
                    ,DBFactory.CreateParameter("?IsVisible",DbType.Boolean,dr["IsVisible"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?OrderNo",DbType.String,20,dr["OrderNo"])
                };
            // The count from DBHelper is added to zero. Any exception from the database passes
            // straight through to the caller.
            int addPurSql = 0;
            addPurSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True means the header row was inserted. The detail rows are written separately by
            // AddPurchaseListSql, and nothing here links the two calls.
            return addPurSql > 0;
        }

        /// <summary>
        /// Inserts one row into jxc_trd_buylist, the widest insert in this class with 51 columns. A
        /// few of its cells skip the usual blank and flag handling, as noted at their columns
        /// below, so the caller's DataRow must already hold values those columns accept.
        /// </summary>
        public bool AddBuylistSql(DataRow dr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_trd_buylist( ");
            // GoodArrTime is a DateTime that becomes null when blank or equal to the year-one
            // midnight text. ID is a string bound with size 36, whereas AddPurchaseListSql binds
            // ID with size 64.
            strSql.Append(" ID,InStkNo,GoodArrTime,SupplierID,SupplierName, ");
            // GoodCode is bound with size 8 here, as in the purchase and sale detail inserts,
            // while AddBatchSql binds GoodCode with size 255. GoodType is a nullable Int32, and
            // DrugName and GoodName are separate 128-size strings.
            strSql.Append(" GoodCode,GoodStdCode,GoodType,DrugName,GoodName, ");
            // MftDate and UsefulDate are DbType.Date and are compared with the date-only year-one
            // literal, not the midnight form used for DateTime columns. A cell whose text includes
            // a time part does not equal that literal and is passed on as its original value.
            // BatchNo is a 32-size string, and Quantity here is Int32 rather than Decimal as in
            // AddPurchaseListSql.
            strSql.Append(" Factory,BatchNo,MftDate,UsefulDate,Quantity, ");
            // IsRetailUnit is the one flag in this method handed over as the raw cell object
            // instead of being mapped to 1 or 0. Whatever the column holds, DBNull included,
            // reaches CreateParameter unchanged. Price and TotalAmt are nullable Decimals, and
            // QlfQty is a nullable Int32.
            strSql.Append(" Unit,IsRetailUnit,Price,TotalAmt,QlfQty, ");
            // UnqlfQty is a nullable Int32. UnqlfRsn, FaceQlty, PackCase and QltyCase are 64-size
            // strings with no blank check, so an empty cell stays empty rather than becoming null.
            strSql.Append(" UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase, ");
            // VerifyRst is a 64-size string. MonCode and State map to 1 only for the exact text
            // "True". PackLevel and PackRate are Int16 parameters, whose range is -32768 to 32767,
            // and blank cells become null.
            strSql.Append(" VerifyRst,MonCode,PackLevel,PackRate,State, ");
            // FirstChkTime and AdjSubmitTime use the DateTime year-one check. RptFileName (size
            // 32), GbCode (size 20) and MinUnit (size 10) are strings passed as they are.
            strSql.Append(" FirstChkTime,AdjSubmitTime,RptFileName,GbCode,MinUnit, ");
            // MinUnitCount and ConvertRate are nullable Int32, and RptBeforeStatus and RptStatus
            // are nullable Int16. MftDateEx is a 24-size string stored beside the typed MftDate
            // column with no check linking the two.
            strSql.Append(" MinUnitCount,ConvertRate,RptBeforeStatus,RptStatus,MftDateEx, ");
            // CreateTime is bound as DbType.String with no size and no blank check. A DateTime
            // cell is therefore handed over as a DateTime object under a String type, and DBNull
            // goes as DBNull rather than null. AddPurchaseListSql instead checks its CreateTime as
            // a DateTime. RetailRate is a nullable Int32, and IsOrdNo is a 1/0 flag.
            strSql.Append(" UsefulDateEx,Style,CreateTime,RetailRate,IsOrdNo, ");
            // PresellPrice, PresellTotalAmt and PreProfit are nullable Decimals. Each is taken as
            // given, and no profit is computed here from price and amount. DoesType and ApvNo are
            // 64-size strings.
            strSql.Append(" PresellPrice,PresellTotalAmt,PreProfit,DoesType,ApvNo, ");
            strSql.Append(" FactoryAddr ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // Each of the 51 markers must have a CreateParameter with the same name in the array
            // below. When a column is added, the new marker goes here in the same position as in
            // the column list.
            strSql.Append(" ?ID, ?InStkNo, ?GoodArrTime, ?SupplierID,?SupplierName, ");
            strSql.Append(" ?GoodCode, ?GoodStdCode, ?GoodType, ?DrugName,?GoodName, ");
            strSql.Append(" ?Factory, ?BatchNo, ?MftDate, ?UsefulDate,?Quantity, ");
            strSql.Append(" ?Unit, ?IsRetailUnit, ?Price, ?TotalAmt,?QlfQty, ");
            strSql.Append(" ?UnqlfQty, ?UnqlfRsn, ?FaceQlty, ?PackCase,?QltyCase, ");
            strSql.Append(" ?VerifyRst, ?MonCode, ?PackLevel, ?PackRate,?State, ");
            strSql.Append(" ?FirstChkTime, ?AdjSubmitTime, ?RptFileName, ?GbCode,?MinUnit, ");
            strSql.Append(" ?MinUnitCount, ?ConvertRate, ?RptBeforeStatus, ?RptStatus,?MftDateEx, ");
            strSql.Append(" ?UsefulDateEx, ?Style, ?CreateTime, ?RetailRate,?IsOrdNo, ");
            strSql.Append(" ?PresellPrice, ?PresellTotalAmt, ?PreProfit, ?DoesType,?ApvNo, ");
            strSql.Append(" ?FactoryAddr ");
            strSql.Append(")");
            // Every one of the 51 names must exist as a column in the DataRow's table, or the
            // indexer throws ArgumentException before anything reaches the database.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.String,36,dr["ID"])
                   ,DBFactory.CreateParameter("?InStkNo",DbType.String,32,dr["InStkNo"])
                   ,DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,dr["GoodArrTime"].ToString()=="" ||
                                                      dr["GoodArrTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["GoodArrTime"])   //可空项
                    ,DBFactory.CreateParameter("?SupplierID",DbType.String,32,dr["SupplierID"])       
                    ,DBFactory.CreateParameter("?SupplierName",DbType.String,64,dr["SupplierName"])
                    ,DBFactory.CreateParameter("?GoodCode",DbType.String,8,dr["GoodCode"])
                    ,DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,dr["GoodStdCode"])
                    ,DBFactory.CreateParameter("?GoodType",DbType.Int32,dr["GoodType"].ToString() == "" ? null : dr["GoodType"])         
                    ,DBFactory.CreateParameter("?DrugName",DbType.String,128,dr["DrugName"])     
                    ,DBFactory.CreateParameter("?GoodName",DbType.String,128,dr["GoodName"])  
                    ,DBFactory.CreateParameter("?Factory",DbType.String,64,dr["Factory"])       
                    ,DBFactory.CreateParameter("?BatchNo",DbType.String,32,dr["BatchNo"])
                    ,DBFactory.CreateParameter("?MftDate",DbType.Date,dr["MftDate"].ToString()=="" || dr["MftDate"].ToString().Replace('-', '/') == "0001/1/1" ? 
                                               null : dr["MftDate"])   //可空项
                    ,DBFactory.CreateParameter("?UsefulDate",DbType.Date,dr["UsefulDate"].ToString()=="" ||
                                                dr["UsefulDate"].ToString().Replace('-', '/') == "0001/1/1" ? 
                                                    null : dr["UsefulDate"]) //可空项               
                    ,DBFactory.CreateParameter("?Quantity",DbType.Int32,dr["Quantity"].ToString() == "" ? null : dr["Quantity"]) //*可空       
                    ,DBFactory.CreateParameter("?Unit",DbType.String,10,dr["Unit"])         
                    ,DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,dr["IsRetailUnit"])
                    ,DBFactory.CreateParameter("?Price",DbType.Decimal,dr["Price"].ToString() == "" ? null : dr["Price"] ) //*可空         
                    ,DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,dr["TotalAmt"].ToString() == "" ? null : dr["TotalAmt"] )//*可空   
                    ,DBFactory.CreateParameter("?QlfQty",DbType.Int32,dr["QlfQty"].ToString() == "" ? null : dr["QlfQty"] )//*可空         
                    ,DBFactory.CreateParameter("?UnqlfQty",DbType.Int32,dr["UnqlfQty"].ToString() == "" ? null : dr["UnqlfQty"] )
                    ,DBFactory.CreateParameter("?UnqlfRsn",DbType.String,64,dr["UnqlfRsn"])
                    ,DBFactory.CreateParameter("?FaceQlty",DbType.String,64,dr["FaceQlty"])
                    ,DBFactory.CreateParameter("?PackCase",DbType.String,64,dr["PackCase"])
                    ,DBFactory.CreateParameter("?QltyCase",DbType.String,64,dr["QltyCase"])
                    ,DBFactory.CreateParameter("?VerifyRst",DbType.String,64,dr["VerifyRst"])
                    ,DBFactory.CreateParameter("?MonCode",DbType.Boolean,dr["MonCode"].ToString()=="True" ? 1:0)          
                    ,DBFactory.CreateParameter("?PackLevel",DbType.Int16,dr["PackLevel"].ToString() == "" ? null : dr["PackLevel"])      //*可空         
                    ,DBFactory.CreateParameter("?PackRate",DbType.Int16,dr["PackRate"].ToString() == "" ? null : dr["PackRate"] )     //*可空    
                    ,DBFactory.CreateParameter("?State",DbType.Boolean,dr["State"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime,dr["FirstChkTime"].ToString()=="" ||
                                                      dr["FirstChkTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["FirstChkTime"])    
                    ,DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,dr["AdjSubmitTime"].ToString()=="" ||
                                                      dr["AdjSubmitTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["AdjSubmitTime"])           
                    ,DBFactory.CreateParameter("?RptFileName",DbType.String,32,dr["RptFileName"])    
                    ,DBFactory.CreateParameter("?GbCode",DbType.String,20,dr["GbCode"])
                    ,DBFactory.CreateParameter("?MinUnit",DbType.String,10,dr["MinUnit"])
                    ,DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,dr["MinUnitCount"].ToString() == "" ? null : dr["MinUnitCount"]) //*可空         
                    ,DBFactory.CreateParameter("?ConvertRate",DbType.Int32,dr["ConvertRate"].ToString() == "" ? null : dr["ConvertRate"] )   //*可空     
                    ,DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,dr["RptBeforeStatus"].ToString() == "" ? null : dr["RptBeforeStatus"] )  //*可空     
                    ,DBFactory.CreateParameter("?RptStatus",DbType.Int16,dr["RptStatus"].ToString() == "" ? null : dr["RptStatus"] )        //*可空     
                    ,DBFactory.CreateParameter("?MftDateEx",DbType.String,24,dr["MftDateEx"])     
                    ,DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,dr["UsefulDateEx"])     
                    ,DBFactory.CreateParameter("?Style",DbType.String,128,dr["Style"])      
                    ,DBFactory.CreateParameter("?CreateTime",DbType.String,dr["CreateTime"])
                    ,DBFactory.CreateParameter("?RetailRate",DbType.Int32,dr["RetailRate"].ToString() == "" ? null : dr["RetailRate"]  ) //*可空         
                    ,DBFactory.CreateParameter("?IsOrdNo",DbType.Boolean,dr["IsOrdNo"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?PresellPrice",DbType.Decimal,dr["PresellPrice"].ToString() == "" ? null : dr["PresellPrice"] ) //*可空   
                    ,DBFactory.CreateParameter("?PresellTotalAmt",DbType.Decimal,dr["PresellTotalAmt"].ToString() == "" ? null : dr["PresellTotalAmt"])//*可空 
                    ,DBFactory.CreateParameter("?PreProfit",DbType.Decimal ,dr["PreProfit"].ToString() == "" ? null : dr["PreProfit"] )//*可空   
                    ,DBFactory.CreateParameter("?DoesType",DbType.String,64,dr["DoesType"])
                    ,DBFactory.CreateParameter("?ApvNo",DbType.String,64,dr["ApvNo"])         
                    ,DBFactory.CreateParameter("?FactoryAddr",DbType.String,128,dr["FactoryAddr"])       
                
                };
            // The single insert's affected-row count is added to zero.
            int buyListSql = 0;
            // Exceptions from DBHelper are not caught here and reach the caller, so a failed
            // detail insert cannot be mistaken for a zero-row result.
            buyListSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True only for a positive count. Zero gives false.
            return buyListSql > 0;
        }

        //采购主表
        public bool AddBuymainSql(DataRow dr)
        {
            // Inserts one row into jxc_trd_buymain with 47 columns. InStkNo is bound with size 32,
            // the same declared size AddBuylistSql uses for its InStkNo column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_trd_buymain( ");
            // GoodArrTime uses the DateTime blank and year-one check. OrdNo, InvoiceNo and
            // BillFileNo are 64-size strings passed as they are.
            strSql.Append(" InStkNo,GoodArrTime,OrdNo,InvoiceNo,BillFileNo, ");
            // TotalAmt, WaitPayAmt and Payment are nullable Decimals bound independently. Nothing
            // here checks that WaitPayAmt and Payment add up to TotalAmt, so each is stored
            // exactly as the row gives it.
            strSql.Append(" SupplierID,SupplierName,TotalAmt,WaitPayAmt,Payment, ");
            // RePsnID, OperID and InspectorID are Int32 and become null when blank. Their name
            // columns are 32-size strings with no check.
            strSql.Append(" RePsnID,RePsnName,OperID,OperName,InspectorID, ");
            // ChkState is 1 only for the exact text "True". BillType is a nullable Int32, and
            // Remark has a declared size of 1000.
            strSql.Append(" InspectorName,ChkState,Remark,BillType,MakerID, ");
            // MakeTime and FirstChkTime are DateTime values that become null when blank or equal
            // to the year-one midnight text after '-' becomes '/'. MakerID and AuditorID are
            // nullable Int32.
            strSql.Append(" MakerName,MakeTime,AuditorID,AuditorName,FirstChkTime, ");
            // RptBeforeStatus and RptStatus are nullable Int16. IsBuildMCDFile is a flag mapped to
            // 1 or 0 by the exact "True" test.
            strSql.Append(" AdjSubmitTime,RptFileName,RptBeforeStatus,RptStatus,IsBuildMCDFile, ");
            // IsMonCode is a 1/0 flag, and PresellTotalAmt and PreProfit are nullable Decimals.
            // KPTime follows the DateTime year-one rule, and UpStreamNo is a 64-size string.
            strSql.Append(" UpStreamNo,IsMonCode,PresellTotalAmt,PreProfit,KPTime, ");
            // TrsStaTime is a checked DateTime. TrsStaTemp, TrsProHigh and TrsProLow are 64-size
            // strings, so no numeric parsing or range check happens here. GoodsNo has size 32.
            strSql.Append(" GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow, ");
            // ArrTemp, TrsTool and ToolNo are 64-size strings. IsCreatedRej is a 1/0 flag.
            // ShippingAddress is bound with size 255.
            strSql.Append(" ArrTemp,TrsTool,ToolNo,IsCreatedRej,ShippingAddress, ");
            // DeliveryAddress also has size 255, and IsVisible is the last 1/0 flag in the list.
            strSql.Append(" DeliveryAddress,IsVisible ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // These 47 markers pair by name with the parameters below. Keep both lists in the
            // column order used above when editing.
            strSql.Append(" ?InStkNo, ?GoodArrTime, ?OrdNo, ?InvoiceNo,?BillFileNo, ");
            strSql.Append(" ?SupplierID, ?SupplierName, ?TotalAmt, ?WaitPayAmt,?Payment, ");
            strSql.Append(" ?RePsnID, ?RePsnName, ?OperID, ?OperName,?InspectorID, ");
            strSql.Append(" ?InspectorName, ?ChkState, ?Remark, ?BillType,?MakerID, ");
            strSql.Append(" ?MakerName, ?MakeTime, ?AuditorID, ?AuditorName,?FirstChkTime, ");
            strSql.Append(" ?AdjSubmitTime, ?RptFileName, ?RptBeforeStatus, ?RptStatus,?IsBuildMCDFile, ");
            strSql.Append(" ?UpStreamNo, ?IsMonCode, ?PresellTotalAmt, ?PreProfit,?KPTime, ");
            strSql.Append(" ?GoodsNo, ?TrsStaTime, ?TrsStaTemp, ?TrsProHigh,?TrsProLow, ");
            strSql.Append(" ?ArrTemp, ?TrsTool, ?ToolNo, ?IsCreatedRej,?ShippingAddress, ");
            strSql.Append(" ?DeliveryAddress, ?IsVisible ");
            strSql.Append(")");
            // All 47 column names must be present in the DataRow's table. A DBNull in any Int32,
            // Int16 or Decimal cell prints as "" and becomes null, while a DBNull flag becomes 0.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?InStkNo",DbType.String,32,dr["InStkNo"])
                   ,DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,dr["GoodArrTime"].ToString()=="" ||  
                                                      dr["GoodArrTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["GoodArrTime"])   //可空项
                    ,DBFactory.CreateParameter("?OrdNo",DbType.String,64,dr["OrdNo"])       
                    ,DBFactory.CreateParameter("?InvoiceNo",DbType.String,64,dr["InvoiceNo"])
                    ,DBFactory.CreateParameter("?BillFileNo",DbType.String,64,dr["BillFileNo"])
                    ,DBFactory.CreateParameter("?SupplierID",DbType.String,32,dr["SupplierID"])       
                    ,DBFactory.CreateParameter("?SupplierName",DbType.String,64,dr["SupplierName"])
                    ,DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,dr["TotalAmt"].ToString() == "" ? null : dr["TotalAmt"]) //*可空         
                    ,DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal,dr["WaitPayAmt"].ToString() == "" ? null : dr["WaitPayAmt"])     
                    ,DBFactory.CreateParameter("?Payment",DbType.Decimal,dr["Payment"].ToString() == "" ? null : dr["Payment"]) //*可空   
                    ,DBFactory.CreateParameter("?RePsnID",DbType.Int32,dr["RePsnID"].ToString() == "" ? null : dr["RePsnID"]) //*可空         
                    ,DBFactory.CreateParameter("?RePsnName",DbType.String,32,dr["RePsnName"])
                    ,DBFactory.CreateParameter("?OperID",DbType.Int32,dr["OperID"].ToString() == "" ? null : dr["OperID"]) //*可空         
                    ,DBFactory.CreateParameter("?OperName",DbType.String,32,dr["OperName"])
                    ,DBFactory.CreateParameter("?InspectorID",DbType.Int32,dr["InspectorID"].ToString() == "" ? null : dr["InspectorID"]) //*可空  
                    ,DBFactory.CreateParameter("?InspectorName",DbType.String,32,dr["InspectorName"])  
                    ,DBFactory.CreateParameter("?ChkState",DbType.Boolean,dr["ChkState"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?Remark",DbType.String,1000,dr["Remark"]) 
                    ,DBFactory.CreateParameter("?BillType",DbType.Int32,dr["BillType"].ToString() == "" ? null : dr["BillType"]) //*可空      
                    ,DBFactory.CreateParameter("?MakerID",DbType.Int32,dr["MakerID"].ToString() == "" ? null : dr["MakerID"]) //*可空         
                    ,DBFactory.CreateParameter("?MakerName",DbType.String,32,dr["MakerName"])
                    ,DBFactory.CreateParameter("?MakeTime",DbType.DateTime,dr["MakeTime"].ToString()=="" ||
                                                      dr["MakeTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["MakeTime"])    
                    ,DBFactory.CreateParameter("?AuditorID",DbType.Int32,dr["AuditorID"].ToString() == "" ? null : dr["AuditorID"]) //*可空  
                    ,DBFactory.CreateParameter("?AuditorName",DbType.String,32,dr["AuditorName"])       
                    ,DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime ,dr["FirstChkTime"].ToString()=="" ||  
                                                      dr["FirstChkTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["FirstChkTime"])      
                    ,DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,dr["AdjSubmitTime"].ToString()=="" ||
                                                      dr["AdjSubmitTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["AdjSubmitTime"])         
                    ,DBFactory.CreateParameter("?RptFileName",DbType.String,32,dr["RptFileName"])    
                    ,DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,dr["RptBeforeStatus"].ToString() == "" ? null : dr["RptBeforeStatus"] ) //*可空     
                    ,DBFactory.CreateParameter("?RptStatus",DbType.Int16,dr["RptStatus"].ToString() == "" ? null : dr["RptStatus"] ) //*可空     
                    ,DBFactory.CreateParameter("?IsBuildMCDFile",DbType.Boolean,dr["IsBuildMCDFile"].ToString()=="True" ? 1:0)         
                    ,DBFactory.CreateParameter("?UpStreamNo",DbType.String,64,dr["UpStreamNo"])    
                    ,DBFactory.CreateParameter("?IsMonCode",DbType.Boolean,dr["IsMonCode"].ToString()=="True" ? 1:0)  
                    ,DBFactory.CreateParameter("?PresellTotalAmt",DbType.Decimal,dr["PresellTotalAmt"].ToString() == "" ? null : dr["PresellTotalAmt"] ) //*可空 
                    ,DBFactory.CreateParameter("?PreProfit",DbType.Decimal,dr["PreProfit"].ToString() == "" ? null : dr["PreProfit"] ) //*可空   
                    ,DBFactory.CreateParameter("?KPTime",DbType.DateTime,dr["KPTime"].ToString()=="" ||
                                                      dr["KPTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["KPTime"])            
                    ,DBFactory.CreateParameter("?GoodsNo",DbType.String,32,dr["GoodsNo"])    
                    ,DBFactory.CreateParameter("?TrsStaTime",DbType.DateTime,dr["TrsStaTime"].ToString()=="" ||
                                                      dr["TrsStaTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["TrsStaTime"])     
                    ,DBFactory.CreateParameter("?TrsStaTemp",DbType.String,64,dr["TrsStaTemp"])
                    ,DBFactory.CreateParameter("?TrsProHigh",DbType.String,64,dr["TrsProHigh"])
                    ,DBFactory.CreateParameter("?TrsProLow",DbType.String,64,dr["TrsProLow"])
                    ,DBFactory.CreateParameter("?ArrTemp",DbType.String,64,dr["ArrTemp"])
                    ,DBFactory.CreateParameter("?TrsTool",DbType.String,64,dr["TrsTool"])
                    ,DBFactory.CreateParameter("?ToolNo",DbType.String,64,dr["ToolNo"])
                    ,DBFactory.CreateParameter("?IsCreatedRej",DbType.Boolean,dr["IsCreatedRej"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?ShippingAddress",DbType.String,255,dr["ShippingAddress"])
                    ,DBFactory.CreateParameter("?DeliveryAddress",DbType.String,255,dr["DeliveryAddress"])       
                    ,DBFactory.CreateParameter("?IsVisible",DbType.Boolean,dr["IsVisible"].ToString()=="True" ? 1:0)
                };
            // Adds the affected-row count of the one insert to zero.
            int buyMainSql = 0;
            // Any exception from DBHelper propagates to the caller unchanged.
            buyMainSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True when at least one row was written. The header and its AddBuylistSql detail rows
            // are separate calls.
            return buyMainSql > 0;
        }

        //批号数量表
        public bool AddBatchSql(DataRow dr)
        {
            // Inserts one row into jxc_good_batch. ID is bound here as a nullable Int32, so a
            // blank cell sends null rather than a string key as in most other methods. What the
            // table does with a null ID is not decided in this code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_good_batch( ");
            // GoodCode is bound with size 255 here but 8 in the detail inserts. BatchNo is a
            // 32-size string. MftDate is a DbType.Date compared with the date-only year-one
            // literal.
            strSql.Append(" ID,GoodCode,GoodStdCode,BatchNo,MftDate, ");
            // UsefulDate uses the same date-only check as MftDate. StkQty and RetailsStkQty are
            // nullable Int32 quantities, and NewPurcPrice and NewRetailsPurcPrice are nullable
            // Decimals. Nothing here updates existing stock; every call adds a new row.
            strSql.Append(" UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice, ");
            // FirstCreateTime and LastMdfTime use the DateTime midnight form of the year-one
            // check. CommonMTDate and MajorMTDate use the date-only form. Status is 1 only for the
            // exact text "True".
            strSql.Append(" FirstCreateTime,LastMdfTime,Status,CommonMTDate,MajorMTDate, ");
            // UsefulMTDate is a checked Date. MftDateEx and UsefulDateEx are 24-size strings.
            // MftDateAccuracy and ValidPeriodAccuracy are nullable Int16 values.
            strSql.Append(" UsefulMTDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy, ");
            // LatelyBuyTime and LatelySaleTime are checked DateTimes, and Cost and RetailCost are
            // nullable Decimals that are stored as given, without being derived from the prices.
            strSql.Append(" LatelyBuyTime,LatelySaleTime,Cost,RetailCost ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // The 24 markers must match, by name, the 24 parameters below.
            strSql.Append(" ?ID, ?GoodCode, ?GoodStdCode, ?BatchNo,?MftDate, ");
            strSql.Append(" ?UsefulDate, ?StkQty, ?RetailsStkQty, ?NewPurcPrice,?NewRetailsPurcPrice, ");
            strSql.Append(" ?FirstCreateTime, ?LastMdfTime, ?Status, ?CommonMTDate,?MajorMTDate, ");
            strSql.Append(" ?UsefulMTDate, ?MftDateEx, ?UsefulDateEx, ?MftDateAccuracy,?ValidPeriodAccuracy, ");
            strSql.Append(" ?LatelyBuyTime, ?LatelySaleTime, ?Cost, ?RetailCost ");
            strSql.Append(")");
            // All 24 column names must exist in the DataRow's table. The year-one check compares
            // text, so its result depends on how each cell prints: a DateTime printed in a
            // day-first culture does not equal the literal and is passed on as is.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.Int32,dr["ID"].ToString() == "" ? null : dr["ID"]) //*可空         
                   ,DBFactory.CreateParameter("?GoodCode",DbType.String,255,dr["GoodCode"])
                   ,DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,dr["GoodStdCode"])
                   ,DBFactory.CreateParameter("?BatchNo",DbType.String,32,dr["BatchNo"])
                   ,DBFactory.CreateParameter("?MftDate",DbType.Date,dr["MftDate"].ToString()=="" ||
                                                      dr["MftDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["MftDate"]) 
                    ,DBFactory.CreateParameter("?UsefulDate",DbType.Date,dr["UsefulDate"].ToString()=="" || 
                                                dr["UsefulDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                    ? null : dr["UsefulDate"]) //可空项
                    ,DBFactory.CreateParameter("?StkQty",DbType.Int32,dr["StkQty"].ToString() == "" ? null : dr["StkQty"]) //*可空       
                    ,DBFactory.CreateParameter("?RetailsStkQty",DbType.Int32,dr["RetailsStkQty"].ToString() == "" ? null : dr["RetailsStkQty"])
                    ,DBFactory.CreateParameter("?NewPurcPrice",DbType.Decimal, dr["NewPurcPrice"].ToString() == "" ? null : dr["NewPurcPrice"] )         
                    ,DBFactory.CreateParameter("?NewRetailsPurcPrice",DbType.Decimal,dr["NewRetailsPurcPrice"].ToString() == "" ? null : dr["NewRetailsPurcPrice"])
                    ,DBFactory.CreateParameter("?FirstCreateTime",DbType.DateTime,dr["FirstCreateTime"].ToString()=="" ||
                                                      dr["FirstCreateTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["FirstCreateTime"]) 
                    ,DBFactory.CreateParameter("?LastMdfTime",DbType.DateTime, dr["LastMdfTime"].ToString()=="" ||
                                                      dr["LastMdfTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["LastMdfTime"])    
                    ,DBFactory.CreateParameter("?Status",DbType.Boolean,dr["Status"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?CommonMTDate",DbType.Date,dr["CommonMTDate"].ToString()=="" ||
                                                      dr["CommonMTDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["CommonMTDate"]) 
                    ,DBFactory.CreateParameter("?MajorMTDate",DbType.Date,dr["MajorMTDate"].ToString()=="" ||
                                                      dr["MajorMTDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["MajorMTDate"])//可空项　  
                    ,DBFactory.CreateParameter("?UsefulMTDate",DbType.Date,dr["UsefulMTDate"].ToString()=="" ||
                                                      dr["UsefulMTDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["UsefulMTDate"]) //可空项　  
                    ,DBFactory.CreateParameter("?MftDateEx",DbType.String , 24,dr["MftDateEx"])    
                    ,DBFactory.CreateParameter("?UsefulDateEx",DbType.String ,24,dr["UsefulDateEx"])    
                    ,DBFactory.CreateParameter("?MftDateAccuracy",DbType.Int16,dr["MftDateAccuracy"].ToString() == "" ? null : dr["MftDateAccuracy"]) //*可空         
                    ,DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int16,dr["ValidPeriodAccuracy"].ToString() == "" ? null : dr["ValidPeriodAccuracy"] )  //*可空       
                    ,DBFactory.CreateParameter("?LatelyBuyTime",DbType.DateTime,dr["LatelyBuyTime"].ToString()=="" ||
                                                      dr["LatelyBuyTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["LatelyBuyTime"])   
                    ,DBFactory.CreateParameter("?LatelySaleTime",DbType.DateTime,dr["LatelySaleTime"].ToString()=="" ||
                                                      dr["LatelySaleTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["LatelySaleTime"]) 
                    ,DBFactory.CreateParameter("?Cost",DbType.Decimal,dr["Cost"].ToString() == "" ? null :dr["Cost"] )//*可空           
                    ,DBFactory.CreateParameter("?RetailCost",DbType.Decimal,dr["RetailCost"].ToString() == "" ? null : dr["RetailCost"])

                };
            // Starts from zero and adds the single insert's count.
            int addBatchSql = 0;
            // Exceptions from the insert are not caught here.
            addBatchSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True for a positive count, false for zero.
            return addBatchSql > 0;
        }

        //销售记录主表
        public bool AddSalemainSql(DataRow dr)
        {
            // Inserts one row into jxc_trd_salemain with 31 columns. SaleNo is bound with size 19,
            // the same size AddSalelistSql declares for its SaleNo column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_trd_salemain( ");
            // DealType is a nullable Int16, and TrdTime follows the DateTime year-one rule. RcpNo
            // is a 50-size string. DueAmt is a nullable Decimal.
            strSql.Append(" SaleNo,DealType,TrdTime,RcpNo,DueAmt, ");
            // FavorableAmt, Payment, SBPayAmt and PerPayAmt are nullable Decimals bound
            // independently, with no check that they add up to DueAmt. PayType is a nullable
            // Int16.
            strSql.Append(" FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt, ");
            // MemberID and OperID are nullable Int32. OperTime is a checked DateTime, and
            // RptStatus a nullable Int16. OperName is a 32-size string.
            strSql.Append(" MemberID,OperID,OperName,OperTime,RptStatus, ");
            // RptBeforeStatus is a nullable Int16. Integral and RevAmt are nullable Decimals.
            // IsBuildMCDFile maps to 1 only for the exact text "True".
            strSql.Append(" RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile, ");
            // RxSaleName and IdentityCard are 24-size strings with no blank check, so an empty
            // cell stays empty text. State here is a nullable Int16, so a DBNull State becomes
            // null, not 0 as the flag-style State columns in the purchase and receiving inserts
            // do.
            strSql.Append(" RxSaleName,IdentityCard,BusiNumber,SSNumber,State, ");
            // IDType is a nullable Int32, and ClientCard has size 128. IsMonCode maps to 1 or 0.
            // Discount and MalingAmt are nullable Decimals.
            strSql.Append(" IDType,ClientCard,IsMonCode,Discount,MalingAmt, ");
            // HospitalNumber is a 50-size string passed as it is.
            strSql.Append(" HospitalNumber ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // Each of the 31 markers is paired by name with a CreateParameter call below.
            strSql.Append(" ?SaleNo, ?DealType, ?TrdTime, ?RcpNo,?DueAmt, ");
            strSql.Append(" ?FavorableAmt, ?Payment, ?PayType, ?SBPayAmt,?PerPayAmt, ");
            strSql.Append(" ?MemberID, ?OperID, ?OperName, ?OperTime,?RptStatus, ");
            strSql.Append(" ?RptFileName, ?RptBeforeStatus, ?Integral, ?RevAmt,?IsBuildMCDFile, ");
            strSql.Append(" ?RxSaleName, ?IdentityCard, ?BusiNumber, ?SSNumber,?State, ");
            strSql.Append(" ?IDType, ?ClientCard, ?IsMonCode, ?Discount,?MalingAmt, ");
            strSql.Append(" ?HospitalNumber ");
            strSql.Append(")");
            // All 31 column names must be present in the DataRow's table. Numeric cells go through
            // the =="" test, and strings pass through unchanged.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?SaleNo",DbType.String,19,dr["SaleNo"])
                   ,DBFactory.CreateParameter("?DealType",DbType.Int16, dr["DealType"].ToString() == "" ? null : dr["DealType"] ) 
                   ,DBFactory.CreateParameter("?TrdTime",DbType.DateTime,dr["TrdTime"].ToString()=="" ||
                                                      dr["TrdTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["TrdTime"])   //可空项
                    ,DBFactory.CreateParameter("?RcpNo",DbType.String,50,dr["RcpNo"])       
                    ,DBFactory.CreateParameter("?DueAmt",DbType.Decimal,dr["DueAmt"].ToString() == "" ? null : dr["DueAmt"] ) //*可空         
                    ,DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,dr["FavorableAmt"].ToString() == "" ? null : dr["FavorableAmt"] )
                    ,DBFactory.CreateParameter("?Payment",DbType.Decimal, dr["Payment"].ToString() == "" ? null : dr["Payment"] ) //*可空       
                    ,DBFactory.CreateParameter("?PayType",DbType.Int16, dr["PayType"].ToString() == "" ? null : dr["PayType"] ) //*可空       
                    ,DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal, dr["SBPayAmt"].ToString() == "" ? null : dr["SBPayAmt"] ) //*可空       
                    ,DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,dr["PerPayAmt"].ToString() == "" ? null : dr["PerPayAmt"] ) //*可空     
                    ,DBFactory.CreateParameter("?MemberID",DbType.Int32,dr["MemberID"].ToString() == "" ? null : dr["MemberID"] ) //*可空    
                    ,DBFactory.CreateParameter("?OperID",DbType.Int32,dr["OperID"].ToString() == "" ? null : dr["OperID"] ) //*可空     
                    ,DBFactory.CreateParameter("?OperName",DbType.String,32,dr["OperName"])
                    ,DBFactory.CreateParameter("?OperTime",DbType.DateTime,dr["OperTime"].ToString()=="" ||
                                                      dr["OperTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["OperTime"]) 
                    ,DBFactory.CreateParameter("?RptStatus",DbType.Int16,dr["RptStatus"].ToString() == "" ? null : dr["RptStatus"] ) //*可空         
                    ,DBFactory.CreateParameter("?RptFileName",DbType.String,32,dr["RptFileName"])
                    ,DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16, dr["RptBeforeStatus"].ToString() == "" ? null : dr["RptBeforeStatus"]) //*可空        
                    ,DBFactory.CreateParameter("?Integral",DbType.Decimal,dr["Integral"].ToString() == "" ? null : dr["Integral"] )         
                    ,DBFactory.CreateParameter("?RevAmt",DbType.Decimal, dr["RevAmt"].ToString() == "" ? null : dr["RevAmt"] ) //*可空       
                    ,DBFactory.CreateParameter("?IsBuildMCDFile",DbType.Boolean,dr["IsBuildMCDFile"].ToString()=="True" ? 1:0)          
                    ,DBFactory.CreateParameter("?RxSaleName",DbType.String,24,dr["RxSaleName"])      //*可空  
                    ,DBFactory.CreateParameter("?IdentityCard",DbType.String,24,dr["IdentityCard"])      //*可空     
                    ,DBFactory.CreateParameter("?BusiNumber",DbType.String,64,dr["BusiNumber"])    
                    ,DBFactory.CreateParameter("?SSNumber",DbType.String, 64,dr["SSNumber"])    
                    ,DBFactory.CreateParameter("?State",DbType.Int16,dr["State"].ToString() == "" ? null : dr["State"] ) //*可空   
                    ,DBFactory.CreateParameter("?IDType",DbType.Int32,dr["IDType"].ToString() == "" ? null : dr["IDType"]) //*可空             
                    ,DBFactory.CreateParameter("?ClientCard",DbType.String,128,dr["ClientCard"])       
                    ,DBFactory.CreateParameter("?IsMonCode",DbType.Boolean,dr["IsMonCode"].ToString()=="True" ? 1:0)    
                    ,DBFactory.CreateParameter("?Discount",DbType.Decimal,dr["Discount"].ToString() == "" ? null : dr["Discount"] )//*可空       
                    ,DBFactory.CreateParameter("?MalingAmt",DbType.Decimal, dr["MalingAmt"].ToString() == "" ? null : dr["MalingAmt"]) //*可空       
                    ,DBFactory.CreateParameter("?HospitalNumber",DbType.String,50,dr["HospitalNumber"])                                      
                };
            // The sale header's affected-row count is added to zero.
            int addSaleMainSql = 0;
            // Any exception from DBHelper reaches the caller.
            addSaleMainSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True when the header row was inserted. AddSalelistSql and AddSalebatchSql write the
            // related rows in separate calls.
            return addSaleMainSql > 0;
        }


        //销售明细表
        public bool AddSalelistSql(DataRow dr)
        {
            // Inserts one row into jxc_trd_salelist, the widest sale table here with 56 columns.
            // ID is a 36-size string passed with no blank check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_trd_salelist( ");
            // SaleNo has size 19, matching AddSalemainSql. TrdTime is a checked DateTime. GoodCode
            // has size 8.
            strSql.Append(" ID,SaleNo,TrdTime,GoodCode,GoodStdCode, ");
            // GoodType is Int16 here, while the purchase and receiving inserts bind GoodType as
            // Int32. GBCode (size 20) and GoodBarCode (size 50) are strings.
            strSql.Append(" GBCode,GoodType,GoodBarCode,GoodName,ProductName, ");
            // Factory, DoCode, DoesType, Style and BatchNo are strings with no check. BatchNo has
            // size 64 here but 32 in AddBuylistSql and AddBatchSql.
            strSql.Append(" Factory,DoCode,DoesType,Style,BatchNo, ");
            // MftDate and UsefulDate are DbType.Date with the date-only year-one check. IsImport
            // is a 1/0 flag. DrgType is a nullable Int16.
            strSql.Append(" MftDate,UsefulDate,IsImport,FactoryAddr,DrgType, ");
            // IsRetail maps to 1 only for the exact text "True". Quantity is a nullable Int32, and
            // Price a nullable Decimal. Unit has size 10.
            strSql.Append(" ApvNo,IsRetail,Unit,Quantity,Price, ");
            // Payment, CommAmt and Integral are nullable Decimals, and nothing here derives
            // Payment from Quantity and Price. RcpDrgType is a nullable Int16, and SBNo a 64-size
            // string.
            strSql.Append(" Payment,CommAmt,Integral,RcpDrgType,SBNo, ");
            // YBDrgType and RxType are 10-size strings. SellerID and MemberID are nullable Int32.
            // DealType is a nullable Int16.
            strSql.Append(" YBDrgType,RxType,SellerID,MemberID,DealType, ");
            // SaleType is a string with declared size 2, and GiftGoodCode has size 8, both passed
            // as they are. OperID is a nullable Int32, OperTime a checked DateTime and RptStatus a
            // nullable Int16.
            strSql.Append(" SaleType,GiftGoodCode,OperID,OperTime,RptStatus, ");
            // RcpID is a 32-size string with no blank check, so an empty cell stays empty text.
            // MonCode is a 1/0 flag, and MinUnit has size 10.
            strSql.Append(" RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit, ");
            // MinUnitCount and ConvertRate are nullable Int32. MftDateEx, UsefulDateEx and MonType
            // are 24-size strings.
            strSql.Append(" MinUnitCount,ConvertRate,MftDateEx,UsefulDateEx,MonType, ");
            // RetailRate is a nullable Int32, and Cost a nullable Decimal. IsYBDrug maps to 1 or
            // 0. RxSaleName and IdentityCard are 24-size strings.
            strSql.Append(" RxSaleName,IdentityCard,RetailRate,Cost,IsYBDrug, ");
            // DiscountIntegralState is a nullable Int32 and the last parameter in the array.
            strSql.Append(" DiscountIntegralState ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // All 56 markers must keep the same names as the parameters below.
            strSql.Append(" ?ID, ?SaleNo, ?TrdTime, ?GoodCode,?GoodStdCode, ");
            strSql.Append(" ?GBCode, ?GoodType, ?GoodBarCode, ?GoodName,?ProductName, ");
            strSql.Append(" ?Factory, ?DoCode, ?DoesType, ?Style,?BatchNo, ");
            strSql.Append(" ?MftDate, ?UsefulDate, ?IsImport, ?FactoryAddr,?DrgType, ");
            strSql.Append(" ?ApvNo, ?IsRetail, ?Unit, ?Quantity,?Price, ");
            strSql.Append(" ?Payment, ?CommAmt, ?Integral, ?RcpDrgType,?SBNo, ");
            strSql.Append(" ?YBDrgType, ?RxType, ?SellerID, ?MemberID,?DealType, ");
            strSql.Append(" ?SaleType, ?GiftGoodCode, ?OperID, ?OperTime,?RptStatus, ");
            strSql.Append(" ?RptFileName, ?RcpID, ?RptBeforeStatus, ?MonCode,?MinUnit, ");
            strSql.Append(" ?MinUnitCount, ?ConvertRate, ?MftDateEx, ?UsefulDateEx,?MonType, ");
            strSql.Append(" ?RxSaleName, ?IdentityCard, ?RetailRate, ?Cost,?IsYBDrug, ");
            strSql.Append(" ?DiscountIntegralState ");
            strSql.Append(")");
            // Every one of the 56 names must exist as a column in the DataRow's table, or the
            // indexer throws ArgumentException before the database is reached.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.String,36,dr["ID"])
                   ,DBFactory.CreateParameter("?SaleNo",DbType.String,19,dr["SaleNo"])
                   ,DBFactory.CreateParameter("?TrdTime",DbType.DateTime,dr["TrdTime"].ToString()=="" ||
                                                      dr["TrdTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["TrdTime"])   //可空项
                    ,DBFactory.CreateParameter("?GoodCode",DbType.String,8,dr["GoodCode"])       
                    ,DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,dr["GoodStdCode"])
                    ,DBFactory.CreateParameter("?GBCode",DbType.String,20,dr["GBCode"])
                    ,DBFactory.CreateParameter("?GoodType",DbType.Int16, dr["GoodType"].ToString() == "" ? null : dr["GoodType"]) //*可空       
                    ,DBFactory.CreateParameter("?GoodBarCode",DbType.String,50,dr["GoodBarCode"])         
                    ,DBFactory.CreateParameter("?GoodName",DbType.String,128,dr["GoodName"])
                    ,DBFactory.CreateParameter("?ProductName",DbType.String,128,dr["ProductName"])  
                    ,DBFactory.CreateParameter("?Factory",DbType.String,64,dr["Factory"])       
                    ,DBFactory.CreateParameter("?DoCode",DbType.String,32,dr["DoCode"])
                    ,DBFactory.CreateParameter("?DoesType",DbType.String,64,dr["DoesType"])
                    ,DBFactory.CreateParameter("?Style",DbType.String,64,dr["Style"])
                    ,DBFactory.CreateParameter("?BatchNo",DbType.String,64,dr["BatchNo"])  
                    ,DBFactory.CreateParameter("?MftDate",DbType.Date,dr["MftDate"].ToString()=="" ||
                                                      dr["MftDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["MftDate"])   //可空项
                    ,DBFactory.CreateParameter("?UsefulDate",DbType.Date,dr["UsefulDate"].ToString()=="" ||
                                                      dr["UsefulDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["UsefulDate"])        //可空项
                    ,DBFactory.CreateParameter("?IsImport",DbType.Boolean,dr["IsImport"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?FactoryAddr",DbType.String,128,dr["FactoryAddr"])
                    ,DBFactory.CreateParameter("?DrgType",DbType.Int16,dr["DrgType"].ToString() == "" ? null : dr["DrgType"])         //*可空  
                    ,DBFactory.CreateParameter("?ApvNo",DbType.String,64,dr["ApvNo"])
                    ,DBFactory.CreateParameter("?IsRetail",DbType.Boolean,dr["IsRetail"].ToString()=="True" ? 1:0)
                    ,DBFactory.CreateParameter("?Unit",DbType.String,10,dr["Unit"])         
                    ,DBFactory.CreateParameter("?Quantity",DbType.Int32,dr["Quantity"].ToString() == "" ? null : dr["Quantity"]) //*可空       
                    ,DBFactory.CreateParameter("?Price",DbType.Decimal, dr["Price"].ToString() == "" ? null : dr["Price"]) //*可空       
                    ,DBFactory.CreateParameter("?Payment",DbType.Decimal,dr["Payment"].ToString() == "" ? null : dr["Payment"]) //*可空       
                    ,DBFactory.CreateParameter("?CommAmt",DbType.Decimal, dr["CommAmt"].ToString() == "" ? null : dr["CommAmt"]) //*可空       
                    ,DBFactory.CreateParameter("?Integral",DbType.Decimal, dr["Integral"].ToString() == "" ? null : dr["Integral"])//*可空         
                    ,DBFactory.CreateParameter("?RcpDrgType",DbType.Int16, dr["RcpDrgType"].ToString() == "" ? null : dr["RcpDrgType"]) //*可空       
                    ,DBFactory.CreateParameter("?SBNo",DbType.String,64,dr["SBNo"])              
                    ,DBFactory.CreateParameter("?YBDrgType",DbType.String,10,dr["YBDrgType"])     
                    ,DBFactory.CreateParameter("?RxType",DbType.String,10,dr["RxType"])    
                    ,DBFactory.CreateParameter("?SellerID",DbType.Int32,dr["SellerID"].ToString() == "" ? null : dr["SellerID"]) //*可空   
                    ,DBFactory.CreateParameter("?MemberID",DbType.Int32,dr["MemberID"].ToString() == "" ? null : dr["MemberID"]) //*可空   
                    ,DBFactory.CreateParameter("?DealType",DbType.Int16, dr["DealType"].ToString() == "" ? null : dr["DealType"]) //*可空       
                    ,DBFactory.CreateParameter("?SaleType",DbType.String,2,dr["SaleType"])     
                    ,DBFactory.CreateParameter("?GiftGoodCode",DbType.String,8,dr["GiftGoodCode"]) //*可空   
                    ,DBFactory.CreateParameter("?OperID",DbType.Int32,dr["OperID"].ToString() == "" ? null : dr["OperID"]) //*可空             
                    ,DBFactory.CreateParameter("?OperTime",DbType.DateTime,dr["OperTime"].ToString()=="" ||
                                                      dr["OperTime"].ToString().Replace('-', '/') == "0001/1/1 0:00:00"
                                                        ? null : dr["OperTime"])    
                    ,DBFactory.CreateParameter("?RptStatus",DbType.Int16, dr["RptStatus"].ToString() == "" ? null : dr["RptStatus"]) //*可空       
                    ,DBFactory.CreateParameter("?RptFileName",DbType.String,32,dr["RptFileName"])    
                    ,DBFactory.CreateParameter("?RcpID",DbType.String,32,dr["RcpID"]) //*可空    
                    ,DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16, dr["RptBeforeStatus"].ToString() == "" ? null : dr["RptBeforeStatus"]) //*可空       
                    ,DBFactory.CreateParameter("?MonCode",DbType.Boolean,dr["MonCode"].ToString()=="True" ? 1:0)    
                    ,DBFactory.CreateParameter("?MinUnit",DbType.String,10,dr["MinUnit"])
                    ,DBFactory.CreateParameter("?MinUnitCount",DbType.Int32, dr["MinUnitCount"].ToString() == "" ? null : dr["MinUnitCount"]) //*可空       
                    ,DBFactory.CreateParameter("?ConvertRate",DbType.Int32, dr["ConvertRate"].ToString() == "" ? null : dr["ConvertRate"]) //*可空       
                    ,DBFactory.CreateParameter("?MftDateEx",DbType.String,24,dr["MftDateEx"])          
                    ,DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,dr["UsefulDateEx"])          
                    ,DBFactory.CreateParameter("?MonType",DbType.String,24,dr["MonType"])  
                    ,DBFactory.CreateParameter("?RxSaleName",DbType.String,24,dr["RxSaleName"])          
                    ,DBFactory.CreateParameter("?IdentityCard",DbType.String,24,dr["IdentityCard"])               
                    ,DBFactory.CreateParameter("?RetailRate",DbType.Int32 ,dr["RetailRate"].ToString() == "" ? null : dr["RetailRate"]) //*可空
                    ,DBFactory.CreateParameter("?Cost",DbType.Decimal, dr["Cost"].ToString() == "" ? null : dr["Cost"]) //*可空
                    ,DBFactory.CreateParameter("?IsYBDrug",DbType.Boolean,dr["IsYBDrug"].ToString()=="True" ? 1:0)          
                    ,DBFactory.CreateParameter("?DiscountIntegralState",DbType.Int32, dr["DiscountIntegralState"].ToString() == "" ? null : dr["DiscountIntegralState"]) //*可空 
                    
                };
            // Adds the one insert's affected-row count to zero.
            int addSaleListSql = 0;
            // Exceptions from DBHelper are not caught and reach the caller.
            addSaleListSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True for a positive count, false for zero.
            return addSaleListSql > 0;
        }


        //销售出库批次
        public bool AddSalebatchSql(DataRow dr)
        {
            // Inserts one six-column row into jxc_s_salebatch, the smallest insert in this class.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_s_salebatch( ");
            // ListID is bound with size 32, while AddSalelistSql binds its ID with size 36.
            // GoodCode and BatchNo are also 32-size strings. Quantity is a nullable Int32.
            strSql.Append(" ID,ListID,GoodCode,BatchNo,Quantity, ");
            // IsRetail becomes 1 only when its text is exactly "True". DBNull gives 0.
            strSql.Append(" IsRetail ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // Six markers, paired by name with the six parameters below.
            strSql.Append(" ?ID, ?ListID, ?GoodCode, ?BatchNo,?Quantity, ");
            strSql.Append(" ?IsRetail ");
            strSql.Append(")");
            // ID is a nullable Int32 here, so a blank cell sends null. Each of the six columns
            // must exist in the DataRow's table.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.Int32,dr["ID"].ToString() == "" ? null : dr["ID"] ) //*可空 
                   ,DBFactory.CreateParameter("?ListID",DbType.String,32,dr["ListID"])
                   ,DBFactory.CreateParameter("?GoodCode",DbType.String,32,dr["GoodCode"])
                   ,DBFactory.CreateParameter("?BatchNo",DbType.String,32,dr["BatchNo"])
                   ,DBFactory.CreateParameter("?Quantity",DbType.Int32,dr["Quantity"].ToString() == "" ? null : dr["Quantity"] ) //*可空 
                    ,DBFactory.CreateParameter("?IsRetail",DbType.Boolean,dr["IsRetail"].ToString()=="True" ? 1:0)
                    
                };
            // The single row's count is added to zero.
            int addSaleBatchSql = 0;
            // Any exception from the insert propagates to the caller.
            addSaleBatchSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True when a row was written.
            return addSaleBatchSql > 0;
        }

        //养护计划明细表
        public bool AddMtlistSql(DataRow dr)
        {
            // Inserts one row into jxc_gsp_mtlist with 23 columns. ID is a 36-size string passed
            // with no blank check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into ");
            strSql.Append(" jxc_gsp_mtlist( ");
            strSql.Append(" ID,MTNo,GoodCode,GoodName,BatchNo, ");
            // MTDate is a DbType.Date with the date-only year-one check. MTStyle and MTUseful are
            // nullable Int32. The column here is spelled DoseType, unlike DoesType in the other
            // tables, and it also keys the DataRow, so the source table must use this spelling.
            strSql.Append(" MTDate,MTStyle,MTUseful,Style,DoseType, ");
            // MftDate and UsefulDate follow the same date-only check as MTDate. MTStkQty is a
            // nullable Int32. Factory (size 64) and Unit (size 10) pass through as they are.
            strSql.Append(" Factory,MftDate,UsefulDate,MTStkQty,Unit, ");
            // MTRetailStkQty is a nullable Int32, and RetailUnit has size 10. Quality, Solution
            // and Result are 50-size strings with no check.
            strSql.Append(" MTRetailStkQty,RetailUnit,Quality,Solution,Result, ");
            // Remark is bound with size 200 here but 1000 in the header inserts. LastMTDate uses
            // the date-only year-one check. ApvNo has size 64.
            strSql.Append(" Remark,LastMTDate,ApvNo ");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append(" ( ");
            // The 23 markers must match, by name, the parameters below.
            strSql.Append(" ?ID, ?MTNo, ?GoodCode, ?GoodName,?BatchNo, ");
            strSql.Append(" ?MTDate, ?MTStyle, ?MTUseful, ?Style,?DoseType, ");
            strSql.Append(" ?Factory, ?MftDate, ?UsefulDate, ?MTStkQty,?Unit, ");
            strSql.Append(" ?MTRetailStkQty, ?RetailUnit, ?Quality, ?Solution,?Result, ");
            strSql.Append(" ?Remark, ?LastMTDate, ?ApvNo ");
            strSql.Append(")");
            // All 23 column names must exist in the DataRow's table. Integer cells use the ==""
            // test, and date cells use the blank and year-one check.
            System.Data.Common.DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?ID",DbType.String,36,dr["ID"])
                   ,DBFactory.CreateParameter("?MTNo",DbType.String,50,dr["MTNo"])
                   ,DBFactory.CreateParameter("?GoodCode",DbType.String,8,dr["GoodCode"])
                   ,DBFactory.CreateParameter("?GoodName",DbType.String,128,dr["GoodName"])
                   ,DBFactory.CreateParameter("?BatchNo",DbType.String,50,dr["BatchNo"])
                   ,DBFactory.CreateParameter("?MTDate",DbType.Date,dr["MTDate"].ToString()=="" ||
                                                      dr["MTDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["MTDate"] ) //*可空 
                   ,DBFactory.CreateParameter("?MTStyle",DbType.Int32,dr["MTStyle"].ToString() == "" ? null : dr["MTStyle"] ) //*可空 
                    ,DBFactory.CreateParameter("?MTUseful",DbType.Int32,dr["MTUseful"].ToString() == "" ? null : dr["MTUseful"] ) //*可空 
                    ,DBFactory.CreateParameter("?Style",DbType.String,128,dr["Style"])
                    ,DBFactory.CreateParameter("?DoseType",DbType.String,64,dr["DoseType"])
                    ,DBFactory.CreateParameter("?Factory",DbType.String,64,dr["Factory"])
                    ,DBFactory.CreateParameter("?MftDate",DbType.Date,dr["MftDate"].ToString()=="" ||
                                                      dr["MftDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["MftDate"])   //可空项
                    ,DBFactory.CreateParameter("?UsefulDate",DbType.Date,dr["UsefulDate"].ToString()=="" ||
                                                      dr["UsefulDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["UsefulDate"])     //可空项
                    ,DBFactory.CreateParameter("?MTStkQty",DbType.Int32,dr["MTStkQty"].ToString() == "" ? null : dr["MTStkQty"]) //*可空       
                    ,DBFactory.CreateParameter("?Unit",DbType.String,10,dr["Unit"])
                    ,DBFactory.CreateParameter("?MTRetailStkQty",DbType.Int32,dr["MTRetailStkQty"].ToString() == "" ? null : dr["MTRetailStkQty"]) //*可空       
                    ,DBFactory.CreateParameter("?RetailUnit",DbType.String,10,dr["RetailUnit"])   
                    ,DBFactory.CreateParameter("?Quality",DbType.String,50,dr["Quality"])
                    ,DBFactory.CreateParameter("?Solution",DbType.String,50,dr["Solution"])
                    ,DBFactory.CreateParameter("?Result",DbType.String,50,dr["Result"])
                    ,DBFactory.CreateParameter("?Remark",DbType.String,200,dr["Remark"])
                    ,DBFactory.CreateParameter("?LastMTDate",DbType.Date,dr["LastMTDate"].ToString()=="" ||
                                                      dr["LastMTDate"].ToString().Replace('-', '/') == "0001/1/1"
                                                        ? null : dr["LastMTDate"]) //可空 
                    ,DBFactory.CreateParameter("?ApvNo",DbType.String,64,dr["ApvNo"])             
                    
                };
            // Adds the single insert's count to zero.
            int addMtListSql = 0;
            // Nothing here catches a failure from DBHelper.
            addMtListSql += DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // True when the row was inserted, false for a zero count.
            return addMtListSql > 0;
        }
    }
}
