// Missing own code of 011, written from its caller (DbCommonHelper): a row of jxc_s_keyvalue.
namespace ZenrinixCRM.Model
{
    public class JXC_S_KeyValue
    {
        public long ID { get; set; }
        public string K { get; set; }
        public string V { get; set; }
        public string DV { get; set; }
        public string T { get; set; }
        public string S { get; set; }
    }
}
