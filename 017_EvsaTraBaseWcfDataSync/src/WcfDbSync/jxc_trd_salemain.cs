namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// jxc_trd_salemain
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_trd_salemain", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Mo" +
        "dels")]
    public class jxc_trd_salemain : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusiNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DealTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiscountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DoctorIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DueAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FavorableAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HospitalNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> IntegralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsBuildMCDFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMonCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsUploadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MalingAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MemberIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Member_PayAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Member_yeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OperIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OperTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OrderFavorableAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PayTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PerPayAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RcpNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RevAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RxSaleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SBPayAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaleNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TrdTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regcodeField;
        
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
        public string BusiNumber {
            get {
                return this.BusiNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BusiNumberField, value) != true)) {
                    this.BusiNumberField = value;
                    this.RaisePropertyChanged("BusiNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCard {
            get {
                return this.ClientCardField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientCardField, value) != true)) {
                    this.ClientCardField = value;
                    this.RaisePropertyChanged("ClientCard");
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
        public System.Nullable<int> DealType {
            get {
                return this.DealTypeField;
            }
            set {
                if ((this.DealTypeField.Equals(value) != true)) {
                    this.DealTypeField = value;
                    this.RaisePropertyChanged("DealType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DoctorId {
            get {
                return this.DoctorIdField;
            }
            set {
                if ((this.DoctorIdField.Equals(value) != true)) {
                    this.DoctorIdField = value;
                    this.RaisePropertyChanged("DoctorId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DueAmt {
            get {
                return this.DueAmtField;
            }
            set {
                if ((this.DueAmtField.Equals(value) != true)) {
                    this.DueAmtField = value;
                    this.RaisePropertyChanged("DueAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FavorableAmt {
            get {
                return this.FavorableAmtField;
            }
            set {
                if ((this.FavorableAmtField.Equals(value) != true)) {
                    this.FavorableAmtField = value;
                    this.RaisePropertyChanged("FavorableAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HospitalNumber {
            get {
                return this.HospitalNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HospitalNumberField, value) != true)) {
                    this.HospitalNumberField = value;
                    this.RaisePropertyChanged("HospitalNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDType {
            get {
                return this.IDTypeField;
            }
            set {
                if ((this.IDTypeField.Equals(value) != true)) {
                    this.IDTypeField = value;
                    this.RaisePropertyChanged("IDType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityCard {
            get {
                return this.IdentityCardField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityCardField, value) != true)) {
                    this.IdentityCardField = value;
                    this.RaisePropertyChanged("IdentityCard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Integral {
            get {
                return this.IntegralField;
            }
            set {
                if ((this.IntegralField.Equals(value) != true)) {
                    this.IntegralField = value;
                    this.RaisePropertyChanged("Integral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBuildMCDFile {
            get {
                return this.IsBuildMCDFileField;
            }
            set {
                if ((this.IsBuildMCDFileField.Equals(value) != true)) {
                    this.IsBuildMCDFileField = value;
                    this.RaisePropertyChanged("IsBuildMCDFile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMonCode {
            get {
                return this.IsMonCodeField;
            }
            set {
                if ((this.IsMonCodeField.Equals(value) != true)) {
                    this.IsMonCodeField = value;
                    this.RaisePropertyChanged("IsMonCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsUpload {
            get {
                return this.IsUploadField;
            }
            set {
                if ((this.IsUploadField.Equals(value) != true)) {
                    this.IsUploadField = value;
                    this.RaisePropertyChanged("IsUpload");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MalingAmt {
            get {
                return this.MalingAmtField;
            }
            set {
                if ((this.MalingAmtField.Equals(value) != true)) {
                    this.MalingAmtField = value;
                    this.RaisePropertyChanged("MalingAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberID {
            get {
                return this.MemberIDField;
            }
            set {
                if ((this.MemberIDField.Equals(value) != true)) {
                    this.MemberIDField = value;
                    this.RaisePropertyChanged("MemberID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Member_PayAmt {
            get {
                return this.Member_PayAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.Member_PayAmtField, value) != true)) {
                    this.Member_PayAmtField = value;
                    this.RaisePropertyChanged("Member_PayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Member_ye {
            get {
                return this.Member_yeField;
            }
            set {
                if ((object.ReferenceEquals(this.Member_yeField, value) != true)) {
                    this.Member_yeField = value;
                    this.RaisePropertyChanged("Member_ye");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OperID {
            get {
                return this.OperIDField;
            }
            set {
                if ((this.OperIDField.Equals(value) != true)) {
                    this.OperIDField = value;
                    this.RaisePropertyChanged("OperID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperName {
            get {
                return this.OperNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OperNameField, value) != true)) {
                    this.OperNameField = value;
                    this.RaisePropertyChanged("OperName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OperTime {
            get {
                return this.OperTimeField;
            }
            set {
                if ((this.OperTimeField.Equals(value) != true)) {
                    this.OperTimeField = value;
                    this.RaisePropertyChanged("OperTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OrderFavorableAmt {
            get {
                return this.OrderFavorableAmtField;
            }
            set {
                if ((this.OrderFavorableAmtField.Equals(value) != true)) {
                    this.OrderFavorableAmtField = value;
                    this.RaisePropertyChanged("OrderFavorableAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayType {
            get {
                return this.PayTypeField;
            }
            set {
                if ((this.PayTypeField.Equals(value) != true)) {
                    this.PayTypeField = value;
                    this.RaisePropertyChanged("PayType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Payment {
            get {
                return this.PaymentField;
            }
            set {
                if ((this.PaymentField.Equals(value) != true)) {
                    this.PaymentField = value;
                    this.RaisePropertyChanged("Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PerPayAmt {
            get {
                return this.PerPayAmtField;
            }
            set {
                if ((this.PerPayAmtField.Equals(value) != true)) {
                    this.PerPayAmtField = value;
                    this.RaisePropertyChanged("PerPayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RcpNo {
            get {
                return this.RcpNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RcpNoField, value) != true)) {
                    this.RcpNoField = value;
                    this.RaisePropertyChanged("RcpNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RevAmt {
            get {
                return this.RevAmtField;
            }
            set {
                if ((this.RevAmtField.Equals(value) != true)) {
                    this.RevAmtField = value;
                    this.RaisePropertyChanged("RevAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RxSaleName {
            get {
                return this.RxSaleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RxSaleNameField, value) != true)) {
                    this.RxSaleNameField = value;
                    this.RaisePropertyChanged("RxSaleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SBPayAmt {
            get {
                return this.SBPayAmtField;
            }
            set {
                if ((this.SBPayAmtField.Equals(value) != true)) {
                    this.SBPayAmtField = value;
                    this.RaisePropertyChanged("SBPayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSNumber {
            get {
                return this.SSNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNumberField, value) != true)) {
                    this.SSNumberField = value;
                    this.RaisePropertyChanged("SSNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaleNo {
            get {
                return this.SaleNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SaleNoField, value) != true)) {
                    this.SaleNoField = value;
                    this.RaisePropertyChanged("SaleNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TrdTime {
            get {
                return this.TrdTimeField;
            }
            set {
                if ((this.TrdTimeField.Equals(value) != true)) {
                    this.TrdTimeField = value;
                    this.RaisePropertyChanged("TrdTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string regcode {
            get {
                return this.regcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.regcodeField, value) != true)) {
                    this.regcodeField = value;
                    this.RaisePropertyChanged("regcode");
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
}
