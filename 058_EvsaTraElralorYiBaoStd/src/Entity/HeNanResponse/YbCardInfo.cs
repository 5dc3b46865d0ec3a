/*
 * Holds card fields as plain strings, one property per value, with no parsing or validation.
 * Values that read as dates, such as PutCardDate, and counters, such as PCNum, stay as text, so
 * callers must convert them.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class YbCardInfo
    {
        public string OperCardType { get; set; }
        public string SaleType { get; set; }
        public string CardPwd { get; set; }
        public string PSAMNo { get; set; }
        public string EncryptionVerify { get; set; }
        public string Version { get; set; }
        public string AdminDivisionCode { get; set; }
        public string SocialSecurityNo { get; set; }
        public string CardNo { get; set; }
        public string CardSBM { get; set; }
        public string Name { get; set; }
        public string CardFWXX { get; set; }
        public string GFVersion { get; set; }
        public string PutCardDate { get; set; }
        public string CardUseful { get; set; }
        public string PCNum { get; set; }
        public string PcDeviceNo { get; set; }
        public string MedicalAccount { get; set; }
        public string IdentityFlag { get; set; }
        public string NumSigned { get; set; }
        public string SaleLSH { get; set; }
        /// <summary>
        /// This is the only property here named in lower camel case, so any case-sensitive name
        /// match must use this exact spelling.
        /// </summary>
        public string ecToken { get; set; }
    }
}
