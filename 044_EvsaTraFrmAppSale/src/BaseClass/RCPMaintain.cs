using System;
using System.Collections.Concurrent;
using Evsatra.Frm.AppSale.BaseClass.Entity;
namespace Evsatra.Frm.AppSale.BaseClass {
   /// <summary>
   /// One prescription drug line. It repeats the prescription number and patient name next to the
   /// drug, batch, dates and amounts. Every field except BatchNoNew is nullable or a reference, so
   /// null means not filled in. TotalAmt is stored as given and nothing here derives it from
   /// Quantity and Price, so callers keep the three consistent.
   /// </summary>
   public class RcpList {
        public RcpList() {
            // New lines start enabled, so IsUse ends up null or false only when a caller sets it
            // that way.
            IsUse = true;
        }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 处方单号
        /// </summary>
        public string RcpNo { get; set; }
        /// <summary>
        /// 制方时间
        /// </summary>
        public DateTime? MakeRcpTime { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string Client { get; set; }

        /// <summary>
        /// 药品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 药品名称
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 药品规格
        /// </summary>
        public string GoodStdCode { get; set; }
        /// <summary>
        /// 药品类型
        /// </summary>
        public string GoodType { get; set; }
        /// <summary>
        /// 药品批次
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 使用类型及说明
        /// </summary>
        public string DoesType { get; set; }
        /// <summary>
        /// 国家编码
        /// </summary>
        public string GbCode { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal? Integral { get; set; }
        /// <summary>
        /// 转换系数
        /// </summary>
        public int? RetailRate { get; set; }
        /// <summary>
        /// 最小单位能
        /// </summary>
        public string MinUnit { get; set; }
        /// <summary>
        /// 最小单位数量
        /// </summary>
        public int? MinUnitCount { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        public DateTime? UsefulDate { get; set; }
        /// <summary>
        /// /是否按零售计算
        /// </summary>
        public bool? IsRetailUnit { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal? TotalAmt { get; set; }
        /// <summary>
        /// 用法
        /// </summary>
        public string Usage { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsUse { get; set; }
        /// <summary>
        /// 批号码转截取html掉字符
        /// </summary>
        public string BatchNoNew {
            // Recomputed from BatchNo on every read and never stored. To change this value, change
            // BatchNo. A null BatchNo is passed straight to the helper.
            get {
                return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo);
            }

        }
    }

   /// <summary>
   /// Prescription header, matched to its lines by RcpNo. The empty constructor leaves every field
   /// null, so readers must handle null for numbers, dates and flags alike. State holds the integer
   /// codes listed on it. ChkState is a nullable bool and can hold only true, false or null.
   /// </summary>
   public class RcpMain {
        public RcpMain() {

        }
        /// <summary>
        /// 处方单号
        /// </summary>
        public string RcpNo { get; set; }

        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string RegCode { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string RegName { get; set; }
        /// <summary>
        /// 就诊号
        /// </summary>
        public string NotepaperNo { get; set; }
        /// <summary>
        /// 医院
        /// </summary>
        public string Hospital { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public int? DeptID { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 就移序号（第几次病历）
        /// </summary>
        public int? Times { get; set; }
        /// <summary>
        /// 患者备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 医生ID
        /// </summary>
        public int? DoctId { get; set; }
        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctName { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int? MemberId { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string Client { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public bool? ClientSex { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public decimal? ClientAge { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public int? IDType { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string ClientCard { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ClientTel { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string ClientAddr { get; set; }
        /// <summary>
        /// 过敏史（0:过敏史，1无过敏史）
        /// </summary>
        public bool? IsClientHasAllergy { get; set; }
        /// <summary>
        /// 过敏史
        /// </summary>
        public string ClientAllergy { get; set; }
        /// <summary>
        /// 临床症状
        /// </summary>
        public string ClientClinical { get; set; }
        /// <summary>
        /// 诊断结果
        /// </summary>
        public string Diagnosis { get; set; }
        /// <summary>
        /// 医生签名
        /// </summary>
        public string DocDevice { get; set; }
        /// <summary>
        /// 处方状态：用药追踪—留用0，作废-1，执行-2(默认1)已配药（已锁定）,
        /// 已退回5（未锁定），已执行3, 已毕1，执行中20，异常2，异常-4
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// 制方时间
        /// </summary>
        public DateTime? MakeRcpTime { get; set; }
        /// <summary>
        /// 审方时间
        /// </summary>
        public DateTime? DocAuditTime { get; set; }
        /// <summary>
        /// 取药时间
        /// </summary>
        public DateTime? PickTime { get; set; }
        /// <summary>
        /// 销售员Id
        /// </summary>
        public int? SellerId { get; set; }
        /// <summary>
        /// 销售员名称
        /// </summary>
        public string SellerName { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? TotalAmt { get; set; }
        /// <summary>
        /// 社保支付
        /// </summary>
        public decimal? SBPayAmt { get; set; }
        /// <summary>
        /// 自费支付
        /// </summary>
        public decimal? PerPayAmt { get; set; }
        /// <summary>
        /// 银行卡支付
        /// </summary>
        public decimal? CardPayAmt { get; set; }
        /// <summary>
        /// 银行卡类型
        /// </summary>
        public string CardType { get; set; }
        /// <summary>
        /// 银行卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 核单(0,没核,不不任改改,1,已审未单据号,2已经审核)
        /// </summary>
        public bool? ChkState { get; set; }
        /// <summary>
        /// 制方人Id
        /// </summary>
        public int? MakeRcpID { get; set; }
        /// <summary>
        /// 制方人
        /// </summary>
        public string MakeRcpMan { get; set; }

    }

    //处方信息
    public class RCPMsg
    {
        /// <summary>
        /// ID is a non-nullable int and reads 0 until assigned, unlike the string ID of RcpList.
        /// Qty is decimal here while RcpList.Quantity is int?, so moving a quantity from here to
        /// there needs an explicit conversion that drops any fraction.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// GoodCode, GoodName and the other strings have no checks and may be null.
        /// </summary>
        public string GoodCode { get; set; }
        public string GoodName { get; set; }

        public string DoCode { get; set; }
        //规格
        public string Style { get; set; }
        //用药方法
        public string  Direction{ get; set; }
        //分类
        public string 分类 { get; set; }
        //数量
        public decimal Qty { get; set; }
        //转入单位
        public string Unit { get; set; }

        public string DrugWay { get; set; }
    }
}
