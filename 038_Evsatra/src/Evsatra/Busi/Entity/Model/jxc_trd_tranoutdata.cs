/*
 * Data carriers for a stock transfer between two companies: a send-side header and line, and a
 * receive-side header and line. The receive line inherits every field of the send line and adds
 * the send audit time. The two header classes are separate but parallel, each holding both company
 * codes plus its own side's auditor, audit time, channel token and contacts. The only behaviour is
 * the BatchNo setter, which keeps the raw batch number and also a copy passed through
 * FieldValueHelper.SubstringFieldBatchNo. All four classes are Serializable, so their private
 * fields form their serialized shape.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity.Model
{
    /// <summary>
    /// Inherits every property of the send line, including the BatchNo/BatchNoOld pairing and the
    /// sentinel dates. A received line therefore carries the sender's data and adds only the
    /// sender's audit time. SendAuditTime is nullable, so a line with no send audit yet stays null
    /// rather than default(DateTime).
    /// </summary>
    [Serializable]
    public class jxc_trd_tranoutreceivelist : jxc_trd_tranoutsendlist
    {

        /// <summary>
        /// 发货审核时间
        /// </summary>
        public DateTime? SendAuditTime { get; set; }
    }

    /// <summary>
    /// Header of the receiving side. It is not derived from jxc_trd_tranoutsendmain; it mirrors it
    /// with Receive* fields in place of Send* fields, so a change to one header usually has to be
    /// repeated in the other.
    /// </summary>
    [Serializable]
    public class jxc_trd_tranoutreceivemain
    {
        #region Model
        /// <summary>
        /// Explicit backing fields are serialized by name under Serializable, so renaming one
        /// changes the serialized form.
        /// </summary>
        private int _id;
        private string _tranno;
        private string _receivecorpcode;
        private string _sendcorpcode;
        private string _receiveauditorid;
        private string _receiveauditorname;
        /// <summary>
        /// Non-nullable, so an unaudited receipt reads as default(DateTime), unlike CreateTime,
        /// which stays null when unset.
        /// </summary>
        private DateTime _receiveaudittime;
        private string _receiveusetoken;
        private string _receivecontacts;
        private string _receivecontactstel;
        private DateTime? _createtime;
        private string _remark;
        /// <summary>
        /// 用来记盘点调节单【系统调节单号chkErrNo】、销售退货单【退货单号ReturnNo】
        /// </summary>
        private string _PurNo;
        /// <summary>
        /// Plain int identifier with no validation; zero is what a new instance holds.
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 调拨出入检索单号
        /// </summary>
        public string TranNo
        {
            set { _tranno = value; }
            get { return _tranno; }
        }
        /// <summary>
        /// 接收方ERP企业编码
        /// </summary>
        public string ReceiveCorpCode
        {
            set { _receivecorpcode = value; }
            get { return _receivecorpcode; }
        }
        /// <summary>
        /// 发送方ERP企业编码
        /// </summary>
        public string SendCorpCode
        {
            set { _sendcorpcode = value; }
            get { return _sendcorpcode; }
        }
        /// <summary>
        /// 接收方审核人ID
        /// </summary>
        public string ReceiveAuditorId
        {
            set { _receiveauditorid = value; }
            get { return _receiveauditorid; }
        }
        /// <summary>
        /// 接收方审核人
        /// </summary>
        public string ReceiveAuditorName
        {
            set { _receiveauditorname = value; }
            get { return _receiveauditorname; }
        }
        /// <summary>
        /// 接收方审核时间
        /// </summary>
        public DateTime ReceiveAuditTime
        {
            set { _receiveaudittime = value; }
            get { return _receiveaudittime; }
        }
        /// <summary>
        /// 接受方通道口令
        /// </summary>
        public string ReceiveUseToken
        {
            set { _receiveusetoken = value; }
            get { return _receiveusetoken; }
        }
        /// <summary>
        /// 接收方联系人
        /// </summary>
        public string ReceiveContacts
        {
            set { _receivecontacts = value; }
            get { return _receivecontacts; }
        }
        /// <summary>
        /// 接收方电话
        /// </summary>
        public string ReceiveContactsTel
        {
            set { _receivecontactstel = value; }
            get { return _receivecontactstel; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 用来记盘点调节单【系统调节单号chkErrNo】、销售退货单【退货单号ReturnNo】
        /// </summary>
        public string PurNo
        {
            set { _PurNo = value; }
            get { return _PurNo; }
        }

        /// <summary>
        /// 接收方的单位名称
        /// </summary>
        public string ReceiveCorpName { set; get; }
        /// <summary>
        /// 发送方的单位名称
        /// </summary>
        public string SendCorpName { set; get; }
        /// <summary>
        /// Auto-property stored as given; nothing here sums the line totals into it.
        /// </summary>
        public decimal TotalAmt { get; set; }
        #endregion Model
    }

    /// <summary>
    /// One goods line of a transfer, also used as the base of the receive line. Apart from BatchNo,
    /// every property just stores and returns its backing field with no checks.
    /// </summary>
    [Serializable]
    public class jxc_trd_tranoutsendlist
    {
        #region Model
        private string _id;
        private string _tranno;
        private string _goodcode;
        /// <summary>
        /// Plain int stored in _rowid; no logic in this class sets or checks it.
        /// </summary>
        public int rowId
        {
            set { _rowid = value; }
            get { return _rowid; }
        }
        /// <summary>
        /// This backing field is declared after its property; order of declaration has no effect on
        /// behaviour.
        /// </summary>
        private int _rowid;
        /// <summary>
        /// 接收方的审核人姓名
        /// </summary>
        private string _receiveaudiorname;
        public string ReceiveAuditorName
        {
            set { _receiveaudiorname = value; }
            get { return _receiveaudiorname; }
        }
        /// <summary>
        /// 发送方的审核人姓名
        /// </summary>
        private string _sendaudiorname;
        public string SendAuditorName
        {
            set { _sendaudiorname = value; }
            get { return _sendaudiorname; }
        }
        /// <summary>
        /// 发送方的单位名称
        /// </summary>
        private string _sendcorpname;
        public string SendCorpName
        {
            set { _sendcorpname = value; }
            get { return _sendcorpname; }
        }
        /// <summary>
        /// 接收方的单位名称
        /// </summary>
        private string _receivecorpname;
        public string ReceiveCorpName
        {
            set { _receivecorpname = value; }
            get { return _receivecorpname; }
        }
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 调拨出入检索单号
        /// </summary>
        public string TranNo
        {
            set { _tranno = value; }
            get { return _tranno; }
        }
        public string GoodCode
        {
            set { _goodcode = value; }
            get { return _goodcode; }
        }
        private string _goodstdcode;
        /// <summary>
        /// 商品标准代码
        /// </summary>
        public string GoodStdCode
        {
            set { _goodstdcode = value; }
            get { return _goodstdcode; }
        }
        /// <summary>
        /// The setter accepts any int, so a code outside the list in the comment below is stored
        /// unchanged.
        /// </summary>
        private int _goodtype;
        /// <summary>
        /// 商品类别(0基本药物[国产]，1基本药物[进口]，2非基本(处方药，非处方药，精神药品，麻醉药品)，3日化
        ///4食品,5 医疗器械，6 消杀用品，7玩具，9  仪器仪表)
        /// </summary>
        public int GoodType
        {
            set { _goodtype = value; }
            get { return _goodtype; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        private string _goodname;
        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
        }
        /// <summary>
        /// 商品名
        /// </summary>
        private string _productname;
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        /// <summary>
        /// 生产厂商
        /// </summary>
        private string _factory;
        public string Factory
        {
            set { _factory = value; }
            get { return _factory; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        private string _style;
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _quantity;
        /// <summary>
        /// Decimal, so fractional quantities can be held.
        /// </summary>
        public decimal Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 单位 同出入库单单位
        /// </summary>
        private string _unit;
        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }
        /// <summary>
        /// 是否零售
        /// </summary>
        private bool _isretailunit;
        /// <summary>
        /// Only a flag; no property here changes value or unit based on it.
        /// </summary>
        public bool IsRetailUnit
        {
            set { _isretailunit = value; }
            get { return _isretailunit; }
        }
        /// <summary>
        /// 批发价
        /// </summary>
        private decimal _price;
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        private decimal _totalamt;
        /// <summary>
        /// Stored as given, not computed: with Quantity 3 and Price 2.50, TotalAmt is 7.50 only if
        /// the caller sets it so, since no code here multiplies them.
        /// </summary>
        public decimal TotalAmt
        {
            set { _totalamt = value; }
            get { return _totalamt; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// Each new instance parses this literal with DateTime.Parse, so an unassigned CreateTime
        /// reads as that parsed value rather than default(DateTime). Code checking for "not set"
        /// must compare against this value.
        /// </summary>
        private DateTime _createtime = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 剂型
        /// </summary>
        private string _doestype;
        public string DoesType
        {
            set { _doestype = value; }
            get { return _doestype; }
        }
        public DateTime AdjSubmitTime
        {
            set { _adjsubmittime = value; }
            get { return _adjsubmittime; }
        }
        /// <summary>
        /// Same parsed default as _createtime, used as the unset marker for AdjSubmitTime.
        /// </summary>
        private DateTime _adjsubmittime = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 批准文号
        /// </summary>
        private string _apvno;
        public string ApvNo
        {
            set { _apvno = value; }
            get { return _apvno; }
        }
        /// <summary>
        /// 生产厂地
        /// </summary>
        private string _factoryaddr;
        public string FactoryAddr
        {
            set { _factoryaddr = value; }
            get { return _factoryaddr; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        private string _usefuldate;
        /// <summary>
        /// Held as a string, unlike the DateTime dates elsewhere, so no parsing or format check
        /// happens here.
        /// </summary>
        public string UsefulDate
        {
            set { _usefuldate = value; }
            get { return _usefuldate; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        private string _mftdate;
        /// <summary>
        /// String like UsefulDate; any text is accepted.
        /// </summary>
        public string MftDate
        {
            set { _mftdate = value; }
            get { return _mftdate; }
        }
        /// <summary>
        /// 商品批号（防止截取后的批次与其他商品批次相同，避免串货）， 后续赋值需截取15位
        /// </summary>
        public string BatchNoOld
        {
            // Writes only the raw field and leaves BatchNo as it was. If BatchNo is assigned
            // afterwards, its setter replaces this value with its own raw input, so assignment
            // order decides which raw batch number survives.
            set { _bacthNoOld = value; }
            get { return _bacthNoOld; }
        }
        private string _bacthNoOld;
        /// <summary>
        /// 商品批号
        /// </summary>
        private string _batchno;
        public string BatchNo
        {
            // Both fields are written from the same value: the raw input goes to _bacthNoOld, and
            // the result of FieldValueHelper.SubstringFieldBatchNo goes to _batchno. Reading
            // BatchNo gives the processed copy and BatchNoOld the original.
            set
            {
                _bacthNoOld = value;
                //避免超长数据丢失，截取15位进行保存，服务器保存需预留15位长度
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
            get { return _batchno; }
        }
        /// <summary>
        /// 参考零售价
        /// </summary>
        private decimal _saleprice;
        /// <summary>
        /// Plain stored price; it has no link to Price or TotalAmt.
        /// </summary>
        public decimal SalePrice
        {
            set { _saleprice = value; }
            get { return _saleprice; }
        }
        
        #endregion Model
    }

    /// <summary>
    /// 调拨 JXC_TRD_TRANOUT
    /// 调出主表
    /// </summary>
    [Serializable]
    public class jxc_trd_tranoutsendmain
    {
        #region Model
        /// <summary>
        /// Backing fields serialized by name under Serializable; they mirror the receive header's
        /// fields for the sending side.
        /// </summary>
        private int _id;
        private string _tranno;
        private string _receivecorpcode;
        private string _sendcorpcode;
        private string _sendauditorid;
        private string _sendauditorname;
        /// <summary>
        /// Non-nullable, so an unaudited send reads as default(DateTime), while the receive line's
        /// SendAuditTime is nullable.
        /// </summary>
        private DateTime _sendaudittime;
        private string _sendusetoken;
        private string _sendcontacts;
        private string _sendcontactstel;
        private DateTime? _createtime;
        private string _remark;
        /// <summary>
        /// Plain int identifier; zero until assigned.
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 调拨出入检索单号
        /// </summary>
        public string TranNo
        {
            set { _tranno = value; }
            get { return _tranno; }
        }
        /// <summary>
        /// 接收方ERP企业编码
        /// </summary>
        public string ReceiveCorpCode
        {
            set { _receivecorpcode = value; }
            get { return _receivecorpcode; }
        }
        /// <summary>
        /// 发送方ERP企业编码
        /// </summary>
        public string SendCorpCode
        {
            set { _sendcorpcode = value; }
            get { return _sendcorpcode; }
        }
        /// <summary>
        /// 发出方审核人ID
        /// </summary>
        public string SendAuditorId
        {
            set { _sendauditorid = value; }
            get { return _sendauditorid; }
        }
        /// <summary>
        /// 发出方审核人
        /// </summary>
        public string SendAuditorName
        {
            set { _sendauditorname = value; }
            get { return _sendauditorname; }
        }
        /// <summary>
        /// 发出方审核时间
        /// </summary>
        public DateTime SendAuditTime
        {
            set { _sendaudittime = value; }
            get { return _sendaudittime; }
        }
        /// <summary>
        /// 发出方通道口令
        /// </summary>
        public string SendUseToken
        {
            set { _sendusetoken = value; }
            get { return _sendusetoken; }
        }
        /// <summary>
        /// 发出方联系人
        /// </summary>
        public string SendContacts
        {
            set { _sendcontacts = value; }
            get { return _sendcontacts; }
        }
        /// <summary>
        /// 发出方电话
        /// </summary>
        public string SendContactsTel
        {
            set { _sendcontactstel = value; }
            get { return _sendcontactstel; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// Auto-property with no link to TranNo or other fields in this class.
        /// </summary>
        public string SaleNo { get; set; }
        /// <summary>
        /// 企业A-企业B两边调出方调入方单边修改，需要根据此标识确定是否需要单据连前单即将保存成功和同一企业其他推荐作为该客户相应调入方同一单号关联关系状态
        /// </summary>
        public bool IsSendSuccess { get; set; }
        /// <summary>
        /// 接收方的单位名称
        /// </summary>
        public string ReceiveCorpName { set; get; }
        /// <summary>
        /// 发送方的单位名称
        /// </summary>
        public string SendCorpName { set; get; }
        /// <summary>
        /// Stored as given; not summed from lines here.
        /// </summary>
        public decimal TotalAmt { get; set; }
        /// <summary>
        /// Plain int with no defined values in this class; zero until assigned.
        /// </summary>
        public int State { get; set; }
        #endregion Model
    }





}
