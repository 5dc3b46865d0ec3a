using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 医师备案登记列表
    /// </summary>
    public class SzybYsRegister
    {
        /// <summary>交易数量
        /// </summary>		
        public int listsize { get; set; }
        /// <summary>
        /// 医师备案登记列表
        /// </summary>
        public List<SzybYsRegisterList> inputlist { get; set; }
    }
    /// <summary>
    /// 医师备案登记
    /// </summary>
    public class SzybYsRegisterList
    {
        /// <summary>人员姓名
        /// </summary>
		public string aac003 { get; set; } = "";
        /// <summary>备案级别(1：二级医师、2：三级医师)
        /// </summary>
		
		public string bka633 { get; set; } = "";
        /// <summary>证件号码
        /// </summary>
		
		public string aac004 { get; set; } = "";
        /// <summary>性别代码
        /// </summary>
		
		public string aac058 { get; set; } = "";
        /// <summary>个人身份证号码
        /// </summary>
		
		public string aac147 { get; set; } = "";
        /// <summary>备案所在定点医药机构编号
        /// </summary>
		
		public string aae005 { get; set; } = "";
        /// <summary>备案科室编码
        /// </summary>
		
		public string bkc322 { get; set; } = "";
        /// <summary>姓名
        /// </summary>
		
		public string aac005 { get; set; } = "";
        /// <summary>原始工种(医生职称)
        /// </summary>
		
		public string aac006 { get; set; } = "";
        /// <summary>执业级别
        /// </summary>
		
		public string aac007 { get; set; } = "";
        /// <summary>教育程度
        /// </summary>
		
		public string aac011 { get; set; } = "";
        /// <summary>经执业地点
        /// </summary>
		
		public string aac183 { get; set; } = "";
        /// <summary>备案经办人
        /// </summary>
		
		public string bkc323 { get; set; } = "";
        /// <summary>备案经办时间
        /// </summary>
		
		public string bke955 { get; set; } = "";
        /// <summary>发证日期
        /// </summary>
		
		public string akc055 { get; set; } = "";
        /// <summary>人员财务核算类别
        /// </summary>
		
		public string bcc950 { get; set; } = "";
        /// <summary>经备案流程管理类别
        /// </summary>
		
		public string bcc955 { get; set; } = "";
        /// <summary>处方权标志
        /// </summary>
		
		public string bka503 { get; set; } = "";
        /// <summary>行政职务代码
        /// </summary>
		
		public string bkc324 { get; set; } = "";
        /// <summary>责任医生签字图片路径
        /// </summary>
		
		public string bkc326 { get; set; } = "";
        /// <summary>医保费可做处方登记标志
        /// </summary>
		
		public string bkc328 { get; set; } = "";
        /// <summary>专长
        /// </summary>
		
		public string bkc329 { get; set; } = "";
        /// <summary>备案状态
        /// </summary>
		
		public string bke801 { get; set; } = "";
        /// <summary>统筹区域结算编号
        /// </summary>
		
		public string bkc330 { get; set; } = "";
        /// <summary>门特处方权
        /// </summary>
		
		public string bkc332 { get; set; } = "";
        /// <summary>停用时间
        /// </summary>
		
		public string bkc333 { get; set; } = "";
        /// <summary>市级统筹医师编码
        /// </summary>
		
		public string bkc334 { get; set; } = "";
        /// <summary>自动转小病处方权
        /// </summary>
		
		public string bkc335 { get; set; } = "";
        /// <summary>科室信息表主键
        /// </summary>
		
		public string akf001 { get; set; } = "";
        /// <summary>专业人员职称
        /// </summary>
		
		public string acc501 { get; set; } = "";
        /// <summary>个体医师受聘单位名称
        /// </summary>
		
		public string ahc451 { get; set; } = "";
        /// <summary>医药机构律师值班科别标志
        /// </summary>
		
		public string aaf009 { get; set; } = "";
        /// <summary>人员ID
        /// </summary>
		
		public string bkc321 { get; set; } = "";
        /// <summary>执业编号
        /// </summary>
		
		public string ckc302 { get; set; } = "";
        /// <summary>备案经办人ID
        /// </summary>
		
		public string bkc325 { get; set; } = "";
        /// <summary>职务
        /// </summary>
		
		public string ckc304 { get; set; } = "";
        /// <summary>生效标志
        /// </summary>
		
		public string aae030 { get; set; } = "";
    }

    /// <summary>
    /// 医师备案登记返回
    /// </summary>
    
    public class SzybYsRegisterBack
    {
        /// <summary>输出的记录数
        /// </summary>	
        public int outlistsize { get; set; }
        /// <summary>医保药品目录上传记录
        /// </summary>
        public List<SzybYsRegisterBackList> outputlist { get; set; }
    }
    /// <summary>
    /// 医师备案回馈
    /// </summary>
    public class SzybYsRegisterBackList
    {
        /// <summary>人员ID
        /// </summary>
		
		public string bkc320 { get; set; } = "";
        /// <summary>人员姓名
        /// </summary>
		
		public string aac003 { get; set; } = "";
        /// <summary>备案级别(1：二级医师、2：三级医师)
        /// </summary>
		
		public string bka633 { get; set; } = "";
        /// <summary>专业人员职称
        /// </summary>
		
		public string acc501 { get; set; } = "";
        /// <summary>性别代码
        /// </summary>
		
		public string aac058 { get; set; } = "";
        /// <summary>个人身份证号码
        /// </summary>
		
		public string aac147 { get; set; } = "";
        /// <summary>交易时间
        /// </summary>
		public string baz700 { get; set; } = "";
        /// <summary>备案状态
        /// </summary>
		
		public string bce574 { get; set; } = "";
    }



    /// <summary>
    /// 医师状态变更
    /// </summary>
    public class SzybYsStatusChange
    {
        /// <summary>交易数量
        /// </summary>	
        public int listsize { get; set; }
        /// <summary>
        /// 医保药品目录上传记录
        /// </summary>
        public List<SzybYsStatusChangeList> inputlist { get; set; }

    }
     /// <summary>
     /// 医师状态变更
     /// </summary>
    public class SzybYsStatusChangeList
    {
        /// <summary>人员ID
        /// </summary>
		
		public string bkc320 { get; set; } = "";
        /// <summary>市级统筹医师编码
        /// </summary>
		
		public string bke155 { get; set; } = "";
    }

    /// <summary>
    /// 医师状态变更回馈
    /// </summary>
    public class SzybYsStatusChangeBack
    {
        /// <summary>输出记录数
        /// </summary>
        public string outlistsize { get; set; }
        /// <summary>医保药品目录上传记录
        /// </summary>
        public List<SzybYsChangeBackList> outputlist { get; set; }
    }
    /// <summary>
    /// 医师状态变更回馈列表
    /// </summary>
    public class SzybYsChangeBackList
    {
        /// <summary>人员ID
        /// </summary>
		
		public string bkc320 { get; set; } = "";
        /// <summary>交易时间
        /// </summary>
		
		public string baz700 { get; set; } = "";
        /// <summary>备案状态
        /// </summary>
		
		public string bce574 { get; set; } = "";
    }

    /// <summary>
    /// 医师信息变更
    /// </summary>
    public class SzybYsInfoChange
    {
        /// <summary>交易数量
        /// </summary>	
        public int listsize { get; set; }
        /// <summary>
        /// 医保药品目录上传记录
        /// </summary>
        public List<SzybYsInfoChangeList> inputlist { get; set; }
    }
    /// <summary>
    /// 医保药品目录上传记录
    /// </summary>
    public class SzybYsInfoChangeList: SzybYsRegisterList
    {
        /// <summary>人员ID
        /// </summary>
		
		public string bkc320 { get; set; } = "";
        /// <summary>变更操作人
        /// </summary>
		
		public string aae031 { get; set; } = "";
    }

    /// <summary>
    /// 医师信息修改回馈
    /// </summary>
    public class SzybYsInfoChangeBack
    {
        /// <summary>输出记录数
        /// </summary>
        public string outlistsize { get; set; }
        /// <summary>医保药品目录上传记录
        /// </summary>
        public List<SzybYsChangeBackList> outputlist { get; set; }
    }

}
