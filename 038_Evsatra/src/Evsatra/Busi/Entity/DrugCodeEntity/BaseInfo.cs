/*
 * Plain data holders for drug code records: BaseInfo keeps each field as a public string, and
 * Baseinfos holds its list in a field typed object.
 */
namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    public class BaseInfo
    {
        //产品代码,通用名,规格,剂型,转换系数,注册号,药品类型,生产企业名称,物理包装名称
        public string approvalNo; //批准文号
        //自查新增信息
        // 20160903追加新增药品编码状态
        public string codeStatus;//药品编码状态
        public string packageSpec; //包装规格
        public string physicName; //药品名称
        public string physicType; //医保药品分类:非医保:0,甲类:1,乙类:2
        /// <summary>
        /// Kept as a string, so parse it before arithmetic.
        /// </summary>
        public string pkgRatio; //药品转换系数
        public string prepnSpec; //药品规格
        public string produceEntName; //生产厂家
        public string productCode; //产品代码
        public string subTypeNo;//药品子分类
        /// <summary>
        /// Typed object, so nothing here fixes its shape.
        /// </summary>
        public object proInfos;
    }

    public class Baseinfos
    {
        public object baseInfoList;
    }
}
