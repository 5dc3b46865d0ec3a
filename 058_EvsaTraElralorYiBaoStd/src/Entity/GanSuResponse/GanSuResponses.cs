using System;
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Settlement;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
	/// <summary>
	/// Card read result. Every field is a string, including the account amount and the dates, so
	/// callers must convert and validate them. CardPwd, JMYZ and ecToken hold card secrets and
	/// tokens.
	/// </summary>
	public class YbCardInfo
	{
		/// <summary>
		/// 按卡类型操作类型
		/// </summary>
		public string OperCardType { get; set; }
		/// <summary>
		/// 发卡售卡类型
		/// </summary>
		public string SaleType { get; set; }
		/// <summary>
		/// 卡密码
		/// </summary>
		public string CardPwd { get; set; }
		/// <summary>
		/// PSAM卡号
		/// </summary>
		public string PSAMNo { get; set; }
		/// <summary>
		/// 加密因子
		/// </summary>
		public string JMYZ { get; set; }
		/// <summary>
		///  规范版本号
		/// </summary>
		public string Version { get; set; }
		/// <summary>
		/// 行政区划代码
		/// </summary>
		public string XZQHDM { get; set; }
		/// <summary>
		/// 身份证号码
		/// </summary>
		public string SHBZHM { get; set; }
		/// <summary>
		/// 卡号
		/// </summary>
		public string CardNo { get; set; }
		/// <summary>
		/// 卡识别码
		/// </summary>
		public string CardSBM { get; set; }
		/// <summary>
		/// 个人姓名
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 持卡人服务信息
		/// </summary>
		public string CardFWXX { get; set; }
		/// <summary>
		/// 规范版本
		/// </summary>
		public string GFVersion { get; set; }
		/// <summary>
		/// 发卡日期
		/// </summary>
		public string PutCardDate { get; set; }
		/// <summary>
		/// 卡有效期
		/// </summary>
		public string CardUseful { get; set; }
		/// <summary>
		/// 封装个数
		/// </summary>
		public string PCNum { get; set; }
		/// <summary>
		/// 封装终端编码
		/// </summary>
		public string PCDEVNO { get; set; }
		/// <summary>
		/// 医疗账户金额
		/// </summary>
		public string YLZH { get; set; }
		/// <summary>
		///售卡/ 补卡标识
		/// </summary>
		public string SFBS { get; set; }
		/// <summary>
		/// 本次使用卡序列号
		/// </summary>
		public string NumSigned { get; set; }
		/// <summary>
		/// 售卡流水号
		/// </summary>
		public string SaleLSH { get; set; }
		/// <summary>
		/// 电子令牌
		/// </summary>
		public string ecToken { get; set; }	
	}

    /// <summary>
    /// The person query reply. The mdtrt_cert_type code decides how mdtrt_cert_no is read. The
    /// baseinfo node and both lists may be null when the reply omits them.
    /// </summary>
    public class _1101Response
    {
        /// <summary>
        /// 就诊凭证类型  01 电子身份证 02 社会保障卡 03 居民身份证(户口簿) 99 其他
        /// </summary>
        public string mdtrt_cert_type { get; set; }

        /// <summary>
        /// 就诊凭证编号  当mdtrt_cert_type=02时，填写社会保障卡卡号 当mdtrt_cert_type=03时，填写居民身份证号
        /// </summary>
        public string mdtrt_cert_no { get; set; }

        /// <summary>
        /// 人员基本信息节点
        /// </summary>
		public baseinfo baseinfo { get; set; }

        /// <summary>
        /// 人员险种信息
        /// </summary>
		public List<insuinfo> insuinfo { get; set; }

        /// <summary>
        /// 人员特殊待遇信息
        /// </summary>
		public List<idetinfo> idetinfo { get; set; }
    }

	/// <summary>
	/// Person details. Age and birth date are text as received and are not checked against each
	/// other.
	/// </summary>
	public class baseinfo
	{
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }

		/// <summary>
		/// 人员证件类型
		/// </summary>
		public string psn_cert_type { get; set; }

		/// <summary>
		/// 证件号码
		/// </summary>
		public string Certno { get; set; }

		/// <summary>
		/// 姓名
		/// </summary>
		public string psn_name { get; set; }

		/// <summary>
		/// 性别
		/// </summary>
		public string Gend { get; set; }

		/// <summary>
		/// 民族
		/// </summary>
		public string Naty { get; set; }

		/// <summary>
		/// 出生日期
		/// </summary>
		public string Brdy { get; set; }

		/// <summary>
		/// 年龄
		/// </summary>
		public string Age { get; set; }
	}

	/// <summary>
	/// begntime and endtime are strings. Compare them only after parsing, and treat an empty
	/// endtime as open-ended only if the service documents that.
	/// </summary>
	public class idetinfo
	{
		/// <summary>
		/// 特殊人员类型
		/// </summary>
		public string psn_idet_type { get; set; }

		/// <summary>
		/// 特殊人员类型等级
		/// </summary>
		public string psn_type_lv { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }

		/// <summary>
		/// 开始时间
		/// </summary>
		public string begntime { get; set; }

		/// <summary>
		/// 终止时间
		/// </summary>
		public string endtime { get; set; }
	}

	/// <summary>
	/// Unlike the later file replies, the expiry time here is non-nullable, so a missing value
	/// reads as DateTime.MinValue.
	/// </summary>
	internal class _1301Response
	{
		/// <summary>
		/// 时间窗口内交易流水的查询号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 交易流水数据文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件流水查询的下载有效时间
		/// </summary>
		public DateTime dld_end_time { get; set; }
		/// <summary>
		/// 文件流水表中记账的行数量
		/// </summary>
		public string data_cnt { get; set; }
	}
	/// <summary>
	/// The expiry time is nullable, so test HasValue before comparing it with the current time to
	/// decide whether the download is still allowed.
	/// </summary>
	internal class _1302Response
	{
		/// <summary>
		/// 对账的查询号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1303Response
	{
		/// <summary>
		/// 文件查询号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件流水文名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 定点医药机构文件下载返回时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 返回数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	/// <summary>
	/// Same shape as the other file replies, but public, so it can be used outside this assembly.
	/// </summary>
	public class _1305Response
	{
		/// <summary>
		/// 文件查询号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 对账文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1306Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1307Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	/// <summary>
	/// Public file reply. The fields match the internal file replies, so any change here should be
	/// applied to them as well.
	/// </summary>
	public class _1308Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1309Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	/// <summary>
	/// Public file reply with the same four fields. data_cnt is text and may be empty.
	/// </summary>
	public class _1310Response
	{
		/// <summary>
		/// 档案文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	/// <summary>
	/// Public file reply with the same four fields. A null dld_end_time means the reply gave no
	/// expiry time.
	/// </summary>
	public class _1311Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1313Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1314Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
	internal class _1315Response
	{
		/// <summary>
		/// 文件编号
		/// </summary>
        public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名称
		/// </summary>
		public string filename { get; set; }
		/// <summary>
		/// 文件生成下载有效时间
		/// </summary>
		public DateTime? dld_end_time { get; set; }
		/// <summary>
		/// 文件数据行数
		/// </summary>
		public string data_cnt { get; set; }
	}
}
