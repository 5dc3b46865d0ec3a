/*
 * Serializable configuration record for one organisation's link to the purchasing platform. It
 * holds identity fields (Id, zjm, OrgName, RegCode, the platform and counterpart organisation
 * IDs), API credentials and endpoint, the local database type and connection string, and login and
 * audit stamps. It also holds flags for supplier status, supplier approval and configuration
 * category. All members are auto-properties with no validation, and every value-type field is
 * nullable, so an unset column arrives as null rather than zero. Readers must test HasValue before
 * using EntryType, Status, IsSupplier, IsApprove, ConfigType or the date fields.
 */
using System;
namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    /// <summary>
    /// T_SysConfigInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class T_SysConfigInfo
    {
        /// <summary>
        /// The constructor does nothing, so every string starts null and every nullable number or
        /// date starts without a value. No defaults are filled here: code that needs a missing
        /// Status or IsSupplier to mean off must treat null that way itself. The parameterless
        /// constructor also lets serializers and mappers create instances before setting
        /// properties.
        /// </summary>
        public T_SysConfigInfo()
        { }
        #region Model

        /// <summary>
        /// 主键
        /// </summary>        
        public string Id { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>        
        public string zjm { get; set; }

        /// <summary>
        /// 名称
        /// </summary>        
        public string OrgName { get; set; }

        /// <summary>
        /// APPKey
        /// </summary>        
        public string AppKey { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>        
        public string Millisecond { get; set; }

        /// <summary>
        /// APPSert
        /// </summary>        
        public string AppSert { get; set; }

        /// <summary>
        /// 账套类型
        /// </summary>        
        public int? EntryType {get;set;}

        /// <summary>
        /// EntryKey
        /// </summary>        
        public string EntryKey { get; set; }

        /// <summary>
        /// 最后登录时间
        /// </summary>        
        public DateTime? LastLoginTime {get;set;}

        /// <summary>
        /// IP地址
        /// </summary>        
        public string IPAddress { get; set; }



        /// <summary>
        /// 数据库类型
        /// </summary>        
        public string DbType { get; set; }

        /// <summary>
        /// 连接字符串
        /// </summary>        
        public string DbConnecString { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>        
        public string CreateId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>        
        public string CreateMan { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>        
        public DateTime? CreateDate {get;set;}

        /// <summary>
        /// 修改人ID
        /// </summary>        
        public string UpdateManId { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>        
        public string UpdateMan { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>        
        public DateTime? UpdateDate {get;set;}

        /// <summary>
        /// STATUS
        /// </summary>        
        public int? Status {get;set;}

        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>        
        public string Version { get; set; }

        /// <summary>
        /// API地址
        /// </summary>        
        public string ApiUrl { get; set; }

        /// <summary>
        /// 企业地址
        /// </summary>        
        public string Address { get; set; }

        /// <summary>
        /// 写权限地址
        /// </summary>        
        public string XqAddress { get; set; }

        /// <summary>
        /// 是否供应商
        /// </summary>        
        public int?  IsSupplier {get;set;}

        /// <summary>
        /// 经营范围
        /// </summary>        
        public string BusinessScope { get; set; }

        /// <summary>
        /// 是否审核供应商
        /// </summary>        
        public int? IsApprove {get;set;}

        /// <summary>
        /// 配置类别
        /// </summary>        
        public int? ConfigType {get;set;}

        /// <summary>
        /// 药购平台机构ID
        /// </summary>        
        public string ZALSARELOrgId { get; set; }

        /// <summary>
        /// 注册码
        /// </summary>        
        public string RegCode { get; set; }

        /// <summary>
        /// 对接方机构ID
        /// </summary>        
        public string DranenixCusId { get; set; }
        #endregion Model

    }
}
