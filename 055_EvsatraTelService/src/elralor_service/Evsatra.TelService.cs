namespace Evsatra.TelService.elralor_service {
    using System.Runtime.Serialization;
    using System;

    #region 类型

    #region CompositeType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
    
    #region JXC_S_CorpInfo
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JXC_S_CorpInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class JXC_S_CorpInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpAdressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FinallyStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HDDSeriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFixedCorpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinkNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinkTelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LtAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MACAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgDeptNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefSeqNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ZDCountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaCode {
            get {
                return this.AreaCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaCodeField, value) != true)) {
                    this.AreaCodeField = value;
                    this.RaisePropertyChanged("AreaCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaName {
            get {
                return this.AreaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaNameField, value) != true)) {
                    this.AreaNameField = value;
                    this.RaisePropertyChanged("AreaName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpAdress {
            get {
                return this.CorpAdressField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpAdressField, value) != true)) {
                    this.CorpAdressField = value;
                    this.RaisePropertyChanged("CorpAdress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpCode {
            get {
                return this.CorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpCodeField, value) != true)) {
                    this.CorpCodeField = value;
                    this.RaisePropertyChanged("CorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpName {
            get {
                return this.CorpNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpNameField, value) != true)) {
                    this.CorpNameField = value;
                    this.RaisePropertyChanged("CorpName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpPassword {
            get {
                return this.CorpPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpPasswordField, value) != true)) {
                    this.CorpPasswordField = value;
                    this.RaisePropertyChanged("CorpPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpTypeCode {
            get {
                return this.CorpTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpTypeCodeField, value) != true)) {
                    this.CorpTypeCodeField = value;
                    this.RaisePropertyChanged("CorpTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpTypeName {
            get {
                return this.CorpTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpTypeNameField, value) != true)) {
                    this.CorpTypeNameField = value;
                    this.RaisePropertyChanged("CorpTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FinallyStartTime {
            get {
                return this.FinallyStartTimeField;
            }
            set {
                if ((this.FinallyStartTimeField.Equals(value) != true)) {
                    this.FinallyStartTimeField = value;
                    this.RaisePropertyChanged("FinallyStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HDDSeri {
            get {
                return this.HDDSeriField;
            }
            set {
                if ((object.ReferenceEquals(this.HDDSeriField, value) != true)) {
                    this.HDDSeriField = value;
                    this.RaisePropertyChanged("HDDSeri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFixedCorp {
            get {
                return this.IsFixedCorpField;
            }
            set {
                if ((this.IsFixedCorpField.Equals(value) != true)) {
                    this.IsFixedCorpField = value;
                    this.RaisePropertyChanged("IsFixedCorp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string License {
            get {
                return this.LicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkName {
            get {
                return this.LinkNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkNameField, value) != true)) {
                    this.LinkNameField = value;
                    this.RaisePropertyChanged("LinkName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkTel {
            get {
                return this.LinkTelField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkTelField, value) != true)) {
                    this.LinkTelField = value;
                    this.RaisePropertyChanged("LinkTel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LtAddress {
            get {
                return this.LtAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.LtAddressField, value) != true)) {
                    this.LtAddressField = value;
                    this.RaisePropertyChanged("LtAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MACAddress {
            get {
                return this.MACAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MACAddressField, value) != true)) {
                    this.MACAddressField = value;
                    this.RaisePropertyChanged("MACAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSN {
            get {
                return this.MSNField;
            }
            set {
                if ((object.ReferenceEquals(this.MSNField, value) != true)) {
                    this.MSNField = value;
                    this.RaisePropertyChanged("MSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgDeptNo {
            get {
                return this.OrgDeptNoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgDeptNoField, value) != true)) {
                    this.OrgDeptNoField = value;
                    this.RaisePropertyChanged("OrgDeptNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Products {
            get {
                return this.ProductsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductsField, value) != true)) {
                    this.ProductsField = value;
                    this.RaisePropertyChanged("Products");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QQ {
            get {
                return this.QQField;
            }
            set {
                if ((object.ReferenceEquals(this.QQField, value) != true)) {
                    this.QQField = value;
                    this.RaisePropertyChanged("QQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefSeqNo {
            get {
                return this.RefSeqNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RefSeqNoField, value) != true)) {
                    this.RefSeqNoField = value;
                    this.RaisePropertyChanged("RefSeqNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdateAddress {
            get {
                return this.UpdateAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdateAddressField, value) != true)) {
                    this.UpdateAddressField = value;
                    this.RaisePropertyChanged("UpdateAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ZDCount {
            get {
                return this.ZDCountField;
            }
            set {
                if ((this.ZDCountField.Equals(value) != true)) {
                    this.ZDCountField = value;
                    this.RaisePropertyChanged("ZDCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region ELRALORType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ELRALORType", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ELRALORType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string COLUMN_NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string COLUMN_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DATA_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TABLE_NAMEField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COLUMN_Name {
            get {
                return this.COLUMN_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.COLUMN_NameField, value) != true)) {
                    this.COLUMN_NameField = value;
                    this.RaisePropertyChanged("COLUMN_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COLUMN_TYPE {
            get {
                return this.COLUMN_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.COLUMN_TYPEField, value) != true)) {
                    this.COLUMN_TYPEField = value;
                    this.RaisePropertyChanged("COLUMN_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DATA_TYPE {
            get {
                return this.DATA_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.DATA_TYPEField, value) != true)) {
                    this.DATA_TYPEField = value;
                    this.RaisePropertyChanged("DATA_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TABLE_NAME {
            get {
                return this.TABLE_NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.TABLE_NAMEField, value) != true)) {
                    this.TABLE_NAMEField = value;
                    this.RaisePropertyChanged("TABLE_NAME");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #endregion

    #region 接口

    #region Service
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="elralor_service.IService")]
    public interface IService {
        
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
        bool xxsb(string FL, string ZL, string TYM, string TYMBZ, string ZJM, string GG, string JX, string BZDW, string PZWH, string YPZL, string SCCJ, string TXM, string ZZJB, string SCCD, string SMS, string BCSM, string TP, string PZRQ, string YPBWM, string YPBWMBZ, string CorpCode, string GoodCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getuploadGoodinfo", ReplyAction="http://tempuri.org/IService/getuploadGoodinfoResponse")]
        bool getuploadGoodinfo(string CorpReg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getreg", ReplyAction="http://tempuri.org/IService/getregResponse")]
        System.Data.DataTable getreg(string CorpReg, string Mac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/uplodeGoodCode", ReplyAction="http://tempuri.org/IService/uplodeGoodCodeResponse")]
        void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Download", ReplyAction="http://tempuri.org/IService/DownloadResponse")]
        System.Data.DataSet Download(string sql, string Core, string query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/reg_CorpInfo", ReplyAction="http://tempuri.org/IService/reg_CorpInfoResponse")]
        Evsatra.TelService.elralor_service.JXC_S_CorpInfo reg_CorpInfo(Evsatra.TelService.elralor_service.JXC_S_CorpInfo list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCorpInfo", ReplyAction="http://tempuri.org/IService/GetCorpInfoResponse")]
        Evsatra.TelService.elralor_service.JXC_S_CorpInfo GetCorpInfo(string CorpName, string Mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckMobileExists", ReplyAction="http://tempuri.org/IService/CheckMobileExistsResponse")]
        bool CheckMobileExists(string Mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetOrder", ReplyAction="http://tempuri.org/IService/GetOrderResponse")]
        System.Data.DataTable GetOrder(string regcode, string supplierName, string orderNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetNoPickOrders", ReplyAction="http://tempuri.org/IService/GetNoPickOrdersResponse")]
        System.Data.DataTable GetNoPickOrders(string regcode, string supplierName, string orderNum, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPickOrderList", ReplyAction="http://tempuri.org/IService/GetPickOrderListResponse")]
        System.Data.DataTable GetPickOrderList(string regcode, string customerGuid, string orderNum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ElralorOrderDetialPickChangeHisAdd", ReplyAction="http://tempuri.org/IService/ElralorOrderDetialPickChangeHisAddResponse")]
        void ElralorOrderDetialPickChangeHisAdd(string regcode, string spid, string pid, string supplierName, string goodCode, string goodCodePick);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetGoodCode", ReplyAction="http://tempuri.org/IService/GetGoodCodeResponse")]
        System.Data.DataTable GetGoodCode(string regcode, string supplierName, string codeMD5);
        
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
    #endregion
    #endregion

    #region 客户端

    #region ServiceClient
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<Evsatra.TelService.elralor_service.IService>, Evsatra.TelService.elralor_service.IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Evsatra.TelService.elralor_service.CompositeType GetDataUsingDataContract(Evsatra.TelService.elralor_service.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public bool delpp(int id) {
            return base.Channel.delpp(id);
        }
        
        public System.Data.DataSet get_dd2(string ghsid, string yjlid, string ddh) {
            return base.Channel.get_dd2(ghsid, yjlid, ddh);
        }
        
        public System.Data.DataTable get_dd(string ghsid, string yjlid, string ddh) {
            return base.Channel.get_dd(ghsid, yjlid, ddh);
        }
        
        public System.Data.DataTable get_spkfk(string ksoaname, string spbh) {
            return base.Channel.get_spkfk(ksoaname, spbh);
        }
        
        public System.Data.DataTable get_ghs(string regcode) {
            return base.Channel.get_ghs(regcode);
        }
        
        public System.Data.DataTable get_ghsname(string regcode, string name) {
            return base.Channel.get_ghsname(regcode, name);
        }
        
        public System.Data.DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all) {
            return base.Channel.getsp(regcode, barcode, zjm, tym, is_ypp, is_all);
        }
        
        public bool pp(string regcode, string zkid, string goodcode) {
            return base.Channel.pp(regcode, zkid, goodcode);
        }
        
        public bool addpp(string regcode, string zkid, string goodcode) {
            return base.Channel.addpp(regcode, zkid, goodcode);
        }
        
        public bool pp_ksoa(string regcode, string zkid, string goodcode) {
            return base.Channel.pp_ksoa(regcode, zkid, goodcode);
        }
        
        public bool xxsb(string FL, string ZL, string TYM, string TYMBZ, string ZJM, string GG, string JX, string BZDW, string PZWH, string YPZL, string SCCJ, string TXM, string ZZJB, string SCCD, string SMS, string BCSM, string TP, string PZRQ, string YPBWM, string YPBWMBZ, string CorpCode, string GoodCode) {
            return base.Channel.xxsb(FL, ZL, TYM, TYMBZ, ZJM, GG, JX, BZDW, PZWH, YPZL, SCCJ, TXM, ZZJB, SCCD, SMS, BCSM, TP, PZRQ, YPBWM, YPBWMBZ, CorpCode, GoodCode);
        }
        
        public bool getuploadGoodinfo(string CorpReg) {
            return base.Channel.getuploadGoodinfo(CorpReg);
        }
        
        public System.Data.DataTable getreg(string CorpReg, string Mac) {
            return base.Channel.getreg(CorpReg, Mac);
        }
        
        public void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode) {
            base.Channel.uplodeGoodCode(CorpReg, ghsname, ksoaid, GoodCode);
        }
        
        public System.Data.DataSet Download(string sql, string Core, string query) {
            return base.Channel.Download(sql, Core, query);
        }
        
        public Evsatra.TelService.elralor_service.JXC_S_CorpInfo reg_CorpInfo(Evsatra.TelService.elralor_service.JXC_S_CorpInfo list) {
            return base.Channel.reg_CorpInfo(list);
        }
        
        public Evsatra.TelService.elralor_service.JXC_S_CorpInfo GetCorpInfo(string CorpName, string Mobile) {
            return base.Channel.GetCorpInfo(CorpName, Mobile);
        }
        
        public bool CheckMobileExists(string Mobile) {
            return base.Channel.CheckMobileExists(Mobile);
        }
        
        public System.Data.DataTable GetOrder(string regcode, string supplierName, string orderNum) {
            return base.Channel.GetOrder(regcode, supplierName, orderNum);
        }
        
        public System.Data.DataTable GetNoPickOrders(string regcode, string supplierName, string orderNum, System.DateTime startTime, System.DateTime endTime) {
            return base.Channel.GetNoPickOrders(regcode, supplierName, orderNum, startTime, endTime);
        }
        
        public System.Data.DataTable GetPickOrderList(string regcode, string customerGuid, string orderNum) {
            return base.Channel.GetPickOrderList(regcode, customerGuid, orderNum);
        }
        
        public void ElralorOrderDetialPickChangeHisAdd(string regcode, string spid, string pid, string supplierName, string goodCode, string goodCodePick) {
            base.Channel.ElralorOrderDetialPickChangeHisAdd(regcode, spid, pid, supplierName, goodCode, goodCodePick);
        }
        
        public System.Data.DataTable GetGoodCode(string regcode, string supplierName, string codeMD5) {
            return base.Channel.GetGoodCode(regcode, supplierName, codeMD5);
        }
        
        public string Upload(string RegCore, string TableName, byte[] b, Evsatra.TelService.elralor_service.ELRALORType[] list) {
            return base.Channel.Upload(RegCore, TableName, b, list);
        }
        
        public bool DataExtist(string TableName, string Core, string feild, string value) {
            return base.Channel.DataExtist(TableName, Core, feild, value);
        }
        
        public Evsatra.TelService.elralor_service.ELRALORType GetYJLTYPE(string TABLENAME, string DATATYPE, string COLUMNName, string COLUMNTYPE) {
            return base.Channel.GetYJLTYPE(TABLENAME, DATATYPE, COLUMNName, COLUMNTYPE);
        }
        
        public string Upload2(string RegCore, string TableName, byte[] b, Evsatra.TelService.elralor_service.ELRALORType[] list) {
            return base.Channel.Upload2(RegCore, TableName, b, list);
        }
        
        public bool UploadTran(string RegCore, System.Data.DataTable dtMain, System.Data.DataTable dtList) {
            return base.Channel.UploadTran(RegCore, dtMain, dtList);
        }
        
        public System.Data.DataTable GetMysqlTable(string RegCode, string Version) {
            return base.Channel.GetMysqlTable(RegCode, Version);
        }
    }
    #endregion

    #endregion
}
