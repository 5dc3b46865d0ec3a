/*
 * A record with a long ID and five string properties, with no behaviour.
 */
namespace Evsatra.Busi.Entity
{
    public class jxc_s_keyvalue
    {
        public long ID { get; set; }

        public string K { get; set; }

        public string V { get; set; }

        public string DV { get; set; }

        public string T { get; set; }

        public string S { get; set; }
    }
}
