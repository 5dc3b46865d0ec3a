/*
 * Holds one complete monitoring-code event record as a plain data object whose properties each
 * wrap a private field without checks or conversion. Only BillID gets a value at construction, a
 * new CommonUtil.CreateGUID result. Every other field is a string that stays null until set, so
 * deciding which fields apply to a given event is left entirely to the caller.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 完整监控码信息
    /// </summary>
    public class MainMonCodeInfo
    {

        /// <summary>
        /// 监控码行为ID
        /// </summary>
        private string _eventid;
        /// <summary>
        /// EventID and Name are independent strings; nothing here checks that a name matches its
        /// ID.
        /// </summary>
        public string EventID
        {
            get { return _eventid; }
            set { _eventid = value; }
        }

        /// <summary>
        /// 监控行为名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 事件业务ID
        /// </summary>
        private string _billid = CommonUtil.CreateGUID();
        /// <summary>
        /// Each new instance gets its own BillID, and assigning one replaces it. Two instances
        /// therefore refer to the same business ID only when a caller sets it that way.
        /// </summary>
        public string BillID
        {
            get { return _billid; }
            set { _billid = value; }
        }
        /// <summary>
        /// 本次出库单位内部单据号
        /// </summary>
        private string _corporderid;
        /// <summary>
        /// CorpOrderID and InCorpOrderID are separate fields for the two sides of a movement, so
        /// filling one never fills the other.
        /// </summary>
        public string CorpOrderID
        {
            get { return _corporderid; }
            set { _corporderid = value; }
        }

        /// <summary>
        /// 本次入库单位内部单据号
        /// </summary>
        private string _incorporderid;
        public string InCorpOrderID
        {
            get { return _incorporderid; }
            set { _incorporderid = value; }
        }

        /// <summary>
        /// 出库单编号
        /// </summary>
        private string _outbillno;
        public string OutBillNo
        {
            get { return _outbillno; }
            set { _outbillno = value; }
        }

        /// <summary>
        /// 实际操作人
        /// </summary>
        private string _actor;
        public string Actor
        {
            get { return _actor; }
            set { _actor = value; }
        }

        /// <summary>
        /// 实际操作时间
        /// </summary>
        private string _actdate;
        /// <summary>
        /// ActDate is a string, so no date format or range is checked on assignment; the caller
        /// chooses the format.
        /// </summary>
        public string ActDate
        {
            get { return _actdate; }
            set { _actdate = value; }
        }

        /// <summary>
        /// 退货类型
        /// </summary>
        private string _returntype;
        /// <summary>
        /// ReturnType and ReturnCase are plain strings with no list of allowed values here.
        /// </summary>
        public string ReturnType
        {
            get { return _returntype; }
            set { _returntype = value; }
        }

        /// <summary>
        /// 退货原因
        /// </summary>
        private string _returncase;
        public string ReturnCase
        {
            get { return _returncase; }
            set { _returncase = value; }
        }

        /// <summary>
        /// 发送企业内部编码
        /// </summary>
        private string _fromcorpid;
        /// <summary>
        /// FromCorpID and ToCorpID are stored as given. Only the sending side has a matching name
        /// field, FromCorpName, which comes last.
        /// </summary>
        public string FromCorpID
        {
            get { return _fromcorpid; }
            set { _fromcorpid = value; }
        }

        /// <summary>
        /// 接收企业内部编码
        /// </summary>
        private string _tocorpid;
        public string ToCorpID
        {
            get { return _tocorpid; }
            set { _tocorpid = value; }
        }

        /// <summary>
        /// 销毁类别
        /// </summary>
        private string _destoryType;
        /// <summary>
        /// The destruction fields are stored independently. A person's name and their unique
        /// identifier, such as DestructionExecutor and DestrExecutorCID, are not kept in step by
        /// this class.
        /// </summary>
        public string DestoryType
        {
            get { return _destoryType; }
            set { _destoryType = value; }
        }

        /// <summary>
        /// 销毁执行人姓名
        /// </summary>
        private string _destructionExecutor;
        public string DestructionExecutor
        {
            get { return _destructionExecutor; }
            set { _destructionExecutor = value; }
        }

        /// <summary>
        /// 销毁执行人唯一标识
        /// </summary>
        private string _destrExecutorCID;
        public string DestrExecutorCID
        {
            get { return _destrExecutorCID; }
            set { _destrExecutorCID = value; }
        }

        /// <summary>
        /// 销毁监督人姓名
        /// </summary>
        private string _destructionSupervisor;
        public string DestructionSupervisor
        {
            get { return _destructionSupervisor; }
            set { _destructionSupervisor = value; }
        }

        /// <summary>
        /// 销毁监督人唯一标识
        /// </summary>
        private string _destrSupervisorCID;
        public string DestrSupervisorCID
        {
            get { return _destrSupervisorCID; }
            set { _destrSupervisorCID = value; }
        }
        /// <summary>
        /// 发送企业名称
        /// </summary>
        private string _fromcorpName;
        public string FromCorpName
        {
            get { return _fromcorpName; }
            set { _fromcorpName = value; }
        }
    }
}
