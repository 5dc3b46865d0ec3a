// Stand-in models of the Evsatra.NetDrug client: the reply wrapper and the records the therapy page shows.
namespace Evsatra.NetDrug.Models
{
    public class DataMain<T>
    {
        public int ResultCode { get; set; }
        public int Num { get; set; }
        public T data { get; set; }
    }

    public class CategoryTherapy
    {
        public int id { get; set; }
        public string cnName { get; set; }
        public int FlagType { get; set; }
        public int CurLevel { get; set; }
        public int TotalLevel { get; set; }
    }
    public class DrugCompanyMain
    {
        public int ID { get; set; }
        public string CnName { get; set; }
        public int FalgType { get; set; }
    }
    public class Relation_Disease_Component
    {
        public int id { get; set; }
        public string CnName { get; set; }
    }
    public class Drug_To_Action
    {
        public int id { get; set; }
        public string CnName { get; set; }
        public string vsCnName1 { get; set; }
    }
    public class Drug_Disease_Therapy
    {
        public int id { get; set; }
        public string defination { get; set; }
        public string treatment { get; set; }
    }
    public class Drug
    {
        public string vsName { get; set; }
        public string showName { get; set; }
        public string component { get; set; }
        public string indication { get; set; }
        public string dosage { get; set; }
        public string adverseReactions { get; set; }
        public string contraindications { get; set; }
        public string precautions { get; set; }
    }
    public class Drug_Action
    {
        public int id { get; set; }
        public string influence { get; set; }
    }
    public class DrugCompany : Drug
    {
        public string CompanyName { get; set; }
    }
    public class Root
    {
        public System.Collections.Generic.List<LinksItem> links { get; set; }
    }
    public class LinksItem
    {
        public string ImgID { get; set; }
        public string type { get; set; }
        public string memo { get; set; }
    }
}
