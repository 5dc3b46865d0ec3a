namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_trd_buylist", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Models")]
    [System.SerializableAttribute()]
    public partial class jxc_trd_buylist : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AdjSubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApvNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BusiPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConvertRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoesTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DrugNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaceQltyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FirstChkTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GbCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GoodArrTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodStdCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GoodTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InStkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsOrdNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsRetailUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsUploadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MftDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MftDateExField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MinUnitCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MonCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackCaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PackLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PackRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PreProfitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PresellPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PresellTotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceSumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QlfQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QltyCaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RetailRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RptBeforeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RptFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RptStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplierIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplierNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UnqlfQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnqlfRsnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UsefulDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsefulDateExField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerifyRstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string goodcodeField;
        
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
        public string ApvNo {
            get {
                return this.ApvNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ApvNoField, value) != true)) {
                    this.ApvNoField = value;
                    this.RaisePropertyChanged("ApvNo");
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
        public System.Nullable<decimal> BusiPrice {
            get {
                return this.BusiPriceField;
            }
            set {
                if ((this.BusiPriceField.Equals(value) != true)) {
                    this.BusiPriceField = value;
                    this.RaisePropertyChanged("BusiPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConvertRate {
            get {
                return this.ConvertRateField;
            }
            set {
                if ((this.ConvertRateField.Equals(value) != true)) {
                    this.ConvertRateField = value;
                    this.RaisePropertyChanged("ConvertRate");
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
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoesType {
            get {
                return this.DoesTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DoesTypeField, value) != true)) {
                    this.DoesTypeField = value;
                    this.RaisePropertyChanged("DoesType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrugName {
            get {
                return this.DrugNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DrugNameField, value) != true)) {
                    this.DrugNameField = value;
                    this.RaisePropertyChanged("DrugName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaceQlty {
            get {
                return this.FaceQltyField;
            }
            set {
                if ((object.ReferenceEquals(this.FaceQltyField, value) != true)) {
                    this.FaceQltyField = value;
                    this.RaisePropertyChanged("FaceQlty");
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
        public string FactoryAddr {
            get {
                return this.FactoryAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.FactoryAddrField, value) != true)) {
                    this.FactoryAddrField = value;
                    this.RaisePropertyChanged("FactoryAddr");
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
        public string GbCode {
            get {
                return this.GbCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.GbCodeField, value) != true)) {
                    this.GbCodeField = value;
                    this.RaisePropertyChanged("GbCode");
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
        public System.Nullable<int> GoodType {
            get {
                return this.GoodTypeField;
            }
            set {
                if ((this.GoodTypeField.Equals(value) != true)) {
                    this.GoodTypeField = value;
                    this.RaisePropertyChanged("GoodType");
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
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.InsertTimeField;
            }
            set {
                if ((this.InsertTimeField.Equals(value) != true)) {
                    this.InsertTimeField = value;
                    this.RaisePropertyChanged("InsertTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsOrdNo {
            get {
                return this.IsOrdNoField;
            }
            set {
                if ((this.IsOrdNoField.Equals(value) != true)) {
                    this.IsOrdNoField = value;
                    this.RaisePropertyChanged("IsOrdNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsRetailUnit {
            get {
                return this.IsRetailUnitField;
            }
            set {
                if ((this.IsRetailUnitField.Equals(value) != true)) {
                    this.IsRetailUnitField = value;
                    this.RaisePropertyChanged("IsRetailUnit");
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
        public string MinUnit {
            get {
                return this.MinUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.MinUnitField, value) != true)) {
                    this.MinUnitField = value;
                    this.RaisePropertyChanged("MinUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinUnitCount {
            get {
                return this.MinUnitCountField;
            }
            set {
                if ((this.MinUnitCountField.Equals(value) != true)) {
                    this.MinUnitCountField = value;
                    this.RaisePropertyChanged("MinUnitCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MonCode {
            get {
                return this.MonCodeField;
            }
            set {
                if ((this.MonCodeField.Equals(value) != true)) {
                    this.MonCodeField = value;
                    this.RaisePropertyChanged("MonCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackCase {
            get {
                return this.PackCaseField;
            }
            set {
                if ((object.ReferenceEquals(this.PackCaseField, value) != true)) {
                    this.PackCaseField = value;
                    this.RaisePropertyChanged("PackCase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PackLevel {
            get {
                return this.PackLevelField;
            }
            set {
                if ((this.PackLevelField.Equals(value) != true)) {
                    this.PackLevelField = value;
                    this.RaisePropertyChanged("PackLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PackRate {
            get {
                return this.PackRateField;
            }
            set {
                if ((this.PackRateField.Equals(value) != true)) {
                    this.PackRateField = value;
                    this.RaisePropertyChanged("PackRate");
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
        public System.Nullable<decimal> PresellPrice {
            get {
                return this.PresellPriceField;
            }
            set {
                if ((this.PresellPriceField.Equals(value) != true)) {
                    this.PresellPriceField = value;
                    this.RaisePropertyChanged("PresellPrice");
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
        public System.Nullable<decimal> PriceSum {
            get {
                return this.PriceSumField;
            }
            set {
                if ((this.PriceSumField.Equals(value) != true)) {
                    this.PriceSumField = value;
                    this.RaisePropertyChanged("PriceSum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QlfQty {
            get {
                return this.QlfQtyField;
            }
            set {
                if ((this.QlfQtyField.Equals(value) != true)) {
                    this.QlfQtyField = value;
                    this.RaisePropertyChanged("QlfQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QltyCase {
            get {
                return this.QltyCaseField;
            }
            set {
                if ((object.ReferenceEquals(this.QltyCaseField, value) != true)) {
                    this.QltyCaseField = value;
                    this.RaisePropertyChanged("QltyCase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RetailRate {
            get {
                return this.RetailRateField;
            }
            set {
                if ((this.RetailRateField.Equals(value) != true)) {
                    this.RetailRateField = value;
                    this.RaisePropertyChanged("RetailRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RptBeforeStatus {
            get {
                return this.RptBeforeStatusField;
            }
            set {
                if ((this.RptBeforeStatusField.Equals(value) != true)) {
                    this.RptBeforeStatusField = value;
                    this.RaisePropertyChanged("RptBeforeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RptFileName {
            get {
                return this.RptFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RptFileNameField, value) != true)) {
                    this.RptFileNameField = value;
                    this.RaisePropertyChanged("RptFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RptStatus {
            get {
                return this.RptStatusField;
            }
            set {
                if ((this.RptStatusField.Equals(value) != true)) {
                    this.RptStatusField = value;
                    this.RaisePropertyChanged("RptStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> State {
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
        public string Unit {
            get {
                return this.UnitField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitField, value) != true)) {
                    this.UnitField = value;
                    this.RaisePropertyChanged("Unit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UnqlfQty {
            get {
                return this.UnqlfQtyField;
            }
            set {
                if ((this.UnqlfQtyField.Equals(value) != true)) {
                    this.UnqlfQtyField = value;
                    this.RaisePropertyChanged("UnqlfQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnqlfRsn {
            get {
                return this.UnqlfRsnField;
            }
            set {
                if ((object.ReferenceEquals(this.UnqlfRsnField, value) != true)) {
                    this.UnqlfRsnField = value;
                    this.RaisePropertyChanged("UnqlfRsn");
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
        public string VerifyRst {
            get {
                return this.VerifyRstField;
            }
            set {
                if ((object.ReferenceEquals(this.VerifyRstField, value) != true)) {
                    this.VerifyRstField = value;
                    this.RaisePropertyChanged("VerifyRst");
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
