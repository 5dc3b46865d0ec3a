namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="jxc_good_baseinfo", Namespace="http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Mode" +
        "ls")]
    [System.SerializableAttribute()]
    public partial class jxc_good_baseinfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ABCStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AddTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApvNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ApvNoValidityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaseStyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChkRptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CommMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CommQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConversionRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConversionUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConvertRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CuringWayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DaySpcLmtQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DaySpcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DaySpcTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoesTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DrugTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EditUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryDoCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FixedPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GbCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodBarCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodStdCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GoodTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GradeRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InPartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IncompatibilityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsCanRetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChinaReameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDiscountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsFavourableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsFirstApvTableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsImportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsOnlineTradingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsUpDate_BMSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LatelyBuyTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LatelySaleTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LmtPurcQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaintanceFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxStcQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MemberCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MemberPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MftDateAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MinPurcQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MinSalePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MinStcQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MinUnitCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NewPurcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NewRetailPurcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrdctionLcsNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceZoneBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceZoneEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PurcPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RcpDrgTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegMarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RetailBarCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RetailCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RetailPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RetailRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RetailStkQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RetailUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RxTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShelfNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SpcPriceFDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SpcPriceTDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SpecialDrgTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpecialOfferListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SpecialOfferValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StkNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StkQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> StmTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StorageCdtionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SyncTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TimePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeSpcEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TimeSpcLmtQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeSpcStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TimeSpcTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TransPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UseMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ValidPeriodAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> YBDrgTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YunUPIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string goodcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> hasRetailTrdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> hdxgshlField;
        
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
        public string ABCState {
            get {
                return this.ABCStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ABCStateField, value) != true)) {
                    this.ABCStateField = value;
                    this.RaisePropertyChanged("ABCState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AddType {
            get {
                return this.AddTypeField;
            }
            set {
                if ((this.AddTypeField.Equals(value) != true)) {
                    this.AddTypeField = value;
                    this.RaisePropertyChanged("AddType");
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
        public System.Nullable<System.DateTime> ApvNoValidity {
            get {
                return this.ApvNoValidityField;
            }
            set {
                if ((this.ApvNoValidityField.Equals(value) != true)) {
                    this.ApvNoValidityField = value;
                    this.RaisePropertyChanged("ApvNoValidity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleNumber {
            get {
                return this.ArticleNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleNumberField, value) != true)) {
                    this.ArticleNumberField = value;
                    this.RaisePropertyChanged("ArticleNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BType {
            get {
                return this.BTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BTypeField, value) != true)) {
                    this.BTypeField = value;
                    this.RaisePropertyChanged("BType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BaseStyle {
            get {
                return this.BaseStyleField;
            }
            set {
                if ((object.ReferenceEquals(this.BaseStyleField, value) != true)) {
                    this.BaseStyleField = value;
                    this.RaisePropertyChanged("BaseStyle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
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
        public string ChkRpt {
            get {
                return this.ChkRptField;
            }
            set {
                if ((object.ReferenceEquals(this.ChkRptField, value) != true)) {
                    this.ChkRptField = value;
                    this.RaisePropertyChanged("ChkRpt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CommMethod {
            get {
                return this.CommMethodField;
            }
            set {
                if ((this.CommMethodField.Equals(value) != true)) {
                    this.CommMethodField = value;
                    this.RaisePropertyChanged("CommMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CommQty {
            get {
                return this.CommQtyField;
            }
            set {
                if ((this.CommQtyField.Equals(value) != true)) {
                    this.CommQtyField = value;
                    this.RaisePropertyChanged("CommQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConversionRate {
            get {
                return this.ConversionRateField;
            }
            set {
                if ((this.ConversionRateField.Equals(value) != true)) {
                    this.ConversionRateField = value;
                    this.RaisePropertyChanged("ConversionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConversionUnit {
            get {
                return this.ConversionUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ConversionUnitField, value) != true)) {
                    this.ConversionUnitField = value;
                    this.RaisePropertyChanged("ConversionUnit");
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
        public System.Nullable<int> CuringWay {
            get {
                return this.CuringWayField;
            }
            set {
                if ((this.CuringWayField.Equals(value) != true)) {
                    this.CuringWayField = value;
                    this.RaisePropertyChanged("CuringWay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DaySpcLmtQty {
            get {
                return this.DaySpcLmtQtyField;
            }
            set {
                if ((this.DaySpcLmtQtyField.Equals(value) != true)) {
                    this.DaySpcLmtQtyField = value;
                    this.RaisePropertyChanged("DaySpcLmtQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DaySpcPrice {
            get {
                return this.DaySpcPriceField;
            }
            set {
                if ((this.DaySpcPriceField.Equals(value) != true)) {
                    this.DaySpcPriceField = value;
                    this.RaisePropertyChanged("DaySpcPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DaySpcType {
            get {
                return this.DaySpcTypeField;
            }
            set {
                if ((this.DaySpcTypeField.Equals(value) != true)) {
                    this.DaySpcTypeField = value;
                    this.RaisePropertyChanged("DaySpcType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoCode {
            get {
                return this.DoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DoCodeField, value) != true)) {
                    this.DoCodeField = value;
                    this.RaisePropertyChanged("DoCode");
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
        public System.Nullable<int> DrugType {
            get {
                return this.DrugTypeField;
            }
            set {
                if ((this.DrugTypeField.Equals(value) != true)) {
                    this.DrugTypeField = value;
                    this.RaisePropertyChanged("DrugType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EditTime {
            get {
                return this.EditTimeField;
            }
            set {
                if ((this.EditTimeField.Equals(value) != true)) {
                    this.EditTimeField = value;
                    this.RaisePropertyChanged("EditTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EditUserID {
            get {
                return this.EditUserIDField;
            }
            set {
                if ((this.EditUserIDField.Equals(value) != true)) {
                    this.EditUserIDField = value;
                    this.RaisePropertyChanged("EditUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EditUserName {
            get {
                return this.EditUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EditUserNameField, value) != true)) {
                    this.EditUserNameField = value;
                    this.RaisePropertyChanged("EditUserName");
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
        public string FactoryDoCode {
            get {
                return this.FactoryDoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FactoryDoCodeField, value) != true)) {
                    this.FactoryDoCodeField = value;
                    this.RaisePropertyChanged("FactoryDoCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FixedPrice {
            get {
                return this.FixedPriceField;
            }
            set {
                if ((this.FixedPriceField.Equals(value) != true)) {
                    this.FixedPriceField = value;
                    this.RaisePropertyChanged("FixedPrice");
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
        public string GoodBarCode {
            get {
                return this.GoodBarCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.GoodBarCodeField, value) != true)) {
                    this.GoodBarCodeField = value;
                    this.RaisePropertyChanged("GoodBarCode");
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
        public System.Nullable<double> GradeRate {
            get {
                return this.GradeRateField;
            }
            set {
                if ((this.GradeRateField.Equals(value) != true)) {
                    this.GradeRateField = value;
                    this.RaisePropertyChanged("GradeRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InPart {
            get {
                return this.InPartField;
            }
            set {
                if ((object.ReferenceEquals(this.InPartField, value) != true)) {
                    this.InPartField = value;
                    this.RaisePropertyChanged("InPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Incompatibility {
            get {
                return this.IncompatibilityField;
            }
            set {
                if ((object.ReferenceEquals(this.IncompatibilityField, value) != true)) {
                    this.IncompatibilityField = value;
                    this.RaisePropertyChanged("Incompatibility");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCanRetail {
            get {
                return this.IsCanRetailField;
            }
            set {
                if ((this.IsCanRetailField.Equals(value) != true)) {
                    this.IsCanRetailField = value;
                    this.RaisePropertyChanged("IsCanRetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsChinaReame {
            get {
                return this.IsChinaReameField;
            }
            set {
                if ((this.IsChinaReameField.Equals(value) != true)) {
                    this.IsChinaReameField = value;
                    this.RaisePropertyChanged("IsChinaReame");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDiscount {
            get {
                return this.IsDiscountField;
            }
            set {
                if ((this.IsDiscountField.Equals(value) != true)) {
                    this.IsDiscountField = value;
                    this.RaisePropertyChanged("IsDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsFavourable {
            get {
                return this.IsFavourableField;
            }
            set {
                if ((this.IsFavourableField.Equals(value) != true)) {
                    this.IsFavourableField = value;
                    this.RaisePropertyChanged("IsFavourable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsFirstApvTable {
            get {
                return this.IsFirstApvTableField;
            }
            set {
                if ((this.IsFirstApvTableField.Equals(value) != true)) {
                    this.IsFirstApvTableField = value;
                    this.RaisePropertyChanged("IsFirstApvTable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsImport {
            get {
                return this.IsImportField;
            }
            set {
                if ((this.IsImportField.Equals(value) != true)) {
                    this.IsImportField = value;
                    this.RaisePropertyChanged("IsImport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMate {
            get {
                return this.IsMateField;
            }
            set {
                if ((this.IsMateField.Equals(value) != true)) {
                    this.IsMateField = value;
                    this.RaisePropertyChanged("IsMate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsOnlineTrading {
            get {
                return this.IsOnlineTradingField;
            }
            set {
                if ((this.IsOnlineTradingField.Equals(value) != true)) {
                    this.IsOnlineTradingField = value;
                    this.RaisePropertyChanged("IsOnlineTrading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsUpDate_BMS {
            get {
                return this.IsUpDate_BMSField;
            }
            set {
                if ((this.IsUpDate_BMSField.Equals(value) != true)) {
                    this.IsUpDate_BMSField = value;
                    this.RaisePropertyChanged("IsUpDate_BMS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LmtPurcQty {
            get {
                return this.LmtPurcQtyField;
            }
            set {
                if ((this.LmtPurcQtyField.Equals(value) != true)) {
                    this.LmtPurcQtyField = value;
                    this.RaisePropertyChanged("LmtPurcQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaintanceFlag {
            get {
                return this.MaintanceFlagField;
            }
            set {
                if ((this.MaintanceFlagField.Equals(value) != true)) {
                    this.MaintanceFlagField = value;
                    this.RaisePropertyChanged("MaintanceFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxStcQty {
            get {
                return this.MaxStcQtyField;
            }
            set {
                if ((this.MaxStcQtyField.Equals(value) != true)) {
                    this.MaxStcQtyField = value;
                    this.RaisePropertyChanged("MaxStcQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberCount {
            get {
                return this.MemberCountField;
            }
            set {
                if ((this.MemberCountField.Equals(value) != true)) {
                    this.MemberCountField = value;
                    this.RaisePropertyChanged("MemberCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MemberPrice {
            get {
                return this.MemberPriceField;
            }
            set {
                if ((this.MemberPriceField.Equals(value) != true)) {
                    this.MemberPriceField = value;
                    this.RaisePropertyChanged("MemberPrice");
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
        public string MiType {
            get {
                return this.MiTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MiTypeField, value) != true)) {
                    this.MiTypeField = value;
                    this.RaisePropertyChanged("MiType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinPurcQty {
            get {
                return this.MinPurcQtyField;
            }
            set {
                if ((this.MinPurcQtyField.Equals(value) != true)) {
                    this.MinPurcQtyField = value;
                    this.RaisePropertyChanged("MinPurcQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinSalePrice {
            get {
                return this.MinSalePriceField;
            }
            set {
                if ((this.MinSalePriceField.Equals(value) != true)) {
                    this.MinSalePriceField = value;
                    this.RaisePropertyChanged("MinSalePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinStcQty {
            get {
                return this.MinStcQtyField;
            }
            set {
                if ((this.MinStcQtyField.Equals(value) != true)) {
                    this.MinStcQtyField = value;
                    this.RaisePropertyChanged("MinStcQty");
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
        public string MonType {
            get {
                return this.MonTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MonTypeField, value) != true)) {
                    this.MonTypeField = value;
                    this.RaisePropertyChanged("MonType");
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
        public System.Nullable<decimal> OPrice {
            get {
                return this.OPriceField;
            }
            set {
                if ((this.OPriceField.Equals(value) != true)) {
                    this.OPriceField = value;
                    this.RaisePropertyChanged("OPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrdctionLcsNo {
            get {
                return this.PrdctionLcsNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PrdctionLcsNoField, value) != true)) {
                    this.PrdctionLcsNoField = value;
                    this.RaisePropertyChanged("PrdctionLcsNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceZone {
            get {
                return this.PriceZoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceZoneField, value) != true)) {
                    this.PriceZoneField = value;
                    this.RaisePropertyChanged("PriceZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceZoneB {
            get {
                return this.PriceZoneBField;
            }
            set {
                if ((this.PriceZoneBField.Equals(value) != true)) {
                    this.PriceZoneBField = value;
                    this.RaisePropertyChanged("PriceZoneB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceZoneE {
            get {
                return this.PriceZoneEField;
            }
            set {
                if ((this.PriceZoneEField.Equals(value) != true)) {
                    this.PriceZoneEField = value;
                    this.RaisePropertyChanged("PriceZoneE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true)) {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("ProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectCodeField, value) != true)) {
                    this.ProjectCodeField = value;
                    this.RaisePropertyChanged("ProjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PurcPeriod {
            get {
                return this.PurcPeriodField;
            }
            set {
                if ((this.PurcPeriodField.Equals(value) != true)) {
                    this.PurcPeriodField = value;
                    this.RaisePropertyChanged("PurcPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RcpDrgType {
            get {
                return this.RcpDrgTypeField;
            }
            set {
                if ((this.RcpDrgTypeField.Equals(value) != true)) {
                    this.RcpDrgTypeField = value;
                    this.RaisePropertyChanged("RcpDrgType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegMarks {
            get {
                return this.RegMarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RegMarksField, value) != true)) {
                    this.RegMarksField = value;
                    this.RaisePropertyChanged("RegMarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegNo {
            get {
                return this.RegNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RegNoField, value) != true)) {
                    this.RegNoField = value;
                    this.RaisePropertyChanged("RegNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetailBarCode {
            get {
                return this.RetailBarCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RetailBarCodeField, value) != true)) {
                    this.RetailBarCodeField = value;
                    this.RaisePropertyChanged("RetailBarCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<int> RetailStkQty {
            get {
                return this.RetailStkQtyField;
            }
            set {
                if ((this.RetailStkQtyField.Equals(value) != true)) {
                    this.RetailStkQtyField = value;
                    this.RaisePropertyChanged("RetailStkQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetailUnit {
            get {
                return this.RetailUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.RetailUnitField, value) != true)) {
                    this.RetailUnitField = value;
                    this.RaisePropertyChanged("RetailUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RxType {
            get {
                return this.RxTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RxTypeField, value) != true)) {
                    this.RxTypeField = value;
                    this.RaisePropertyChanged("RxType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBNo {
            get {
                return this.SBNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SBNoField, value) != true)) {
                    this.SBNoField = value;
                    this.RaisePropertyChanged("SBNo");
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
        public System.Nullable<System.DateTime> SpcPriceFDate {
            get {
                return this.SpcPriceFDateField;
            }
            set {
                if ((this.SpcPriceFDateField.Equals(value) != true)) {
                    this.SpcPriceFDateField = value;
                    this.RaisePropertyChanged("SpcPriceFDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SpcPriceTDate {
            get {
                return this.SpcPriceTDateField;
            }
            set {
                if ((this.SpcPriceTDateField.Equals(value) != true)) {
                    this.SpcPriceTDateField = value;
                    this.RaisePropertyChanged("SpcPriceTDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SpecialDrgType {
            get {
                return this.SpecialDrgTypeField;
            }
            set {
                if ((this.SpecialDrgTypeField.Equals(value) != true)) {
                    this.SpecialDrgTypeField = value;
                    this.RaisePropertyChanged("SpecialDrgType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialOfferList {
            get {
                return this.SpecialOfferListField;
            }
            set {
                if ((object.ReferenceEquals(this.SpecialOfferListField, value) != true)) {
                    this.SpecialOfferListField = value;
                    this.RaisePropertyChanged("SpecialOfferList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SpecialOfferValue {
            get {
                return this.SpecialOfferValueField;
            }
            set {
                if ((this.SpecialOfferValueField.Equals(value) != true)) {
                    this.SpecialOfferValueField = value;
                    this.RaisePropertyChanged("SpecialOfferValue");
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
        public string StkNo {
            get {
                return this.StkNoField;
            }
            set {
                if ((object.ReferenceEquals(this.StkNoField, value) != true)) {
                    this.StkNoField = value;
                    this.RaisePropertyChanged("StkNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> StmType {
            get {
                return this.StmTypeField;
            }
            set {
                if ((this.StmTypeField.Equals(value) != true)) {
                    this.StmTypeField = value;
                    this.RaisePropertyChanged("StmType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StorageCdtion {
            get {
                return this.StorageCdtionField;
            }
            set {
                if ((this.StorageCdtionField.Equals(value) != true)) {
                    this.StorageCdtionField = value;
                    this.RaisePropertyChanged("StorageCdtion");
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
        public string SubType {
            get {
                return this.SubTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SubTypeField, value) != true)) {
                    this.SubTypeField = value;
                    this.RaisePropertyChanged("SubType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TimePrice {
            get {
                return this.TimePriceField;
            }
            set {
                if ((this.TimePriceField.Equals(value) != true)) {
                    this.TimePriceField = value;
                    this.RaisePropertyChanged("TimePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeSpcEnd {
            get {
                return this.TimeSpcEndField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeSpcEndField, value) != true)) {
                    this.TimeSpcEndField = value;
                    this.RaisePropertyChanged("TimeSpcEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeSpcLmtQty {
            get {
                return this.TimeSpcLmtQtyField;
            }
            set {
                if ((this.TimeSpcLmtQtyField.Equals(value) != true)) {
                    this.TimeSpcLmtQtyField = value;
                    this.RaisePropertyChanged("TimeSpcLmtQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeSpcStart {
            get {
                return this.TimeSpcStartField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeSpcStartField, value) != true)) {
                    this.TimeSpcStartField = value;
                    this.RaisePropertyChanged("TimeSpcStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeSpcType {
            get {
                return this.TimeSpcTypeField;
            }
            set {
                if ((this.TimeSpcTypeField.Equals(value) != true)) {
                    this.TimeSpcTypeField = value;
                    this.RaisePropertyChanged("TimeSpcType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TransPrice {
            get {
                return this.TransPriceField;
            }
            set {
                if ((this.TransPriceField.Equals(value) != true)) {
                    this.TransPriceField = value;
                    this.RaisePropertyChanged("TransPrice");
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
        public System.Nullable<int> UseMonth {
            get {
                return this.UseMonthField;
            }
            set {
                if ((this.UseMonthField.Equals(value) != true)) {
                    this.UseMonthField = value;
                    this.RaisePropertyChanged("UseMonth");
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
        public System.Nullable<int> YBDrgType {
            get {
                return this.YBDrgTypeField;
            }
            set {
                if ((this.YBDrgTypeField.Equals(value) != true)) {
                    this.YBDrgTypeField = value;
                    this.RaisePropertyChanged("YBDrgType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YunUPID {
            get {
                return this.YunUPIDField;
            }
            set {
                if ((object.ReferenceEquals(this.YunUPIDField, value) != true)) {
                    this.YunUPIDField = value;
                    this.RaisePropertyChanged("YunUPID");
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
        public System.Nullable<bool> hasRetailTrd {
            get {
                return this.hasRetailTrdField;
            }
            set {
                if ((this.hasRetailTrdField.Equals(value) != true)) {
                    this.hasRetailTrdField = value;
                    this.RaisePropertyChanged("hasRetailTrd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> hdxgshl {
            get {
                return this.hdxgshlField;
            }
            set {
                if ((this.hdxgshlField.Equals(value) != true)) {
                    this.hdxgshlField = value;
                    this.RaisePropertyChanged("hdxgshl");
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
