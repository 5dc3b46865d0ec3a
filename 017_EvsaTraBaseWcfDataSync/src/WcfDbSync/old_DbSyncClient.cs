namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_trd_chkmain", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Mod" +
        "els")]
    public class jxc_trd_chkmain : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AdjSubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AuditorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuditorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ChkStaffIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkStaffNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChkStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChkTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ChkTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiffTotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FirstChkTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntoChkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MakeTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MakerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MakerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PriceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SaleTotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmtField;
        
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
        public System.Nullable<System.DateTime> AdjSubmitTime {
            get {
                return this.AdjSubmitTimeField;
            }
            set {
                if ((this.AdjSubmitTimeField.Equals(value) != true)) {
                    this.AdjSubmitTimeField = value;
                    this.RaisePropertyChanged("AdjSubmitTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AuditorID {
            get {
                return this.AuditorIDField;
            }
            set {
                if ((this.AuditorIDField.Equals(value) != true)) {
                    this.AuditorIDField = value;
                    this.RaisePropertyChanged("AuditorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditorName {
            get {
                return this.AuditorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AuditorNameField, value) != true)) {
                    this.AuditorNameField = value;
                    this.RaisePropertyChanged("AuditorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChkNo {
            get {
                return this.ChkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ChkNoField, value) != true)) {
                    this.ChkNoField = value;
                    this.RaisePropertyChanged("ChkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChkStaffID {
            get {
                return this.ChkStaffIDField;
            }
            set {
                if ((this.ChkStaffIDField.Equals(value) != true)) {
                    this.ChkStaffIDField = value;
                    this.RaisePropertyChanged("ChkStaffID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChkStaffName {
            get {
                return this.ChkStaffNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ChkStaffNameField, value) != true)) {
                    this.ChkStaffNameField = value;
                    this.RaisePropertyChanged("ChkStaffName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ChkState {
            get {
                return this.ChkStateField;
            }
            set {
                if ((this.ChkStateField.Equals(value) != true)) {
                    this.ChkStateField = value;
                    this.RaisePropertyChanged("ChkState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChkTime {
            get {
                return this.ChkTimeField;
            }
            set {
                if ((this.ChkTimeField.Equals(value) != true)) {
                    this.ChkTimeField = value;
                    this.RaisePropertyChanged("ChkTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChkType {
            get {
                return this.ChkTypeField;
            }
            set {
                if ((this.ChkTypeField.Equals(value) != true)) {
                    this.ChkTypeField = value;
                    this.RaisePropertyChanged("ChkType");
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
        public System.Nullable<decimal> DiffTotalAmt {
            get {
                return this.DiffTotalAmtField;
            }
            set {
                if ((this.DiffTotalAmtField.Equals(value) != true)) {
                    this.DiffTotalAmtField = value;
                    this.RaisePropertyChanged("DiffTotalAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstChkTime {
            get {
                return this.FirstChkTimeField;
            }
            set {
                if ((this.FirstChkTimeField.Equals(value) != true)) {
                    this.FirstChkTimeField = value;
                    this.RaisePropertyChanged("FirstChkTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntoChkNo {
            get {
                return this.IntoChkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.IntoChkNoField, value) != true)) {
                    this.IntoChkNoField = value;
                    this.RaisePropertyChanged("IntoChkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MakeTime {
            get {
                return this.MakeTimeField;
            }
            set {
                if ((this.MakeTimeField.Equals(value) != true)) {
                    this.MakeTimeField = value;
                    this.RaisePropertyChanged("MakeTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MakerID {
            get {
                return this.MakerIDField;
            }
            set {
                if ((this.MakerIDField.Equals(value) != true)) {
                    this.MakerIDField = value;
                    this.RaisePropertyChanged("MakerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MakerName {
            get {
                return this.MakerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MakerNameField, value) != true)) {
                    this.MakerNameField = value;
                    this.RaisePropertyChanged("MakerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PriceType {
            get {
                return this.PriceTypeField;
            }
            set {
                if ((this.PriceTypeField.Equals(value) != true)) {
                    this.PriceTypeField = value;
                    this.RaisePropertyChanged("PriceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaleTotalAmt {
            get {
                return this.SaleTotalAmtField;
            }
            set {
                if ((this.SaleTotalAmtField.Equals(value) != true)) {
                    this.SaleTotalAmtField = value;
                    this.RaisePropertyChanged("SaleTotalAmt");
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
        public System.Nullable<decimal> TotalAmt {
            get {
                return this.TotalAmtField;
            }
            set {
                if ((this.TotalAmtField.Equals(value) != true)) {
                    this.TotalAmtField = value;
                    this.RaisePropertyChanged("TotalAmt");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_trd_chklist", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Mod" +
        "els")]
    public class jxc_trd_chklist : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActualPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActualQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActualRetailQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AdjSubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ChkSqoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChkStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkStkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChkTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DiffQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DiffRetailQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiffTotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FirstChkTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodStdCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsNewBatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsSelectBatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MftDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MftDateAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MftDateExField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NewPurcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NewRetailPurcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RetailPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShelfNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SysQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SysRetailQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UsefulDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsefulDateExField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ValidPeriodAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string goodcodeField;
        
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
        public System.Nullable<decimal> ActualPrice {
            get {
                return this.ActualPriceField;
            }
            set {
                if ((this.ActualPriceField.Equals(value) != true)) {
                    this.ActualPriceField = value;
                    this.RaisePropertyChanged("ActualPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ActualQty {
            get {
                return this.ActualQtyField;
            }
            set {
                if ((this.ActualQtyField.Equals(value) != true)) {
                    this.ActualQtyField = value;
                    this.RaisePropertyChanged("ActualQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ActualRetailQty {
            get {
                return this.ActualRetailQtyField;
            }
            set {
                if ((this.ActualRetailQtyField.Equals(value) != true)) {
                    this.ActualRetailQtyField = value;
                    this.RaisePropertyChanged("ActualRetailQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AdjSubmitTime {
            get {
                return this.AdjSubmitTimeField;
            }
            set {
                if ((this.AdjSubmitTimeField.Equals(value) != true)) {
                    this.AdjSubmitTimeField = value;
                    this.RaisePropertyChanged("AdjSubmitTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchNo {
            get {
                return this.BatchNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoField, value) != true)) {
                    this.BatchNoField = value;
                    this.RaisePropertyChanged("BatchNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChkNo {
            get {
                return this.ChkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ChkNoField, value) != true)) {
                    this.ChkNoField = value;
                    this.RaisePropertyChanged("ChkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChkSqo {
            get {
                return this.ChkSqoField;
            }
            set {
                if ((this.ChkSqoField.Equals(value) != true)) {
                    this.ChkSqoField = value;
                    this.RaisePropertyChanged("ChkSqo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ChkState {
            get {
                return this.ChkStateField;
            }
            set {
                if ((this.ChkStateField.Equals(value) != true)) {
                    this.ChkStateField = value;
                    this.RaisePropertyChanged("ChkState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChkStkNo {
            get {
                return this.ChkStkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ChkStkNoField, value) != true)) {
                    this.ChkStkNoField = value;
                    this.RaisePropertyChanged("ChkStkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChkTime {
            get {
                return this.ChkTimeField;
            }
            set {
                if ((this.ChkTimeField.Equals(value) != true)) {
                    this.ChkTimeField = value;
                    this.RaisePropertyChanged("ChkTime");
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
        public System.Nullable<int> DiffQty {
            get {
                return this.DiffQtyField;
            }
            set {
                if ((this.DiffQtyField.Equals(value) != true)) {
                    this.DiffQtyField = value;
                    this.RaisePropertyChanged("DiffQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DiffRetailQty {
            get {
                return this.DiffRetailQtyField;
            }
            set {
                if ((this.DiffRetailQtyField.Equals(value) != true)) {
                    this.DiffRetailQtyField = value;
                    this.RaisePropertyChanged("DiffRetailQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiffTotalAmt {
            get {
                return this.DiffTotalAmtField;
            }
            set {
                if ((this.DiffTotalAmtField.Equals(value) != true)) {
                    this.DiffTotalAmtField = value;
                    this.RaisePropertyChanged("DiffTotalAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Factory {
            get {
                return this.FactoryField;
            }
            set {
                if ((object.ReferenceEquals(this.FactoryField, value) != true)) {
                    this.FactoryField = value;
                    this.RaisePropertyChanged("Factory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstChkTime {
            get {
                return this.FirstChkTimeField;
            }
            set {
                if ((this.FirstChkTimeField.Equals(value) != true)) {
                    this.FirstChkTimeField = value;
                    this.RaisePropertyChanged("FirstChkTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodName {
            get {
                return this.GoodNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GoodNameField, value) != true)) {
                    this.GoodNameField = value;
                    this.RaisePropertyChanged("GoodName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodStdCode {
            get {
                return this.GoodStdCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.GoodStdCodeField, value) != true)) {
                    this.GoodStdCodeField = value;
                    this.RaisePropertyChanged("GoodStdCode");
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
        public System.Nullable<bool> IsNewBatch {
            get {
                return this.IsNewBatchField;
            }
            set {
                if ((this.IsNewBatchField.Equals(value) != true)) {
                    this.IsNewBatchField = value;
                    this.RaisePropertyChanged("IsNewBatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSelectBatch {
            get {
                return this.IsSelectBatchField;
            }
            set {
                if ((this.IsSelectBatchField.Equals(value) != true)) {
                    this.IsSelectBatchField = value;
                    this.RaisePropertyChanged("IsSelectBatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MftDate {
            get {
                return this.MftDateField;
            }
            set {
                if ((this.MftDateField.Equals(value) != true)) {
                    this.MftDateField = value;
                    this.RaisePropertyChanged("MftDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MftDateAccuracy {
            get {
                return this.MftDateAccuracyField;
            }
            set {
                if ((this.MftDateAccuracyField.Equals(value) != true)) {
                    this.MftDateAccuracyField = value;
                    this.RaisePropertyChanged("MftDateAccuracy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MftDateEx {
            get {
                return this.MftDateExField;
            }
            set {
                if ((object.ReferenceEquals(this.MftDateExField, value) != true)) {
                    this.MftDateExField = value;
                    this.RaisePropertyChanged("MftDateEx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NewPurcPrice {
            get {
                return this.NewPurcPriceField;
            }
            set {
                if ((this.NewPurcPriceField.Equals(value) != true)) {
                    this.NewPurcPriceField = value;
                    this.RaisePropertyChanged("NewPurcPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NewRetailPurcPrice {
            get {
                return this.NewRetailPurcPriceField;
            }
            set {
                if ((this.NewRetailPurcPriceField.Equals(value) != true)) {
                    this.NewRetailPurcPriceField = value;
                    this.RaisePropertyChanged("NewRetailPurcPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RetailPrice {
            get {
                return this.RetailPriceField;
            }
            set {
                if ((this.RetailPriceField.Equals(value) != true)) {
                    this.RetailPriceField = value;
                    this.RaisePropertyChanged("RetailPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SalePrice {
            get {
                return this.SalePriceField;
            }
            set {
                if ((this.SalePriceField.Equals(value) != true)) {
                    this.SalePriceField = value;
                    this.RaisePropertyChanged("SalePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShelfNo {
            get {
                return this.ShelfNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ShelfNoField, value) != true)) {
                    this.ShelfNoField = value;
                    this.RaisePropertyChanged("ShelfNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Style {
            get {
                return this.StyleField;
            }
            set {
                if ((object.ReferenceEquals(this.StyleField, value) != true)) {
                    this.StyleField = value;
                    this.RaisePropertyChanged("Style");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SysQty {
            get {
                return this.SysQtyField;
            }
            set {
                if ((this.SysQtyField.Equals(value) != true)) {
                    this.SysQtyField = value;
                    this.RaisePropertyChanged("SysQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SysRetailQty {
            get {
                return this.SysRetailQtyField;
            }
            set {
                if ((this.SysRetailQtyField.Equals(value) != true)) {
                    this.SysRetailQtyField = value;
                    this.RaisePropertyChanged("SysRetailQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmt {
            get {
                return this.TotalAmtField;
            }
            set {
                if ((this.TotalAmtField.Equals(value) != true)) {
                    this.TotalAmtField = value;
                    this.RaisePropertyChanged("TotalAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UsefulDate {
            get {
                return this.UsefulDateField;
            }
            set {
                if ((this.UsefulDateField.Equals(value) != true)) {
                    this.UsefulDateField = value;
                    this.RaisePropertyChanged("UsefulDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsefulDateEx {
            get {
                return this.UsefulDateExField;
            }
            set {
                if ((object.ReferenceEquals(this.UsefulDateExField, value) != true)) {
                    this.UsefulDateExField = value;
                    this.RaisePropertyChanged("UsefulDateEx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ValidPeriodAccuracy {
            get {
                return this.ValidPeriodAccuracyField;
            }
            set {
                if ((this.ValidPeriodAccuracyField.Equals(value) != true)) {
                    this.ValidPeriodAccuracyField = value;
                    this.RaisePropertyChanged("ValidPeriodAccuracy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string goodcode {
            get {
                return this.goodcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.goodcodeField, value) != true)) {
                    this.goodcodeField = value;
                    this.RaisePropertyChanged("goodcode");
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

namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DbSyncClient : System.ServiceModel.ClientBase<EvsaTra.Base.Wcf.DataSync.WcfDbSync.IDbSync>, EvsaTra.Base.Wcf.DataSync.WcfDbSync.IDbSync {
        
        public DbSyncClient() {
        }
        
        public DbSyncClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DbSyncClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DbSyncClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DbSyncClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] SyncGoodBaseInfo(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_good_baseinfo[] baseInfos) {
            return base.Channel.SyncGoodBaseInfo(baseInfos);
        }
        
        public int[] SyncGoodBatch(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_good_batch[] goodBatches) {
            return base.Channel.SyncGoodBatch(goodBatches);
        }
        
        public int[] SyncMember(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_b_member[] members) {
            return base.Channel.SyncMember(members);
        }
        
        public string[] SyncSaleMain(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_salemain[] salemains) {
            return base.Channel.SyncSaleMain(salemains);
        }
        
        public string[] SyncSaleList(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_salelist[] salelists) {
            return base.Channel.SyncSaleList(salelists);
        }
        
        public string[] SyncBuyMain(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_buymain[] buymains) {
            return base.Channel.SyncBuyMain(buymains);
        }
        
        public string[] SyncBuyList(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_buylist[] buylists) {
            return base.Channel.SyncBuyList(buylists);
        }
        
        public string[] SyncChkMain(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_chkmain[] chkmains) {
            return base.Channel.SyncChkMain(chkmains);
        }
        
        public string[] SyncChkList(EvsaTra.Base.Wcf.DataSync.WcfDbSync.jxc_trd_chklist[] chklists) {
            return base.Channel.SyncChkList(chklists);
        }
        
        public bool SyncInsertUpdate(System.Data.DataTable table, string tableName, string[] checkColumns) {
            return base.Channel.SyncInsertUpdate(table, tableName, checkColumns);
        }
        
        public bool SyncInsertQuick(System.Data.DataTable table, string tableName) {
            return base.Channel.SyncInsertQuick(table, tableName);
        }
        
        public bool SyncInsert(System.Data.DataTable table, string tableName, string[] checkColumns) {
            return base.Channel.SyncInsert(table, tableName, checkColumns);
        }
    }
}
