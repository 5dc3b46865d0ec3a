namespace Evsatra.TelService.elralor_service
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="elralor_service.IService")]
    public interface IService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IService/GetDataUsingDataContractResponse")]
        Evsatra.TelService.elralor_service.CompositeType GetDataUsingDataContract(Evsatra.TelService.elralor_service.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/delpp", ReplyAction="http://tempuri.org/IService/delppResponse")]
        bool delpp(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_dd2", ReplyAction="http://tempuri.org/IService/get_dd2Response")]
        System.Data.DataSet get_dd2(string ghsid, string yjlid, string ddh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_dd", ReplyAction="http://tempuri.org/IService/get_ddResponse")]
        System.Data.DataTable get_dd(string ghsid, string yjlid, string ddh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_spkfk", ReplyAction="http://tempuri.org/IService/get_spkfkResponse")]
        System.Data.DataTable get_spkfk(string ksoaname, string spbh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_ghs", ReplyAction="http://tempuri.org/IService/get_ghsResponse")]
        System.Data.DataTable get_ghs(string regcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_ghsname", ReplyAction="http://tempuri.org/IService/get_ghsnameResponse")]
        System.Data.DataTable get_ghsname(string regcode, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getsp", ReplyAction="http://tempuri.org/IService/getspResponse")]
        System.Data.DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/pp", ReplyAction="http://tempuri.org/IService/ppResponse")]
        bool pp(string regcode, string zkid, string goodcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/addpp", ReplyAction="http://tempuri.org/IService/addppResponse")]
        bool addpp(string regcode, string zkid, string goodcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/pp_ksoa", ReplyAction="http://tempuri.org/IService/pp_ksoaResponse")]
        bool pp_ksoa(string regcode, string zkid, string goodcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/xxsb", ReplyAction="http://tempuri.org/IService/xxsbResponse")]
        bool xxsb(
                    string FL, 
                    string ZL, 
                    string TYM, 
                    string TYMBZ, 
                    string ZJM, 
                    string GG, 
                    string JX, 
                    string BZDW, 
                    string PZWH, 
                    string YPZL, 
                    string SCCJ, 
                    string TXM, 
                    string ZZJB, 
                    string SCCD, 
                    string SMS, 
                    string BCSM, 
                    string TP, 
                    string PZRQ, 
                    string YPBWM, 
                    string YPBWMBZ, 
                    string CorpCode, 
                    string GoodCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getuploadGoodinfo", ReplyAction="http://tempuri.org/IService/getuploadGoodinfoResponse")]
        bool getuploadGoodinfo(string CorpReg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getreg", ReplyAction="http://tempuri.org/IService/getregResponse")]
        System.Data.DataTable getreg(string CorpReg, string Mac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/uplodeGoodCode", ReplyAction="http://tempuri.org/IService/uplodeGoodCodeResponse")]
        void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Download", ReplyAction="http://tempuri.org/IService/DownloadResponse")]
        System.Data.DataSet Download(string sql, string Core, string query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/reg_CorpInfo", ReplyAction="http://tempuri.org/IService/reg_CorpInfoResponse")]
        Evsatra.BusiCommon.Entity.JXC.JXC_S_CorpInfo reg_CorpInfo(Evsatra.BusiCommon.Entity.JXC.JXC_S_CorpInfo list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Upload", ReplyAction="http://tempuri.org/IService/UploadResponse")]
        string Upload(string RegCore, string TableName, byte[] b, Evsatra.TelService.elralor_service.ELRALORType[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DataExtist", ReplyAction="http://tempuri.org/IService/DataExtistResponse")]
        bool DataExtist(string TableName, string Core, string feild, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetYJLTYPE", ReplyAction="http://tempuri.org/IService/GetYJLTYPEResponse")]
        Evsatra.TelService.elralor_service.ELRALORType GetYJLTYPE(string TABLENAME, string DATATYPE, string COLUMNName, string COLUMNTYPE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Upload2", ReplyAction="http://tempuri.org/IService/Upload2Response")]
        string Upload2(string RegCore, string TableName, byte[] b, Evsatra.TelService.elralor_service.ELRALORType[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UploadTran", ReplyAction="http://tempuri.org/IService/UploadTranResponse")]
        bool UploadTran(string RegCore, System.Data.DataTable dtMain, System.Data.DataTable dtList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMysqlTable", ReplyAction="http://tempuri.org/IService/GetMysqlTableResponse")]
        System.Data.DataTable GetMysqlTable(string RegCode, string Version);
    }
}
