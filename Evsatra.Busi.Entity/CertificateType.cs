namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 证件类型（IDType 的取值）
    /// </summary>
    public enum CertificateType
    {
        ResidencIentity = 1,// 身份证
        Passport = 2,// 护照
        OfficerCard = 3,// 军官证
        HealthInsuranceCard = 4,// 医保卡
        InoculationCard = 5,// 接种卡
        StudentCard = 6,// 学生证
        Others = 9// 其它
    }
}
