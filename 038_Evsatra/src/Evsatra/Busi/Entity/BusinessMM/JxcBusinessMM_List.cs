namespace Evsatra.Busi.Entity.BusinessMM
{
    using System;
    using Evsatra.Base.Utility;

    /// <summary>
    /// Header of a batch promotion shown in lists; the two display properties are computed on each
    /// read.
    /// </summary>
    public class JXC_BusinessMM_BPMain
    {
        public long ActivityID { get; set; }
        /// <summary>
        /// 批次活动名称
        /// </summary>
        public string ActivityName { get; set; }
        /// <summary>
        /// 用户类型，0全部 10会员 20非会员
        /// </summary>
        public short UserType { get; set; }

        /// <summary>
        /// Read-only and recomputed from UserType, so a serializer writes it out but cannot set it
        /// back.
        /// </summary>
        public string UserTypeStr => this.GetUserTypeStr();
        /// <summary>
        /// 获取用户类型字符串
        /// </summary>
        /// <returns></returns>
        public string GetUserTypeStr()
        {
            string result = string.Empty;
            // Only 0, 10 and 20 are mapped; any other UserType gives an empty string, not an
            // error.
            switch (this.UserType)
            {
                case 0:
                    result = "全部";
                    break;
                case 20:
                    result = "非会员";
                    break;
                case 10:
                    result = "会员";
                    break;
            }

            return result;
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Display text only; IsEnabled remains the stored value.
        /// </summary>
        public string IsEnabledStr => this.IsEnabled ? "启用" : "禁用";

        /// <summary>
        /// 词活动的说明备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 周 用逗号分割
        /// </summary>
        public string WeekDays { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public string MonthDays { get; set; }

        /// <summary>
        /// 批次活动开始时间
        /// </summary>
        public DateTime SDate { get; set; }

        /// <summary>
        /// 批次活动结束时间
        /// </summary>
        public DateTime EDate { get; set; }

        /// <summary>
        /// 每天其实时间
        /// </summary>
        public string STime { get; set; }

        /// <summary>
        /// 每天结束时间
        /// </summary>
        public string ETime { get; set; }

        //--------------------------------------公共项

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateUserID { get; set; }

        /// 更新人
        public int UpdateUserID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserName { get; set; }

    }

    /// <summary>
    /// One goods row of a batch promotion, joined to its header by ActivityID.
    /// </summary>
    public class jxc_good_bargainprice_list
    {
        /// <summary>
        /// 对应的子ID
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 批量定价检索单号 jxc_good_bargainprice_main主表id
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        ///批次活动ID
        /// </summary>
        public long ActivityID { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string goodcode { get; set; }

        /// <summary>
        /// 品名
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// 我们自己的批次号) 批次唯一编码
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 商品唯一编码
        /// </summary>
        public string DoCode { get; set; }

        /// <summary>
        /// 销售价
        /// </summary>
        public decimal? SalePrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal? MemberPrice { get; set; }

        /// <summary>
        /// 批次活动价
        /// </summary>
        public decimal? BatchActivityPrice { get; set; }

        /// <summary>
        /// 厂家
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType { get; set; }

        /// <summary>
        /// 用户类型，0全部 10会员 20非会员
        /// </summary>
        public short UserType { get; set; }

        public string UserTypeStr => this.GetUserTypeStr();
        /// <summary>
        /// 获取用户类型字符串
        /// </summary>
        /// <returns></returns>
        public string GetUserTypeStr()
        {
            string result = string.Empty;
            // This switch is a copy of the one in JXC_BusinessMM_BPMain; change both together if
            // user types are added.
            switch (this.UserType)
            {
                case 0:
                    result = "全部";
                    break;
                case 20:
                    result = "非会员";
                    break;
                case 10:
                    result = "会员";
                    break;
            }

            return result;
        }

        /// <summary>
        /// 限购数量
        /// </summary>
        public int? MaxQty { get; set; }

        /// <summary>
        /// 商品库存数量
        /// </summary>
        public int? StkQty { get; set; }

        /// <summary>
        /// 单笔购买数量限制 =0 不限制
        /// </summary>
        public int? MaxBuyQty { get; set; }

        /// <summary>
        /// 是否限制每天的购买量 默认0
        /// </summary>
        public bool IsLimitDayBuy { get; set; }

        /// <summary>
        /// 每天购买量
        /// </summary>
        public int? LimitDayBuy { get; set; }

        /// <summary>
        /// 是否限制每单购买数量 =0不限制
        /// </summary>
        public bool IsLimitOrderBuy { get; set; }
        /// <summary>
        /// 限定每单总购买数量
        /// </summary>
        public int? LimitOrderQtyBuy { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }
        public string IsEnabledStr => this.IsEnabled ? "启用" : "禁用";

        /// <summary>
        /// 周 用逗号分割
        /// </summary>
        public string WeekDays { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public string MonthDays { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime UsefulDate { get; set; }

        /// <summary>
        /// 批次活动开始时间
        /// </summary>
        public DateTime SDate { get; set; }

        /// <summary>
        /// 批次活动结束时间
        /// </summary>
        public DateTime EDate { get; set; }

        /// <summary>
        /// 每天其实时间
        /// </summary>
        public string STime { get; set; }
        /// <summary>
        /// 每天结束时间
        /// </summary>
        public string ETime { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Remark { get; set; }

        //--------------------------------------公共项

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateUserID { get; set; }

        /// 更新人
        public int UpdateUserID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserName { get; set; }

    }

    /// <summary>
    /// 按企业批量限价商品的主表
    /// </summary>
    public class jxc_good_bargainprice_main
    {
        /// <summary>
        /// 商品批量限价iD
        /// </summary>
        public long ActivityID { get; set; }

        /// <summary>
        /// 批次活动名称
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// 用户类型，0全部 10会员 20非会员
        /// </summary>
        public short UserType { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 词活动的说明备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 周 用逗号分割
        /// </summary>
        public string WeekDays { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public string MonthDays { get; set; }
 
        /// <summary>
        /// 批次活动开始时间
        /// </summary>
        public DateTime SDate { get; set; }

        /// <summary>
        /// 批次活动结束时间
        /// </summary>
        public DateTime EDate { get; set; }

        /// <summary>
        /// 每天其实时间
        /// </summary>
        public string STime { get; set; }
        /// <summary>
        /// 每天结束时间
        /// </summary>
        public string ETime { get; set; }

        //--------------------------------------公共项

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateUserID { get; set; }

        /// 更新人
        public int UpdateUserID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserName { get; set; }
    }
    /// <summary>
    /// 根据批号查询可用的批次的批次信息
    /// </summary>
    public class QueryGoodBatchList
    {
        /// <summary>
        /// BatchID is the row key; DoCode names the physical batch.
        /// </summary>
        public int BatchID { get; set; }

        /// <summary>
        /// 商品第一次入账时间
        /// </summary>
        public DateTime FirstCreateTime { get; set; }

        /// <summary>
        /// 商品通用名码
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 是否可拆零
        /// </summary>
        public bool IsCanRetail { get; set; }

        /// <summary>
        /// 零售进价
        /// </summary>
        public decimal? NewRetailPurcPrice { get; set; }

        /// <summary>
        /// 批发进价
        /// </summary>
        public decimal? NewPurcPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? SalePrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal? MemberPrice { get; set; }

        /// <summary>
        /// 商品唯一物理批次编码
        /// </summary>
        public string DoCode { get; set; }


        /// <summary>
        /// 检索单号
        /// </summary>
        private string _mtno;

        /// <summary>
        /// 商品编码
        /// </summary>
        private string _goodcode;

        /// <summary>
        /// 品名
        /// </summary>
        private string _goodname;

        /// <summary>
        /// 商品批号
        /// </summary>
        private string _batchno;

        /// <summary>
        /// 养护确认日期
        /// </summary>
        private DateTime _mtdate;

        /// <summary>
        /// 养护类型
        /// </summary>
        private int _mtstyle;
        /// <summary>
        /// 效期状态： 0：非临近效期 1：近效期 2：过效期
        /// /// </summary>
        private int _mtuseful;

        /// <summary>
        /// 规格
        /// </summary>
        private string _style;

        /// <summary>
        /// 剂型
        /// </summary>
        private string _dosetype;

        /// <summary>
        /// 厂家
        /// </summary>
        private string _factory;
        /// <summary>
        /// 养护确认后的库存数量
        /// </summary>
        private int _mtstkqty;

        /// <summary>
        /// 单位
        /// </summary>
        private string _unit;

        /// <summary>
        /// 养护确认后零售数量
        /// </summary>
        private int _mtretailstkqty;

        /// <summary>
        /// 零售单位
        /// </summary>
        private string _retailunit;
        /// <summary>
        /// 养护确认时的药品质量描述
        /// </summary>
        private string _quality;

        /// <summary>
        /// 养护确认处理意见
        /// </summary>
        private string _solution;
        /// <summary>
        /// 确认结果： 0：合格 1：不合格
        /// </summary>
        private string _result;

        /// <summary>
        /// 养护确认备注
        /// </summary>
        private string _remark;

        /// <summary>
        /// 该批次药品上一次的养护结果
        /// </summary>
        private DateTime _lastmtdate;

        /// <summary>
        /// 商品名
        /// </summary>
        private string _productname;

        /// <summary>
        /// 批准号
        /// </summary>
        private string _apvno;

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure { get; set; }

        /// <summary>
        /// 审核员
        /// </summary>
        public int? AuditorID { get; set; }

        /// <summary>
        /// 审核员
        /// </summary>
        public string AuditorName { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public int? MakerID { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? MakeTime { get; set; }

        /// <summary>
        /// 养护目标
        /// </summary>
        public string Target { get; set; }

        /// <summary>
        /// 养护要求
        /// </summary>
        public string Requirement { get; set; }

        /// <summary>
        /// 上市许可持有人
        /// </summary>
        public string OnMarketHolder { get; set; }

        /// <summary>
        /// 生产地址
        /// </summary>
        public string FactoryAddr { get; set; }
        /// <summary>
        /// 养护次数
        /// </summary>
        public int MtNumber { get; set; }

        /// <summary>
        /// 监管上报批准文号
        /// </summary>
        public string SBNo { get; set; }

        /// <summary>
        /// 各省市编码
        /// </summary>
        public string ProvinceSBNo { get; set; }

        /// <summary>
        /// 检索单号
        /// </summary>
        public string MTNo
        {
            set { _mtno = value; }
            get { return _mtno; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode
        {
            set { _goodcode = value; }
            get { return _goodcode; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
        }

        /// <summary>
        /// 商品批号（防止截取后的批次与其他商品批次相同，避免串货），后续使用BatchNo无需截取( 字符串截取最大长度：15位)
        /// </summary>
        public string BatchNoOld
        {
            set { _bacthNoOld = value; }
            get { return _bacthNoOld; }
        }
        private string _bacthNoOld;
        /// <summary>
        /// 商品批号（字符串截取至15位）
        /// </summary>
        public string BatchNo
        {
            // Same dual write as the transfer line: BatchNoOld gets the full value, BatchNo the
            // shortened one.
            set{
                _bacthNoOld = value;
                //避免超长数据丢失，截取15位进行保存，服务器保存需预留15位长度
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
            get { return _batchno; }
        }
        /// <summary>
        /// 养护日期
        /// </summary>
        public DateTime MTDate
        {
            set { _mtdate = value; }
            get { return _mtdate; }
        }
        /// <summary>
        /// 养护类型
        /// /// </summary>
        public int MTStyle
        {
            set { _mtstyle = value; }
            get { return _mtstyle; }
        }

        /// <summary>
        /// 养护类型文字
        /// /// </summary>
        public string MTStyleText
        {
            set { _MTStyleText = value; }
            // The getter ignores any stored text and rebuilds it from MTStyle each time, so the
            // setter has no lasting effect.
            get
            {
                //养护类型 1受控 2近效期 0普通
                switch (_mtstyle)
                {
                    case 1:
                        _MTStyleText = "重点养护";
                        break;
                    case 2:
                        _MTStyleText = "效期养护";
                        break;
                    // Every value other than 1 or 2, including negatives, reads as ordinary care.
                    default:
                        _MTStyleText = "普通养护";
                        break;
                }
                return _MTStyleText;
            }
        }
        private string _MTStyleText;
        /// <summary>
        /// 效期状态： 0：非临近效期 1：近效期 2：过效期
        /// /// </summary>
        public int MTUseful
        {
            set { _mtuseful = value; }
            get { return _mtuseful; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        /// <summary>
        /// 剂型
        /// /// </summary>
        public string DoseType
        {
            set { _dosetype = value; }
            get { return _dosetype; }
        }
        /// <summary>
        /// 厂家
        /// /// </summary>
        public string Factory
        {
            set { _factory = value; }
            get { return _factory; }
        }
        /// <summary>
        /// 生产日期
        /// /// </summary>
        public DateTime MftDate
        {
            set { _mftdate = value; }
            get { return _mftdate; }
        }
        /// <summary>
        /// 有效期至
        /// /// </summary>
        public DateTime UsefulDate
        {
            set { _usefuldate = value; }
            get { return _usefuldate; }
        }

        /// <summary>
        /// MftDate and UsefulDate default to the time of construction, so an unset batch looks
        /// neither expired nor dated long ago.
        /// </summary>
        private DateTime _mftdate = DateTime.Now;
        private DateTime _usefuldate = DateTime.Now;
        /// <summary>
        /// 养护确认后的库存数量
        /// /// </summary>
        public int MTStkQty
        {
            set { _mtstkqty = value; }
            get { return _mtstkqty; }
        }
        /// <summary>
        /// 单位
        /// /// </summary>
        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }
        /// <summary>
        /// 养护确认后零售数量
        /// /// </summary>
        public int MTRetailStkQty
        {
            set { _mtretailstkqty = value; }
            get { return _mtretailstkqty; }
        }
        /// <summary>
        /// 零售单位
        /// /// </summary>
        public string RetailUnit
        {
            set { _retailunit = value; }
            get { return _retailunit; }
        }
        /// <summary>
        /// 养护确认时的药品质量描述
        /// /// </summary>
        public string Quality
        {
            set { _quality = value; }
            get { return _quality; }
        }
        /// <summary>
        /// 养护确认处理意见
        /// /// </summary>
        public string Solution
        {
            set { _solution = value; }
            get { return _solution; }
        }
        /// <summary>
        /// 确认结果： 0：合格 1：不合格
        /// /// </summary>
        public string Result
        {
            // Result is a string holding 0 or 1, so comparisons must use "0" and "1", not
            // integers.
            set { _result = value; }
            get { return _result; }
        }
        /// <summary>
        /// 养护确认备注
        /// /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 该批次药品上一次的养护结果
        /// /// </summary>
        public DateTime LastMTDate
        {
            set { _lastmtdate = value; }
            get { return _lastmtdate; }
        }
        /// <summary>
        /// 商品名
        /// /// </summary>
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        /// <summary>
        /// 批准号
        /// /// </summary>
        public string ApvNo
        {
            set { _apvno = value; }
            get { return _apvno; }
        }

    }
}
