// Missing own code of 057, written from its callers (YbHelper, FrmTry, DivideResponse): the terminal's reply bodies.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Response
{
    /// <summary>人员信息</summary>
    public class PersonInfoResponse
    {
        /// <summary>
        /// On deserialising, a reply without an ic or net element leaves that property null, so
        /// read both null-safely.
        /// </summary>
        public PersonIc ic { get; set; }
        public PersonNet net { get; set; }
    }

    public class PersonIc
    {
        /// <summary>
        /// Every card field, birthday included, is text, so any date check must parse it first.
        /// </summary>
        public string ic_no { get; set; }
        public string id_no { get; set; }
        public string personname { get; set; }
        public string fundtype { get; set; }
        public string sex { get; set; }
        public string birthday { get; set; }
        public string card_no { get; set; }
    }

    public class PersonNet
    {
        public string personcount { get; set; }
        public string isinredlist { get; set; }
        public string ischronichosp { get; set; }
        public string chroniccode { get; set; }
    }

    /// <summary>电子处方</summary>
    public class ExRxInfoResponse
    {
        /// <summary>
        /// rxdiagnosisinfo maps one diagnosis element directly under the reply root, while
        /// rxdiagnosisarray maps the repeated ones inside their own wrapper.
        /// </summary>
        public Exrxdiagnosisinfo rxdiagnosisinfo { get; set; }
        /// <summary>Every prescription of the card (044's card window lists them to choose from).</summary>
        public Exrxdiagnosisarray rxdiagnosisarray { get; set; }
        /// <summary>
        /// Reads feeitem elements inside a feeitemarray wrapper; an empty wrapper yields an empty
        /// list and a missing one leaves the property null.
        /// </summary>
        [XmlArrayItem("feeitem")]
        public List<Exfeeitem> feeitemarray { get; set; }
    }

    public class Exrxdiagnosisarray
    {
        /// <summary>
        /// With no wrapper, each rxdiagnosisinfo child of rxdiagnosisarray becomes one entry, in
        /// document order.
        /// </summary>
        [XmlElement("rxdiagnosisinfo")]
        public List<Exrxdiagnosisinfo> rxdiagnosisinfo { get; set; }
    }

    public class Exrxdiagnosisinfo
    {
        public string rxno { get; set; }
        public string icno { get; set; }
        public string diagnoseno { get; set; }
        public string recipedate { get; set; }
        public string recipetype { get; set; }
        public string diagnosename { get; set; }
        public string diagnosecode { get; set; }
        public string medicalrecord { get; set; }
        public string sectioncode { get; set; }
        public string sectionname { get; set; }
        public string hissectionname { get; set; }
        public string drname { get; set; }
        public string drid { get; set; }
        public string registertradeno { get; set; }
        public string billstype { get; set; }
    }

    public class Exfeeitem
    {
        public string rxitemno { get; set; }
        public string rxno { get; set; }
        public string itemcode { get; set; }
        public string hisname { get; set; }
        public string specification { get; set; }
        public string drugapprovalnumber { get; set; }
        /// <summary>
        /// Numbers arrive as the reply's text, e.g. "12.50". Turning them into decimals depends on
        /// the culture used to parse, and a culture with a comma decimal separator misreads the
        /// dot.
        /// </summary>
        public string unitprice { get; set; }
        public string count { get; set; }
        public string fee { get; set; }
        public string icno { get; set; }
        public string goodcode { get; set; }
        public string itemtype { get; set; }
        public string dose { get; set; }
        public string unit { get; set; }
        public string howtouse { get; set; }
        public string dosage { get; set; }
        public string packaging { get; set; }
        public string minpackage { get; set; }
        public string conversion { get; set; }
        public string days { get; set; }
    }

    /// <summary>交易结果</summary>
    public class TradeResponse
    {
        /// <summary>
        /// All three are kept as the text of the reply, with no conversion.
        /// </summary>
        public string personcountaftersub { get; set; }
        public string certid { get; set; }
        public string sign { get; set; }
    }

    /// <summary>退费分解结果</summary>
    public class RefundmentDivideResponse
    {
        /// <summary>
        /// Both parts are single child elements; a reply lacking one leaves that property null.
        /// </summary>
        public Ditradeinfo tradeinfo { get; set; }
        public Disumpay sumpay { get; set; }
    }

    /// <summary>分类支付信息</summary>
    public class Dipayinfo
    {
        /// <summary>
        /// Every amount is a string, so add only parsed values: "1.5" + "2" concatenates to "1.52".
        /// </summary>
        public string fee { get; set; }
        public string feein { get; set; }
        public string feeout { get; set; }
        public string payfirst { get; set; }
        public string selfpay2 { get; set; }
        public string bigpay { get; set; }
        public string bigselfpay { get; set; }
        public string outofbig { get; set; }
        public string bcpay { get; set; }
        public string jcbz { get; set; }
    }

    /// <summary>药品目录信息</summary>
    public class Dimedicatalog
    {
        public string medicine { get; set; }
    }
}
