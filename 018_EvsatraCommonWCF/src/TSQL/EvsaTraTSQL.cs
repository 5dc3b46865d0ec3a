/*
 * Holds the SQL text and stored procedure names used by the service and the local caches.
 * Statements use @-named placeholders that match the names made by SqlParameters.Set or
 * DBFactory.CreateParameter. The operadatawcf statements form a cycle: rows are inserted with
 * IsUpload at its default of 0, listed by GetOperaDataLocalUnLoad, and marked IsUpload=1 one ID at
 * a time.
 */
namespace Evsatra.Common.WCF.TSQL
{
    public class EvsaTraTSQL
    {
        public static string AddStr
        {
            get { return "insert into users(Name,PWD)values(@Name,@PWD)"; }
        }

        /// <summary>
        /// This is a stored procedure name, not statement text, so it must run with
        /// CommandType.StoredProcedure. The same holds for GetSMSLastCount and SMSRemoteHistoryAdd.
        /// </summary>
        public static string OperaDataAdd
        {
            get { return "OperaDataAdd"; }
        }

        public static string OperaDataLocalAdd
        {
            // Two statements run in one batch. The trailing select max(ID) makes ExecuteScalar
            // return the highest ID, which LoadDataWCF and LoadDataSaleWCF store as LoadCount.
            get { return "insert into operadatawcf(OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt)values(@OperaType,@OperaTime,@OrderNo,@OrderTime,@SupplierName,@GoodCode,@GoodName,@Factory,@ConvertRate,@BatchNo,@MftDate,@UsefulDate,@Unit,@Style,@ApvNo,@Quantity,@Price,@TotalAmt);select max(ID) from operadatawcf;"; }
        }

        public static string GetOperaDataLocalUnLoad
        {
            get { return "select ID,OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt from operadatawcf where IsUpload=0"; }
        }

        public static string UpdateOperaDataLocalLoadStatus
        {
            get { return " update operadatawcf set IsUpload=1 where ID=@ID"; }
        }

        public static string GetSMSLastCount
        {
            get { return "GetSMSLastCount"; }
        }

        public static string SMSRemoteHistoryAdd
        {
            get { return "SMSSendHistoryAdd"; }
        }

        // 002 FrmMain.TableExistsCheck: the local table that OperaDataLocalAdd and GetOperaDataLocalUnLoad use
        public static string OperaDataLocalTableCreate
        {
            get { return "CREATE TABLE IF NOT EXISTS operadatawcf (ID int NOT NULL AUTO_INCREMENT PRIMARY KEY, OperaType int, OperaTime varchar(20), OrderNo varchar(50), OrderTime varchar(20), SupplierName varchar(150), GoodCode varchar(50), GoodName varchar(150), Factory varchar(150), ConvertRate varchar(50), BatchNo varchar(50), MftDate varchar(20), UsefulDate varchar(20), Unit varchar(20), Style varchar(50), ApvNo varchar(50), Quantity decimal(18,4), Price decimal(18,4), TotalAmt decimal(18,4), IsUpload int NOT NULL DEFAULT 0)"; }
        }
    }
}
