using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 获取深圳医保基本信息参数类
    /// </summary>
    public class SzybSpParam
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int pageno { get; set; }
        /// <summary>
        /// 交易代码-桂林（查询标志(0:本地,1:全国)）
        /// </summary>
        public string aae396 { get; set; } = "";
    }

    /// <summary>
    /// 获取深圳医保基本信息Back
    /// </summary>
    public class SzybSpBack
    {
        public string endpage { get; set; } = "";
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageno { get; set; }
        /// <summary>
        /// 当前页记录数
        /// </summary>
        public int currentpagesize { get; set; }
        /// <summary>
        /// 交易总数
        /// </summary>
        public int totalsize { get; set; }
        /// <summary>
        /// 总页码
        /// </summary>
        public int totalpagecount { get; set; }
        /// <summary>
        /// 返回列表
        /// </summary>
        public List<SzybSpBackList> outputlist { get; set; }

    }

    /// <summary>
    /// 获取深圳医保基本信息返回列表
    /// </summary>
    public class SzybSpBackList
    {
        /// <summary>
        /// 婴儿标志（0:成人1：婴幼儿）
        /// </summary>
        public int? bkm080 { get; set; }
        /// <summary>
        /// 监管级别
        /// </summary>
        public int? bkm081 { get; set; }
        /// <summary>
        /// 国家局备案包装材料类别代码
        /// </summary>
        public int? bkm082 { get; set; }
        /// <summary>
        /// 大包装与小包装转换系数
        /// </summary>
        public decimal? bkm083 { get; set; }
        /// <summary>
        /// 短缺目录
        /// </summary>
        public decimal? bkm095 { get; set; }
        /// <summary>
        /// 渗透浓度比
        /// </summary>
        public decimal? aka068 { get; set; }
        /// <summary>
        /// 医保医用明细项目代码
        /// </summary>
        public string akc222 { get; set; } = "";
        /// <summary>
        /// 医用收费项目等级
        /// </summary>
        public string ake001 { get; set; } = "";
        /// <summary>
        /// 医保医用明细项目名称
        /// </summary>
        public string ake002 { get; set; } = "";
        /// <summary>
        /// 医用明细统一商品编码
        /// </summary>
        public string ake003 { get; set; } = "";
        /// <summary>
        /// 唯一标识码
        /// </summary>
        public string bke111 { get; set; } = "";
        /// <summary>
        /// 药品剂型代码
        /// </summary>
        public string aka061 { get; set; } = "";
        /// <summary>
        /// 物理性状代码
        /// </summary>
        public string bkm017 { get; set; } = "";
        /// <summary>
        /// 药品类型代码
        /// </summary>
        public string aka062 { get; set; } = "";
        /// <summary>
        /// 药品生产企业属地代码
        /// </summary>
        public string bkm030 { get; set; } = "";
        /// <summary>
        /// 生产企业国内所在地区代码
        /// </summary>
        public string ckm097 { get; set; } = "";
        /// <summary>
        /// 企业性质代码
        /// </summary>
        public string ckm098 { get; set; } = "";
        /// <summary>
        /// 医药机构收费类别代码
        /// </summary>
        public string aka020 { get; set; } = "";
        /// <summary>
        /// 药品分类代码
        /// </summary>
        public string aka111 { get; set; } = "";
        /// <summary>
        /// 处方类别代码
        /// </summary>
        public string aka036 { get; set; } = "";
        /// <summary>
        /// 单包装销售级别代码
        /// </summary>
        public string ckm099 { get; set; } = "";
        /// <summary>
        /// 每片（支）含量译码
        /// </summary>
        public string bkm100 { get; set; } = "";
        /// <summary>
        /// 最小制剂单位代码
        /// </summary>
        public string bkm101 { get; set; } = "";
        /// <summary>
        /// 药品毒（剧）麻精等专项用药代码
        /// </summary>
        public string bkm102 { get; set; } = "";
        /// <summary>
        /// 不适宜医疗服务状态
        /// </summary>
        public string ckm107 { get; set; } = "";
        /// <summary>
        /// 医保医用明细项目英文名称
        /// </summary>
        public string bkm007 { get; set; } = "";
        /// <summary>
        /// 药品通用名英文名称
        /// </summary>
        public string bkm008 { get; set; } = "";
        /// <summary>
        /// 药品化学名称
        /// </summary>
        public string bkm009 { get; set; } = "";
        /// <summary>
        /// 药品通用名代码
        /// </summary>
        public string bka053 { get; set; } = "";
        /// <summary>
        /// 标准商品分类代码
        /// </summary>
        public string aka074 { get; set; } = "";
        /// <summary>
        /// 药品制剂类型代码
        /// </summary>
        public string aka067 { get; set; } = "";
        /// <summary>
        /// 药品术语集分类
        /// </summary>
        public string bka640 { get; set; } = "";
        /// <summary>
        /// 药品商品名
        /// </summary>
        public string aka070 { get; set; } = "";
        /// <summary>
        /// 医药机构制剂标志
        /// </summary>
        public string aka065 { get; set; } = "";
        /// <summary>
        /// OTC标识代码
        /// </summary>
        public string bkm032 { get; set; } = "";
        /// <summary>
        /// 医药机构等级代码
        /// </summary>
        public string aka031 { get; set; } = "";
        /// <summary>
        /// 药品转换系数
        /// </summary>
        public string bkm054 { get; set; } = "";
        /// <summary>
        /// 药品发药剂量单位代码
        /// </summary>
        public string akb020 { get; set; } = "";
        /// <summary>
        /// 成份特殊情况
        /// </summary>
        public string aka064 { get; set; } = "";
        /// <summary>
        /// 记账范围代码
        /// </summary>
        public string aka022 { get; set; } = "";
        /// <summary>
        /// 药dfda代码
        /// </summary>
        public string bkm033 { get; set; } = "";
        /// <summary>
        /// 药fda代码
        /// </summary>
        public string bkm034 { get; set; } = "";
        /// <summary>
        /// 药fda名称
        /// </summary>
        public string bkm035 { get; set; } = "";
        /// <summary>
        /// 药开外编码
        /// </summary>
        public string bkm036 { get; set; } = "";
        /// <summary>
        /// 药转基因产品
        /// </summary>
        public string bkm037 { get; set; } = "";
        /// <summary>
        /// 药组成说明
        /// </summary>
        public string bkm038 { get; set; } = "";
        /// <summary>
        /// 药英文商品名称
        /// </summary>
        public string bkm039 { get; set; } = "";
        /// <summary>
        /// 药商品名首拼音码
        /// </summary>
        public string bkm040 { get; set; } = "";
        /// <summary>
        /// 药普药品种
        /// </summary>
        public string bkm041 { get; set; } = "";
        /// <summary>
        /// 药包装材料1
        /// </summary>
        public string bkm042 { get; set; } = "";
        /// <summary>
        /// 药包装材料2
        /// </summary>
        public string bkm043 { get; set; } = "";
        /// <summary>
        /// 药包装材料3
        /// </summary>
        public string bkm044 { get; set; } = "";
        /// <summary>
        /// 药毒剧麻精专项用药
        /// </summary>
        public string bkm045 { get; set; } = "";
        /// <summary>
        /// 药created by
        /// </summary>
        public string bkm046 { get; set; } = "";
        /// <summary>
        /// 药cradted time
        /// </summary>
        public string bkm047 { get; set; } = "";
        /// <summary>
        /// 药last updated by
        /// </summary>
        public string bkm048 { get; set; } = "";
        /// <summary>
        /// 药last update date
        /// </summary>
        public string bkm049 { get; set; } = "";
        /// <summary>
        /// 厂家代码
        /// </summary>
        public string ama011 { get; set; } = "";
        /// <summary>
        /// 药品注册证证号
        /// </summary>
        public string bma030 { get; set; } = "";
        /// <summary>
        /// 药品批准文号
        /// </summary>
        public string bma031 { get; set; } = "";
        /// <summary>
        /// 零售价格
        /// </summary>
        public string ala011 { get; set; } = "";
        /// <summary>
        /// 药人民币价格
        /// </summary>
        public string bla050 { get; set; } = "";
        /// <summary>
        /// 药美元价格
        /// </summary>
        public string bla051 { get; set; } = "";
        /// <summary>
        /// 药日元价格
        /// </summary>
        public string bla052 { get; set; } = "";
        /// <summary>
        /// 药卢布价格
        /// </summary>
        public string bla053 { get; set; } = "";
        /// <summary>
        /// 药欧元价格
        /// </summary>
        public string bla054 { get; set; } = "";
        /// <summary>
        /// 追溯属性
        /// </summary>
        public string ckm104 { get; set; } = "";
        /// <summary>
        /// 追溯医保代码
        /// </summary>
        public string ckm105 { get; set; } = "";
        /// <summary>
        /// 追溯监管码类型
        /// </summary>
        public string ckm106 { get; set; } = "";
        /// <summary>
        /// 药进口药品渠道
        /// </summary>
        public string bkm090 { get; set; } = "";
        /// <summary>
        /// 计量比较特殊时提示
        /// </summary>
        public string ckm102 { get; set; } = "";
        /// <summary>
        /// 交易代码-桂林
        /// </summary>
        public string aae396 { get; set; } = "";
        /// <summary>
        /// 生效标志
        /// </summary>
        public string aae013 { get; set; } = "";
        /// <summary>
        /// 医保目录上传机构唯一编码
        /// </summary>
        public string cke900 { get; set; } = "";
        /// <summary>
        /// 国家基药标志
        /// </summary>
        public string cke901 { get; set; } = "";
        /// <summary>
        /// 市发改价格单位
        /// </summary>
        public string cke902 { get; set; } = "";
        /// <summary>
        /// 厂家代码
        /// </summary>
        public string cke903 { get; set; } = "";
        /// <summary>
        /// 厂家名称
        /// </summary>
        public string cke904 { get; set; } = "";
    }

    /// <summary>医保药品目录上传记录
    /// 医保药品目录上传记录
    /// </summary>
    public class SzybSpRecordList
    {
        /// <summary>医用收费项目等级
        /// </summary>
        public string ake001 { get; set; }
        /// <summary>物理性状代码
        /// </summary>		
        public string bkm017 { get; set; }
        /// <summary>本位码编码
        /// </summary>		
        public string ake005 { get; set; }
        /// <summary>本位码名称
        /// </summary>		
        public string ake006 { get; set; }
        /// <summary>标准商品分类代码
        /// </summary>		
        public string aka074 { get; set; }
        /// <summary>药品分类代码
        /// </summary>		
        public string aka070 { get; set; }
        /// <summary>药品制剂类型代码
        /// </summary>		
        public string aka067 { get; set; }
        /// <summary>药品通用名代码
        /// </summary>		
        public string bka053 { get; set; }
        /// <summary>成份特殊情况
        /// </summary>		
        public string aka064 { get; set; }
        /// <summary>医保目录上传机构唯一编码
        /// </summary>		
        public string bka505 { get; set; }
        /// <summary>国家基药标志
        /// </summary>		
        public string bka506 { get; set; }
        /// <summary>生效标志(1:有效0:无效2:需要变更)
        /// </summary>		
        public string aae030 { get; set; }
        /// <summary>生效标志
        /// </summary>		
        public string aae013 { get; set; }
    }

    /// <summary>医保药品目录上传记录
    /// 医保药品目录上传记录
    /// </summary>
    public class SzybSpRecordParam
    {
        /// <summary>交易数量
        /// </summary>		
        public int listsize { get; set; }
        /// <summary>医保药品目录上传记录
        /// </summary>
        public List<SzybSpRecordList> inputlist { get; set; }
    }

    /// <summary>药品价格备案返回
    /// 查询医疗机构药品返回
    /// </summary>
    public class SzybSpRecordOutput
    {
        /// <summary>医保药品目录上传记录
        /// </summary>
        public List<SzybSpRecordBack> outputlist { get; set; }
    }

    /// <summary>药品价格备案回馈报文
    /// 药品价格备案回馈报文
    /// </summary>
    public class SzybSpRecordBack
    {
        /// <summary>医保目录上传机构唯一编码
        /// </summary>
        public string ake005 { get; set; } 

        /// <summary>交易时间
        /// </summary>
        public string baz700 { get; set; }

        /// <summary>医保目录上传机构唯一编码
        /// </summary>		
        public string bce574 { get; set; }


    }

}
