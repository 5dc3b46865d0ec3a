namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    using System.Data;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfDbSync.IDbSync")]
    public interface IDbSync {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncGoodBaseInfo", ReplyAction="http://tempuri.org/IDbSync/SyncGoodBaseInfoResponse")]
        string[] SyncGoodBaseInfo(jxc_good_baseinfo[] baseInfos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncGoodBatch", ReplyAction="http://tempuri.org/IDbSync/SyncGoodBatchResponse")]
        int[] SyncGoodBatch(jxc_good_batch[] goodBatches);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncMember", ReplyAction="http://tempuri.org/IDbSync/SyncMemberResponse")]
        int[] SyncMember(jxc_b_member[] members);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncSaleMain", ReplyAction="http://tempuri.org/IDbSync/SyncSaleMainResponse")]
        string[] SyncSaleMain(jxc_trd_salemain[] salemains);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncSaleList", ReplyAction="http://tempuri.org/IDbSync/SyncSaleListResponse")]
        string[] SyncSaleList(jxc_trd_salelist[] salelists);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncBuyMain", ReplyAction="http://tempuri.org/IDbSync/SyncBuyMainResponse")]
        string[] SyncBuyMain(jxc_trd_buymain[] buymains);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncBuyList", ReplyAction="http://tempuri.org/IDbSync/SyncBuyListResponse")]
        string[] SyncBuyList(jxc_trd_buylist[] buylists);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncChkMain", ReplyAction="http://tempuri.org/IDbSync/SyncChkMainResponse")]
        string[] SyncChkMain(jxc_trd_chkmain[] chkmains);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncChkList", ReplyAction="http://tempuri.org/IDbSync/SyncChkListResponse")]
        string[] SyncChkList(jxc_trd_chklist[] chklists);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncInsertUpdate", ReplyAction="http://tempuri.org/IDbSync/SyncInsertUpdateResponse")]
        bool SyncInsertUpdate(DataTable table, string tableName, string[] checkColumns);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncInsertQuick", ReplyAction="http://tempuri.org/IDbSync/SyncInsertQuickResponse")]
        bool SyncInsertQuick(DataTable table, string tableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDbSync/SyncInsert", ReplyAction="http://tempuri.org/IDbSync/SyncInsertResponse")]
        bool SyncInsert(DataTable table, string tableName, string[] checkColumns);
    }
}
