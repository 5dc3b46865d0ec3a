using System;
using System.Runtime.Serialization;

namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync
{
    using System.CodeDom.Compiler;

    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Models", Name = "jxc_trd_salelist")]
    public class jxc_trd_salelist : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApvNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> CommAmtField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> CommAmtABCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> ConvertRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> CostField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> DealTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> DiscountIntegralStateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoesTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> DrgTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> FPaymentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> FPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactoryAddrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GBCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GiftGoodCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodBarCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoodStdCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> GoodTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityCardField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> IntegralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> IsFavorableField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> IsImportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> IsRetailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> IsUploadField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> IsYBDrugField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> MemberIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<System.DateTime> MftDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MftDateExField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> MinUnitCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<System.DateTime> ModifyFlagsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> MonCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> OldPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> OperIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<System.DateTime> OperTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> PaymentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<decimal> PriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> QuantityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> RcpDrgTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RcpIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> RetailRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RxSaleNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RxTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaleNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaleRemarkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaleTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<int> SellerIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<System.DateTime> TrdTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<System.DateTime> UsefulDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsefulDateExField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YBDrgTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dj_snField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string goodcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regcodeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApvNo
        {
            get
            {
                return this.ApvNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ApvNoField, value) != true))
                {
                    this.ApvNoField = value;
                    this.RaisePropertyChanged("ApvNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchNo
        {
            get
            {
                return this.BatchNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BatchNoField, value) != true))
                {
                    this.BatchNoField = value;
                    this.RaisePropertyChanged("BatchNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CommAmt
        {
            get
            {
                return this.CommAmtField;
            }
            set
            {
                if ((this.CommAmtField.Equals(value) != true))
                {
                    this.CommAmtField = value;
                    this.RaisePropertyChanged("CommAmt");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CommAmtABC
        {
            get
            {
                return this.CommAmtABCField;
            }
            set
            {
                if ((this.CommAmtABCField.Equals(value) != true))
                {
                    this.CommAmtABCField = value;
                    this.RaisePropertyChanged("CommAmtABC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ConvertRate
        {
            get
            {
                return this.ConvertRateField;
            }
            set
            {
                if ((this.ConvertRateField.Equals(value) != true))
                {
                    this.ConvertRateField = value;
                    this.RaisePropertyChanged("ConvertRate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpCode
        {
            get
            {
                return this.CorpCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CorpCodeField, value) != true))
                {
                    this.CorpCodeField = value;
                    this.RaisePropertyChanged("CorpCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpName
        {
            get
            {
                return this.CorpNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CorpNameField, value) != true))
                {
                    this.CorpNameField = value;
                    this.RaisePropertyChanged("CorpName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cost
        {
            get
            {
                return this.CostField;
            }
            set
            {
                if ((this.CostField.Equals(value) != true))
                {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DealType
        {
            get
            {
                return this.DealTypeField;
            }
            set
            {
                if ((this.DealTypeField.Equals(value) != true))
                {
                    this.DealTypeField = value;
                    this.RaisePropertyChanged("DealType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DiscountIntegralState
        {
            get
            {
                return this.DiscountIntegralStateField;
            }
            set
            {
                if ((this.DiscountIntegralStateField.Equals(value) != true))
                {
                    this.DiscountIntegralStateField = value;
                    this.RaisePropertyChanged("DiscountIntegralState");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoCode
        {
            get
            {
                return this.DoCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoCodeField, value) != true))
                {
                    this.DoCodeField = value;
                    this.RaisePropertyChanged("DoCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoesType
        {
            get
            {
                return this.DoesTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoesTypeField, value) != true))
                {
                    this.DoesTypeField = value;
                    this.RaisePropertyChanged("DoesType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DrgType
        {
            get
            {
                return this.DrgTypeField;
            }
            set
            {
                if ((this.DrgTypeField.Equals(value) != true))
                {
                    this.DrgTypeField = value;
                    this.RaisePropertyChanged("DrgType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FPayment
        {
            get
            {
                return this.FPaymentField;
            }
            set
            {
                if ((this.FPaymentField.Equals(value) != true))
                {
                    this.FPaymentField = value;
                    this.RaisePropertyChanged("FPayment");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FPrice
        {
            get
            {
                return this.FPriceField;
            }
            set
            {
                if ((this.FPriceField.Equals(value) != true))
                {
                    this.FPriceField = value;
                    this.RaisePropertyChanged("FPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Factory
        {
            get
            {
                return this.FactoryField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FactoryField, value) != true))
                {
                    this.FactoryField = value;
                    this.RaisePropertyChanged("Factory");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FactoryAddr
        {
            get
            {
                return this.FactoryAddrField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FactoryAddrField, value) != true))
                {
                    this.FactoryAddrField = value;
                    this.RaisePropertyChanged("FactoryAddr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GBCode
        {
            get
            {
                return this.GBCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GBCodeField, value) != true))
                {
                    this.GBCodeField = value;
                    this.RaisePropertyChanged("GBCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GiftGoodCode
        {
            get
            {
                return this.GiftGoodCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GiftGoodCodeField, value) != true))
                {
                    this.GiftGoodCodeField = value;
                    this.RaisePropertyChanged("GiftGoodCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodBarCode
        {
            get
            {
                return this.GoodBarCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GoodBarCodeField, value) != true))
                {
                    this.GoodBarCodeField = value;
                    this.RaisePropertyChanged("GoodBarCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodName
        {
            get
            {
                return this.GoodNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GoodNameField, value) != true))
                {
                    this.GoodNameField = value;
                    this.RaisePropertyChanged("GoodName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoodStdCode
        {
            get
            {
                return this.GoodStdCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GoodStdCodeField, value) != true))
                {
                    this.GoodStdCodeField = value;
                    this.RaisePropertyChanged("GoodStdCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> GoodType
        {
            get
            {
                return this.GoodTypeField;
            }
            set
            {
                if ((this.GoodTypeField.Equals(value) != true))
                {
                    this.GoodTypeField = value;
                    this.RaisePropertyChanged("GoodType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IDField, value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityCard
        {
            get
            {
                return this.IdentityCardField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentityCardField, value) != true))
                {
                    this.IdentityCardField = value;
                    this.RaisePropertyChanged("IdentityCard");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Integral
        {
            get
            {
                return this.IntegralField;
            }
            set
            {
                if ((this.IntegralField.Equals(value) != true))
                {
                    this.IntegralField = value;
                    this.RaisePropertyChanged("Integral");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsFavorable
        {
            get
            {
                return this.IsFavorableField;
            }
            set
            {
                if ((this.IsFavorableField.Equals(value) != true))
                {
                    this.IsFavorableField = value;
                    this.RaisePropertyChanged("IsFavorable");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsImport
        {
            get
            {
                return this.IsImportField;
            }
            set
            {
                if ((this.IsImportField.Equals(value) != true))
                {
                    this.IsImportField = value;
                    this.RaisePropertyChanged("IsImport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsRetail
        {
            get
            {
                return this.IsRetailField;
            }
            set
            {
                if ((this.IsRetailField.Equals(value) != true))
                {
                    this.IsRetailField = value;
                    this.RaisePropertyChanged("IsRetail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsUpload
        {
            get
            {
                return this.IsUploadField;
            }
            set
            {
                if ((this.IsUploadField.Equals(value) != true))
                {
                    this.IsUploadField = value;
                    this.RaisePropertyChanged("IsUpload");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsYBDrug
        {
            get
            {
                return this.IsYBDrugField;
            }
            set
            {
                if ((this.IsYBDrugField.Equals(value) != true))
                {
                    this.IsYBDrugField = value;
                    this.RaisePropertyChanged("IsYBDrug");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> MemberID
        {
            get
            {
                return this.MemberIDField;
            }
            set
            {
                if ((this.MemberIDField.Equals(value) != true))
                {
                    this.MemberIDField = value;
                    this.RaisePropertyChanged("MemberID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> MftDate
        {
            get
            {
                return this.MftDateField;
            }
            set
            {
                if ((this.MftDateField.Equals(value) != true))
                {
                    this.MftDateField = value;
                    this.RaisePropertyChanged("MftDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MftDateEx
        {
            get
            {
                return this.MftDateExField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MftDateExField, value) != true))
                {
                    this.MftDateExField = value;
                    this.RaisePropertyChanged("MftDateEx");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinUnit
        {
            get
            {
                return this.MinUnitField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MinUnitField, value) != true))
                {
                    this.MinUnitField = value;
                    this.RaisePropertyChanged("MinUnit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> MinUnitCount
        {
            get
            {
                return this.MinUnitCountField;
            }
            set
            {
                if ((this.MinUnitCountField.Equals(value) != true))
                {
                    this.MinUnitCountField = value;
                    this.RaisePropertyChanged("MinUnitCount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> ModifyFlags
        {
            get
            {
                return this.ModifyFlagsField;
            }
            set
            {
                if ((this.ModifyFlagsField.Equals(value) != true))
                {
                    this.ModifyFlagsField = value;
                    this.RaisePropertyChanged("ModifyFlags");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> MonCode
        {
            get
            {
                return this.MonCodeField;
            }
            set
            {
                if ((this.MonCodeField.Equals(value) != true))
                {
                    this.MonCodeField = value;
                    this.RaisePropertyChanged("MonCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonType
        {
            get
            {
                return this.MonTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MonTypeField, value) != true))
                {
                    this.MonTypeField = value;
                    this.RaisePropertyChanged("MonType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> OldPrice
        {
            get
            {
                return this.OldPriceField;
            }
            set
            {
                if ((this.OldPriceField.Equals(value) != true))
                {
                    this.OldPriceField = value;
                    this.RaisePropertyChanged("OldPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> OperID
        {
            get
            {
                return this.OperIDField;
            }
            set
            {
                if ((this.OperIDField.Equals(value) != true))
                {
                    this.OperIDField = value;
                    this.RaisePropertyChanged("OperID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> OperTime
        {
            get
            {
                return this.OperTimeField;
            }
            set
            {
                if ((this.OperTimeField.Equals(value) != true))
                {
                    this.OperTimeField = value;
                    this.RaisePropertyChanged("OperTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Payment
        {
            get
            {
                return this.PaymentField;
            }
            set
            {
                if ((this.PaymentField.Equals(value) != true))
                {
                    this.PaymentField = value;
                    this.RaisePropertyChanged("Payment");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                if ((this.PriceField.Equals(value) != true))
                {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName
        {
            get
            {
                return this.ProductNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true))
                {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("ProductName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Quantity
        {
            get
            {
                return this.QuantityField;
            }
            set
            {
                if ((this.QuantityField.Equals(value) != true))
                {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> RcpDrgType
        {
            get
            {
                return this.RcpDrgTypeField;
            }
            set
            {
                if ((this.RcpDrgTypeField.Equals(value) != true))
                {
                    this.RcpDrgTypeField = value;
                    this.RaisePropertyChanged("RcpDrgType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RcpID
        {
            get
            {
                return this.RcpIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RcpIDField, value) != true))
                {
                    this.RcpIDField = value;
                    this.RaisePropertyChanged("RcpID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> RetailRate
        {
            get
            {
                return this.RetailRateField;
            }
            set
            {
                if ((this.RetailRateField.Equals(value) != true))
                {
                    this.RetailRateField = value;
                    this.RaisePropertyChanged("RetailRate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RxSaleName
        {
            get
            {
                return this.RxSaleNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RxSaleNameField, value) != true))
                {
                    this.RxSaleNameField = value;
                    this.RaisePropertyChanged("RxSaleName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RxType
        {
            get
            {
                return this.RxTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RxTypeField, value) != true))
                {
                    this.RxTypeField = value;
                    this.RaisePropertyChanged("RxType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBNo
        {
            get
            {
                return this.SBNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SBNoField, value) != true))
                {
                    this.SBNoField = value;
                    this.RaisePropertyChanged("SBNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaleNo
        {
            get
            {
                return this.SaleNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SaleNoField, value) != true))
                {
                    this.SaleNoField = value;
                    this.RaisePropertyChanged("SaleNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaleRemark
        {
            get
            {
                return this.SaleRemarkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SaleRemarkField, value) != true))
                {
                    this.SaleRemarkField = value;
                    this.RaisePropertyChanged("SaleRemark");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaleType
        {
            get
            {
                return this.SaleTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SaleTypeField, value) != true))
                {
                    this.SaleTypeField = value;
                    this.RaisePropertyChanged("SaleType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SellerID
        {
            get
            {
                return this.SellerIDField;
            }
            set
            {
                if ((this.SellerIDField.Equals(value) != true))
                {
                    this.SellerIDField = value;
                    this.RaisePropertyChanged("SellerID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerName
        {
            get
            {
                return this.SellerNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SellerNameField, value) != true))
                {
                    this.SellerNameField = value;
                    this.RaisePropertyChanged("SellerName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Style
        {
            get
            {
                return this.StyleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StyleField, value) != true))
                {
                    this.StyleField = value;
                    this.RaisePropertyChanged("Style");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> TrdTime
        {
            get
            {
                return this.TrdTimeField;
            }
            set
            {
                if ((this.TrdTimeField.Equals(value) != true))
                {
                    this.TrdTimeField = value;
                    this.RaisePropertyChanged("TrdTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit
        {
            get
            {
                return this.UnitField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UnitField, value) != true))
                {
                    this.UnitField = value;
                    this.RaisePropertyChanged("Unit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> UsefulDate
        {
            get
            {
                return this.UsefulDateField;
            }
            set
            {
                if ((this.UsefulDateField.Equals(value) != true))
                {
                    this.UsefulDateField = value;
                    this.RaisePropertyChanged("UsefulDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsefulDateEx
        {
            get
            {
                return this.UsefulDateExField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UsefulDateExField, value) != true))
                {
                    this.UsefulDateExField = value;
                    this.RaisePropertyChanged("UsefulDateEx");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YBDrgType
        {
            get
            {
                return this.YBDrgTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.YBDrgTypeField, value) != true))
                {
                    this.YBDrgTypeField = value;
                    this.RaisePropertyChanged("YBDrgType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dj_sn
        {
            get
            {
                return this.dj_snField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dj_snField, value) != true))
                {
                    this.dj_snField = value;
                    this.RaisePropertyChanged("dj_sn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string goodcode
        {
            get
            {
                return this.goodcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.goodcodeField, value) != true))
                {
                    this.goodcodeField = value;
                    this.RaisePropertyChanged("goodcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string regcode
        {
            get
            {
                return this.regcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.regcodeField, value) != true))
                {
                    this.regcodeField = value;
                    this.RaisePropertyChanged("regcode");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
