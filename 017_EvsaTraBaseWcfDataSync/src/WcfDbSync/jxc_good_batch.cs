namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="jxc_good_batch", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Models")]
    public class jxc_good_batch : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string BatchNoField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CommonMTDateField;
        
        [OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [OptionalFieldAttribute()]
        private string CorpNameField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<decimal> CostField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FirstCreateTimeField;
        
        [OptionalFieldAttribute()]
        private string GoodStdCodeField;
        
        [OptionalFieldAttribute()]
        private int IDField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastMdfTimeField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LatelyBuyTimeField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LatelySaleTimeField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MajorMTDateField;
        
        [OptionalFieldAttribute()]
        private string MftDateField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<int> MftDateAccuracyField;
        
        [OptionalFieldAttribute()]
        private string MftDateExField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<decimal> NewPurcPriceField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<decimal> NewRetailsPurcPriceField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<decimal> RetailCostField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<int> RetailsStkQtyField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<bool> StatusField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<int> StkQtyField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SyncTimestampField;
        
        [OptionalFieldAttribute()]
        private string UsefulDateField;
        
        [OptionalFieldAttribute()]
        private string UsefulDateExField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UsefulMTDateField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<int> ValidPeriodAccuracyField;
        
        [OptionalFieldAttribute()]
        private string goodcodeField;
        
        [OptionalFieldAttribute()]
        private string regcodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> CommonMTDate {
            get {
                return this.CommonMTDateField;
            }
            set {
                if ((this.CommonMTDateField.Equals(value) != true)) {
                    this.CommonMTDateField = value;
                    this.RaisePropertyChanged("CommonMTDate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this.CostField;
            }
            set {
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstCreateTime {
            get {
                return this.FirstCreateTimeField;
            }
            set {
                if ((this.FirstCreateTimeField.Equals(value) != true)) {
                    this.FirstCreateTimeField = value;
                    this.RaisePropertyChanged("FirstCreateTime");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastMdfTime {
            get {
                return this.LastMdfTimeField;
            }
            set {
                if ((this.LastMdfTimeField.Equals(value) != true)) {
                    this.LastMdfTimeField = value;
                    this.RaisePropertyChanged("LastMdfTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> LatelyBuyTime {
            get {
                return this.LatelyBuyTimeField;
            }
            set {
                if ((this.LatelyBuyTimeField.Equals(value) != true)) {
                    this.LatelyBuyTimeField = value;
                    this.RaisePropertyChanged("LatelyBuyTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> LatelySaleTime {
            get {
                return this.LatelySaleTimeField;
            }
            set {
                if ((this.LatelySaleTimeField.Equals(value) != true)) {
                    this.LatelySaleTimeField = value;
                    this.RaisePropertyChanged("LatelySaleTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> MajorMTDate {
            get {
                return this.MajorMTDateField;
            }
            set {
                if ((this.MajorMTDateField.Equals(value) != true)) {
                    this.MajorMTDateField = value;
                    this.RaisePropertyChanged("MajorMTDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MftDate {
            get {
                return this.MftDateField;
            }
            set {
                if ((object.ReferenceEquals(this.MftDateField, value) != true)) {
                    this.MftDateField = value;
                    this.RaisePropertyChanged("MftDate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> NewRetailsPurcPrice {
            get {
                return this.NewRetailsPurcPriceField;
            }
            set {
                if ((this.NewRetailsPurcPriceField.Equals(value) != true)) {
                    this.NewRetailsPurcPriceField = value;
                    this.RaisePropertyChanged("NewRetailsPurcPrice");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> RetailCost {
            get {
                return this.RetailCostField;
            }
            set {
                if ((this.RetailCostField.Equals(value) != true)) {
                    this.RetailCostField = value;
                    this.RaisePropertyChanged("RetailCost");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> RetailsStkQty {
            get {
                return this.RetailsStkQtyField;
            }
            set {
                if ((this.RetailsStkQtyField.Equals(value) != true)) {
                    this.RetailsStkQtyField = value;
                    this.RaisePropertyChanged("RetailsStkQty");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> Status {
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
        
        [DataMemberAttribute()]
        public System.Nullable<int> StkQty {
            get {
                return this.StkQtyField;
            }
            set {
                if ((this.StkQtyField.Equals(value) != true)) {
                    this.StkQtyField = value;
                    this.RaisePropertyChanged("StkQty");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> SyncTimestamp {
            get {
                return this.SyncTimestampField;
            }
            set {
                if ((this.SyncTimestampField.Equals(value) != true)) {
                    this.SyncTimestampField = value;
                    this.RaisePropertyChanged("SyncTimestamp");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string UsefulDate {
            get {
                return this.UsefulDateField;
            }
            set {
                if ((object.ReferenceEquals(this.UsefulDateField, value) != true)) {
                    this.UsefulDateField = value;
                    this.RaisePropertyChanged("UsefulDate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UsefulMTDate {
            get {
                return this.UsefulMTDateField;
            }
            set {
                if ((this.UsefulMTDateField.Equals(value) != true)) {
                    this.UsefulMTDateField = value;
                    this.RaisePropertyChanged("UsefulMTDate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
