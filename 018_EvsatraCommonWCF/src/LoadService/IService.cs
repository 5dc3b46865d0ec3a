/*
 * Declares the loading-service contract. Every listed operation is callable remotely and returns a
 * DataTable, a DataSet, a bool, a string, or a JXC_S_CorpInfo or ELRALORType record. It inherits
 * the write-only DBCnnStr, which is not an operation, so it is set on the implementing object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using System.Data.Sql;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;


namespace Evsatra.Common.WCF.LoadService
{
    [ServiceContract]
    public interface IService : IWCFDatabase
    {
        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [OperationContract]
        bool delpp(int id);

        /// <summary>
        /// Takes the same three arguments as get_dd below; the only difference the contract states
        /// is a DataSet result instead of a DataTable.
        /// </summary>
        [OperationContract]
        DataSet get_dd2(string ghsid,string yjlid, string ddh);

        [OperationContract]
        DataTable get_dd(string ghsid, string yjlid, string ddh);

        [OperationContract]
        DataTable get_spkfk(string ksoaname, string spbh);

        [OperationContract]
        DataTable get_ghs(string regcode);

        [OperationContract]
        DataTable get_ghsname(string regcode, string name);

        [OperationContract]
        DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all);

        [OperationContract]
        bool pp(string regcode, string zkid, string goodcode);

        [OperationContract]
        bool addpp(string regcode, string zkid, string goodcode);

        [OperationContract]
        bool pp_ksoa(string regcode, string zkid, string goodcode);

        /// <summary>
        /// All 22 values are positional strings, so callers must pass them in exactly this order; a
        /// swapped pair still compiles.
        /// </summary>
        [OperationContract]
        bool xxsb(string FL, string ZL, string TYM, string TYMBZ, string ZJM, string GG, string JX,
                  string BZDW, string PZWH, string YPZL, string SCCJ, string TXM, string ZZJB, string SCCD,
                    string SMS, string BCSM, string TP, string PZRQ, string YPBWM, string YPBWMBZ, string CorpCode, string GoodCode);


        [OperationContract]
        bool getuploadGoodinfo(string CorpReg);


        [OperationContract]
        DataTable getreg(string CorpReg, string Mac);

        /// <summary>
        /// Without IsOneWay this is still request-reply, so callers wait for completion and receive
        /// any fault.
        /// </summary>
        [OperationContract]
        void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode);


        [OperationContract]
        DataSet Download(string sql, string Core, string query);

        /// <summary>
        /// Sends and returns a JXC_S_CorpInfo, which travels by its public read/write properties
        /// because it has no DataContract attribute.
        /// </summary>
        [OperationContract]
        JXC_S_CorpInfo reg_CorpInfo(JXC_S_CorpInfo list);

        [OperationContract]
        JXC_S_CorpInfo GetCorpInfo(string CorpName, string Mobile);

        [OperationContract]
        bool CheckMobileExists(string Mobile);

        [OperationContract]
        DataTable GetOrder(string regcode, string supplierName, string orderNum);

        /// <summary>
        /// Upload2 below has an identical signature, so callers choose between them by name alone.
        /// </summary>
        [OperationContract]
        string Upload(string RegCore, string TableName, byte[] b, List<ELRALORType> list);

        [OperationContract]
        bool DataExtist(string TableName, string Core, string feild, string value);

        [OperationContract]
        ELRALORType GetYJLTYPE(string TABLENAME, string DATATYPE, string COLUMNName, string COLUMNTYPE);

        [OperationContract]
        string Upload2(string RegCore, string TableName, byte[] b, List<ELRALORType> list);

        [OperationContract]
        bool UploadTran(string RegCore, DataTable dtMain, DataTable dtList);

        [OperationContract]
        DataTable GetMysqlTable(string RegCode, string Version);

        [OperationContract]
        string Test(string str1, string str2, string str3);
    }



}
