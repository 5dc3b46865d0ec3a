namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_trd_buymain", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Mo" +
        "dels")]
    public class jxc_trd_buymain : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> AdjSubmitTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ArrTempField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> AuditorIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AuditorNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillFileNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> BillTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> ChkStateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DeliveryAddressField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> FirstChkTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> GoodArrTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GoodsNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string InStkNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> InspectorIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string InspectorNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsBuildMCDFileField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsCreatedRejField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsMonCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsVisibleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> KPTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> MakeTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> MakerIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string MakerNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> OperIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OperNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OrdNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<decimal> PaymentField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<decimal> PreProfitField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<decimal> PresellTotalAmtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> RePsnIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RePsnNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShippingAddressField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SupplierIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SupplierNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ToolNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<decimal> TotalAmtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TrsProHighField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TrsProLowField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TrsStaTempField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> TrsStaTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TrsToolField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UpStreamNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<decimal> WaitPayAmtField;
        
        [System.Runtime.Serialization.OptionalField()]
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
        public string ArrTemp {
            get {
                return this.ArrTempField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrTempField, value) != true)) {
                    this.ArrTempField = value;
                    this.RaisePropertyChanged("ArrTemp");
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
        public string BillFileNo {
            get {
                return this.BillFileNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BillFileNoField, value) != true)) {
                    this.BillFileNoField = value;
                    this.RaisePropertyChanged("BillFileNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BillType {
            get {
                return this.BillTypeField;
            }
            set {
                if ((this.BillTypeField.Equals(value) != true)) {
                    this.BillTypeField = value;
                    this.RaisePropertyChanged("BillType");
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
        public string DeliveryAddress {
            get {
                return this.DeliveryAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryAddressField, value) != true)) {
                    this.DeliveryAddressField = value;
                    this.RaisePropertyChanged("DeliveryAddress");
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
        public System.Nullable<System.DateTime> GoodArrTime {
            get {
                return this.GoodArrTimeField;
            }
            set {
                if ((this.GoodArrTimeField.Equals(value) != true)) {
                    this.GoodArrTimeField = value;
                    this.RaisePropertyChanged("GoodArrTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodsNo {
            get {
                return this.GoodsNoField;
            }
            set {
                if ((object.ReferenceEquals(this.GoodsNoField, value) != true)) {
                    this.GoodsNoField = value;
                    this.RaisePropertyChanged("GoodsNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InStkNo {
            get {
                return this.InStkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.InStkNoField, value) != true)) {
                    this.InStkNoField = value;
                    this.RaisePropertyChanged("InStkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InspectorID {
            get {
                return this.InspectorIDField;
            }
            set {
                if ((this.InspectorIDField.Equals(value) != true)) {
                    this.InspectorIDField = value;
                    this.RaisePropertyChanged("InspectorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InspectorName {
            get {
                return this.InspectorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InspectorNameField, value) != true)) {
                    this.InspectorNameField = value;
                    this.RaisePropertyChanged("InspectorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNo {
            get {
                return this.InvoiceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceNoField, value) != true)) {
                    this.InvoiceNoField = value;
                    this.RaisePropertyChanged("InvoiceNo");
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
        public System.Nullable<bool> IsCreatedRej {
            get {
                return this.IsCreatedRejField;
            }
            set {
                if ((this.IsCreatedRejField.Equals(value) != true)) {
                    this.IsCreatedRejField = value;
                    this.RaisePropertyChanged("IsCreatedRej");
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
        public System.Nullable<bool> IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                if ((this.IsVisibleField.Equals(value) != true)) {
                    this.IsVisibleField = value;
                    this.RaisePropertyChanged("IsVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> KPTime {
            get {
                return this.KPTimeField;
            }
            set {
                if ((this.KPTimeField.Equals(value) != true)) {
                    this.KPTimeField = value;
                    this.RaisePropertyChanged("KPTime");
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
        public string OrdNo {
            get {
                return this.OrdNoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrdNoField, value) != true)) {
                    this.OrdNoField = value;
                    this.RaisePropertyChanged("OrdNo");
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
        public System.Nullable<decimal> PreProfit {
            get {
                return this.PreProfitField;
            }
            set {
                if ((this.PreProfitField.Equals(value) != true)) {
                    this.PreProfitField = value;
                    this.RaisePropertyChanged("PreProfit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PresellTotalAmt {
            get {
                return this.PresellTotalAmtField;
            }
            set {
                if ((this.PresellTotalAmtField.Equals(value) != true)) {
                    this.PresellTotalAmtField = value;
                    this.RaisePropertyChanged("PresellTotalAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RePsnID {
            get {
                return this.RePsnIDField;
            }
            set {
                if ((this.RePsnIDField.Equals(value) != true)) {
                    this.RePsnIDField = value;
                    this.RaisePropertyChanged("RePsnID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RePsnName {
            get {
                return this.RePsnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RePsnNameField, value) != true)) {
                    this.RePsnNameField = value;
                    this.RaisePropertyChanged("RePsnName");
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
        public string ShippingAddress {
            get {
                return this.ShippingAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingAddressField, value) != true)) {
                    this.ShippingAddressField = value;
                    this.RaisePropertyChanged("ShippingAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupplierID {
            get {
                return this.SupplierIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierIDField, value) != true)) {
                    this.SupplierIDField = value;
                    this.RaisePropertyChanged("SupplierID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupplierName {
            get {
                return this.SupplierNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierNameField, value) != true)) {
                    this.SupplierNameField = value;
                    this.RaisePropertyChanged("SupplierName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToolNo {
            get {
                return this.ToolNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ToolNoField, value) != true)) {
                    this.ToolNoField = value;
                    this.RaisePropertyChanged("ToolNo");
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
        public string TrsProHigh {
            get {
                return this.TrsProHighField;
            }
            set {
                if ((object.ReferenceEquals(this.TrsProHighField, value) != true)) {
                    this.TrsProHighField = value;
                    this.RaisePropertyChanged("TrsProHigh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrsProLow {
            get {
                return this.TrsProLowField;
            }
            set {
                if ((object.ReferenceEquals(this.TrsProLowField, value) != true)) {
                    this.TrsProLowField = value;
                    this.RaisePropertyChanged("TrsProLow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrsStaTemp {
            get {
                return this.TrsStaTempField;
            }
            set {
                if ((object.ReferenceEquals(this.TrsStaTempField, value) != true)) {
                    this.TrsStaTempField = value;
                    this.RaisePropertyChanged("TrsStaTemp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TrsStaTime {
            get {
                return this.TrsStaTimeField;
            }
            set {
                if ((this.TrsStaTimeField.Equals(value) != true)) {
                    this.TrsStaTimeField = value;
                    this.RaisePropertyChanged("TrsStaTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrsTool {
            get {
                return this.TrsToolField;
            }
            set {
                if ((object.ReferenceEquals(this.TrsToolField, value) != true)) {
                    this.TrsToolField = value;
                    this.RaisePropertyChanged("TrsTool");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpStreamNo {
            get {
                return this.UpStreamNoField;
            }
            set {
                if ((object.ReferenceEquals(this.UpStreamNoField, value) != true)) {
                    this.UpStreamNoField = value;
                    this.RaisePropertyChanged("UpStreamNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WaitPayAmt {
            get {
                return this.WaitPayAmtField;
            }
            set {
                if ((this.WaitPayAmtField.Equals(value) != true)) {
                    this.WaitPayAmtField = value;
                    this.RaisePropertyChanged("WaitPayAmt");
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
