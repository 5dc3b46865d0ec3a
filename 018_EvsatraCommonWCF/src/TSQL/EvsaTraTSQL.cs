namespace Evsatra.Common.WCF.TSQL
{
    public class EvsaTraTSQL
    {
        public static string AddStr
        {
            get { return "insert into users(Name,PWD)values(@Name,@PWD)"; }
        }

        public static string OperaDataAdd
        {
            get { return "OperaDataAdd"; }
        }

        public static string OperaDataLocalAdd
        {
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
    }
}
