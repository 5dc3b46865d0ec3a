/*
 * Defines the local member record jxc_b_Member on top of ElralorMember, plus a separate
 * MemberBaseEntity that carries only operator fields. Code, Name, MobileNo and PhoneNo are
 * redeclared with new, but their accessors read and write the base properties. A value set through
 * a jxc_b_Member reference is therefore the same value seen through an ElralorMember reference.
 * MemberBaseEntity is not a base of jxc_b_Member, so its two fields are declared again there.
 */
using System;

namespace Evsatra.Busi.Entity.MemberEntity
{
    /// <summary>
    /// Local member record. Members declared in ElralorMember come from that type; the ones named again here read and write it.
    /// </summary>
    public class jxc_b_Member : ElralorMember
    {
        public int ID { get; set; }
        //本地编码
        public new string Code { get { return base.Code; } set { base.Code = value; } }
        /// <summary>
        /// Forwards to base.Name, so no second copy of the name exists on this type.
        /// </summary>
        public new string Name { get { return base.Name; } set { base.Name = value; } }
        public string DoCode { get; set; }
        public bool Sex { get; set; }
        /// <summary>
        /// Non-nullable, so a member with no recorded birthday carries DateTime.MinValue.
        /// </summary>
        public DateTime Birthday { get; set; }
        public int CertificateType { get; set; }
        public string CertificateNo { get; set; }
        public string Address { get; set; }
        public new string MobileNo { get { return base.MobileNo; } set { base.MobileNo = value; } }
        public string Pic { get; set; }
        public string Area { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string Occupation { get; set; }
        public string EconomicIncome { get; set; }
        public string Marriage { get; set; }
        public string Education { get; set; }
        public string WorkPlace { get; set; }
        public string Nation { get; set; }
        public string BloodType { get; set; }
        public string PhysiologicalCycle { get; set; }
        public string Email { get; set; }
        public string QQ { get; set; }
        public string Remark { get; set; }
        public string CreCorpCode { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// Forwards to base.PhoneNo like MobileNo above; the two phone values stay separate
        /// properties.
        /// </summary>
        public new string PhoneNo { get { return base.PhoneNo; } set { base.PhoneNo = value; } }
        public string Operator { get; set; }
        public DateTime OperaTime { get; set; }
    }
    /// <summary>
    /// 会员基础信息表
    /// </summary>
    public class MemberBaseEntity
    {
        /// <summary>
        /// The same pair is repeated on jxc_b_Member because that class does not inherit from this
        /// one.
        /// </summary>
        public string Operator { get; set; }
        public DateTime OperaTime { get; set; }
    }
}
