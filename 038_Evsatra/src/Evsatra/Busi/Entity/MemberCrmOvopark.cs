/*
 * Plain record that links a member's ID, card number and name to an OvoparkTime, keyed by an
 * integer ID.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class MemberCrmOvopark
    {
        public int ID { get; set; }
        public string MemID { get; set; }
        public string MemCardNo { get; set; }
        public string MemName { get; set; }
        public DateTime OvoparkTime { get; set; }
    }
}
