// Missing own code of 057, written from its callers (YbHelper, FrmTry): requests handed to the terminal as XML.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Request
{
    /// <summary>
    /// Every closed Request&lt;T&gt; serialises under a root element named root, with version,
    /// sender and input as children and the members of T nested inside input.
    /// </summary>
    [XmlRoot("root")]
    public class Request<T>
    {
        public string version { get; set; }
        public string sender { get; set; }
        public T input { get; set; }
    }

    public class PersonInfoRequest
    {
        /// <summary>购药方式</summary>
        public string buymode { get; set; }
    }

    /// <summary>费用分解入参</summary>
    public class DivideRequest
    {
        public tradeinfo tradeinfo { get; set; }
        /// <summary>
        /// XmlArrayItem writes one feeitemarray element that wraps a feeitem element for each
        /// entry; a null list writes no feeitemarray element at all.
        /// </summary>
        [XmlArrayItem("feeitem")]
        public List<feeitem> feeitemarray { get; set; }
        public recipearray recipearray { get; set; }
    }

    public class tradeinfo
    {
        public string curetype { get; set; }
        /// <summary>
        /// buymode is text here but an int on TryRxInfo, so passing it across needs a ToString
        /// call.
        /// </summary>
        public string buymode { get; set; }
        public string feeno { get; set; }
        /// <summary>
        /// The @ only escapes the C# keyword; the element is written as operator.
        /// </summary>
        public string @operator { get; set; }
    }

    public class recipearray
    {
        /// <summary>
        /// XmlElement drops the list's own wrapper, so each entry is a recipe element directly
        /// under recipearray, unlike the wrapped items of feeitemarray.
        /// </summary>
        [XmlElement("recipe")]
        public List<recipe> recipe { get; set; }
    }

    public class recipe
    {
        public string recipeno { get; set; }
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
        public string EX_RECIPE_ID { get; set; }
    }

    public class feeitem
    {
        public string itemno { get; set; }
        public string recipeno { get; set; }
        public string hiscode { get; set; }
        public string itemname { get; set; }
        public string itemtype { get; set; }
        /// <summary>
        /// Prices, counts and fees are strings written verbatim, so their text form, such as
        /// "12.50" against "12.5", is fixed wherever they are assigned.
        /// </summary>
        public string unitprice { get; set; }
        public string count { get; set; }
        public string fee { get; set; }
        public string dose { get; set; }
        public string specification { get; set; }
        public string unit { get; set; }
        public string howtouse { get; set; }
        public string dosage { get; set; }
        public string packaging { get; set; }
        public string minpackage { get; set; }
        public string conversion { get; set; }
        public string days { get; set; }
        public string drugsafetycode { get; set; }
        public string EX_RECIPE_DETAIL_NO { get; set; }
    }
}
