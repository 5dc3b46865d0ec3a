using System;

namespace EvsaTra.Base.Wcf.DataSync.WcfDbSync
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "jxc_b_member", Namespace = "http://schemas.datacontract.org/2004/07/EvsaTra.Elralor.Chain.DataServer.Wcf.Models")]
    [System.SerializableAttribute()]
    public class jxc_b_member : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthdayField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CardTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CashConvModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CertificateTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Column_44ModifyFlagsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateUserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrIntegralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DiscountRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EditUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditUserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GetPriceMethodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InitialIntegralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IntegralFbackModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsAgreeVisitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemberIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MonBalanceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OffTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PharmacyIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwbField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecentBuyTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecentMonInTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecentMonOutTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecentPrizeTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SexField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SpeDaysPriRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpePriDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalIntegralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UsedIntegralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regcodeField;


        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AddressField, value) != true))
                {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this.BirthdayField;
            }
            set
            {
                if ((this.BirthdayField.Equals(value) != true))
                {
                    this.BirthdayField = value;
                    this.RaisePropertyChanged("Birthday");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNo
        {
            get
            {
                return this.CardNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CardNoField, value) != true))
                {
                    this.CardNoField = value;
                    this.RaisePropertyChanged("CardNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CardType
        {
            get
            {
                return this.CardTypeField;
            }
            set
            {
                if ((this.CardTypeField.Equals(value) != true))
                {
                    this.CardTypeField = value;
                    this.RaisePropertyChanged("CardType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CashConvMode
        {
            get
            {
                return this.CashConvModeField;
            }
            set
            {
                if ((this.CashConvModeField.Equals(value) != true))
                {
                    this.CashConvModeField = value;
                    this.RaisePropertyChanged("CashConvMode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateNo
        {
            get
            {
                return this.CertificateNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CertificateNoField, value) != true))
                {
                    this.CertificateNoField = value;
                    this.RaisePropertyChanged("CertificateNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CertificateType
        {
            get
            {
                return this.CertificateTypeField;
            }
            set
            {
                if ((this.CertificateTypeField.Equals(value) != true))
                {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("CertificateType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Column_44ModifyFlags
        {
            get
            {
                return this.Column_44ModifyFlagsField;
            }
            set
            {
                if ((this.Column_44ModifyFlagsField.Equals(value) != true))
                {
                    this.Column_44ModifyFlagsField = value;
                    this.RaisePropertyChanged("Column_44ModifyFlags");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this.CreateTimeField;
            }
            set
            {
                if ((this.CreateTimeField.Equals(value) != true))
                {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateUserID
        {
            get
            {
                return this.CreateUserIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CreateUserIDField, value) != true))
                {
                    this.CreateUserIDField = value;
                    this.RaisePropertyChanged("CreateUserID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateUserName
        {
            get
            {
                return this.CreateUserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CreateUserNameField, value) != true))
                {
                    this.CreateUserNameField = value;
                    this.RaisePropertyChanged("CreateUserName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CurrIntegral
        {
            get
            {
                return this.CurrIntegralField;
            }
            set
            {
                if ((this.CurrIntegralField.Equals(value) != true))
                {
                    this.CurrIntegralField = value;
                    this.RaisePropertyChanged("CurrIntegral");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DiscountRate
        {
            get
            {
                return this.DiscountRateField;
            }
            set
            {
                if ((this.DiscountRateField.Equals(value) != true))
                {
                    this.DiscountRateField = value;
                    this.RaisePropertyChanged("DiscountRate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EditTime
        {
            get
            {
                return this.EditTimeField;
            }
            set
            {
                if ((this.EditTimeField.Equals(value) != true))
                {
                    this.EditTimeField = value;
                    this.RaisePropertyChanged("EditTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EditUserID
        {
            get
            {
                return this.EditUserIDField;
            }
            set
            {
                if ((this.EditUserIDField.Equals(value) != true))
                {
                    this.EditUserIDField = value;
                    this.RaisePropertyChanged("EditUserID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditUserName
        {
            get
            {
                return this.EditUserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EditUserNameField, value) != true))
                {
                    this.EditUserNameField = value;
                    this.RaisePropertyChanged("EditUserName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GetPriceMethod
        {
            get
            {
                return this.GetPriceMethodField;
            }
            set
            {
                if ((this.GetPriceMethodField.Equals(value) != true))
                {
                    this.GetPriceMethodField = value;
                    this.RaisePropertyChanged("GetPriceMethod");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> InitialIntegral
        {
            get
            {
                return this.InitialIntegralField;
            }
            set
            {
                if ((this.InitialIntegralField.Equals(value) != true))
                {
                    this.InitialIntegralField = value;
                    this.RaisePropertyChanged("InitialIntegral");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IntegralFbackMode
        {
            get
            {
                return this.IntegralFbackModeField;
            }
            set
            {
                if ((this.IntegralFbackModeField.Equals(value) != true))
                {
                    this.IntegralFbackModeField = value;
                    this.RaisePropertyChanged("IntegralFbackMode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsAgreeVisit
        {
            get
            {
                return this.IsAgreeVisitField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IsAgreeVisitField, value) != true))
                {
                    this.IsAgreeVisitField = value;
                    this.RaisePropertyChanged("IsAgreeVisit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDeleted
        {
            get
            {
                return this.IsDeletedField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IsDeletedField, value) != true))
                {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberID
        {
            get
            {
                return this.MemberIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MemberIDField, value) != true))
                {
                    this.MemberIDField = value;
                    this.RaisePropertyChanged("MemberID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNo
        {
            get
            {
                return this.MobileNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MobileNoField, value) != true))
                {
                    this.MobileNoField = value;
                    this.RaisePropertyChanged("MobileNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MonBalance
        {
            get
            {
                return this.MonBalanceField;
            }
            set
            {
                if ((this.MonBalanceField.Equals(value) != true))
                {
                    this.MonBalanceField = value;
                    this.RaisePropertyChanged("MonBalance");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NameField, value) != true))
                {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OffTime
        {
            get
            {
                return this.OffTimeField;
            }
            set
            {
                if ((this.OffTimeField.Equals(value) != true))
                {
                    this.OffTimeField = value;
                    this.RaisePropertyChanged("OffTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PharmacyID
        {
            get
            {
                return this.PharmacyIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PharmacyIDField, value) != true))
                {
                    this.PharmacyIDField = value;
                    this.RaisePropertyChanged("PharmacyID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNo
        {
            get
            {
                return this.PhoneNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PhoneNoField, value) != true))
                {
                    this.PhoneNoField = value;
                    this.RaisePropertyChanged("PhoneNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwb
        {
            get
            {
                return this.PwbField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PwbField, value) != true))
                {
                    this.PwbField = value;
                    this.RaisePropertyChanged("Pwb");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecentBuyTime
        {
            get
            {
                return this.RecentBuyTimeField;
            }
            set
            {
                if ((this.RecentBuyTimeField.Equals(value) != true))
                {
                    this.RecentBuyTimeField = value;
                    this.RaisePropertyChanged("RecentBuyTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecentMonInTime
        {
            get
            {
                return this.RecentMonInTimeField;
            }
            set
            {
                if ((this.RecentMonInTimeField.Equals(value) != true))
                {
                    this.RecentMonInTimeField = value;
                    this.RaisePropertyChanged("RecentMonInTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecentMonOutTime
        {
            get
            {
                return this.RecentMonOutTimeField;
            }
            set
            {
                if ((this.RecentMonOutTimeField.Equals(value) != true))
                {
                    this.RecentMonOutTimeField = value;
                    this.RaisePropertyChanged("RecentMonOutTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecentPrizeTime
        {
            get
            {
                return this.RecentPrizeTimeField;
            }
            set
            {
                if ((this.RecentPrizeTimeField.Equals(value) != true))
                {
                    this.RecentPrizeTimeField = value;
                    this.RaisePropertyChanged("RecentPrizeTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this.RemarkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RemarkField, value) != true))
                {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Sex
        {
            get
            {
                return this.SexField;
            }
            set
            {
                if ((this.SexField.Equals(value) != true))
                {
                    this.SexField = value;
                    this.RaisePropertyChanged("Sex");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SpeDaysPriRate
        {
            get
            {
                return this.SpeDaysPriRateField;
            }
            set
            {
                if ((this.SpeDaysPriRateField.Equals(value) != true))
                {
                    this.SpeDaysPriRateField = value;
                    this.RaisePropertyChanged("SpeDaysPriRate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SpePriDays
        {
            get
            {
                return this.SpePriDaysField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SpePriDaysField, value) != true))
                {
                    this.SpePriDaysField = value;
                    this.RaisePropertyChanged("SpePriDays");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> State
        {
            get
            {
                return this.StateField;
            }
            set
            {
                if ((this.StateField.Equals(value) != true))
                {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalIntegral
        {
            get
            {
                return this.TotalIntegralField;
            }
            set
            {
                if ((this.TotalIntegralField.Equals(value) != true))
                {
                    this.TotalIntegralField = value;
                    this.RaisePropertyChanged("TotalIntegral");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UsedIntegral
        {
            get
            {
                return this.UsedIntegralField;
            }
            set
            {
                if ((this.UsedIntegralField.Equals(value) != true))
                {
                    this.UsedIntegralField = value;
                    this.RaisePropertyChanged("UsedIntegral");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
