/*
 * Holds one stock adjustment record as a plain data object: identifiers of the document and its
 * detail line, the product codes, the batch number before and after the change, adjusted
 * whole-unit and split-unit quantities, the adjustment time and the document status. Every
 * property reads and writes its own backing field with no validation or conversion, so any
 * checking of values has to happen in the code that fills or reads the object. Only RptStatus
 * starts with a non-default value.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 库存调整
    /// </summary>
    public class JXC_Trd_StkAdjust
    {

        /// <summary>
        /// 购进批发和店内养护批发开票明细流水号
        /// </summary>
        private int _id;
        /// <summary>
        /// Defaults to 0 until assigned, so a new record carries no serial number of its own.
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private string _trdype;
        public string Trdype
        {
            get
            {
                return _trdype;
            }
            set
            {
                _trdype = value;
            }
        }

        /// <summary>
        /// 单号
        /// </summary>
        private string _trdmainid;
        public string TrdMainID
        {
            get
            {
                return _trdmainid;
            }
            set
            {
                _trdmainid = value;
            }
        }

        /// <summary>
        /// 明细单号
        /// </summary>
        private string _trdlistid;
        public string TrdListID
        {
            get
            {
                return _trdlistid;
            }
            set
            {
                _trdlistid = value;
            }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        private string _goodcode;
        public string GoodCode
        {
            get
            {
                return _goodcode;
            }
            set
            {
                _goodcode = value;
            }
        }

        /// <summary>
        /// 标准库编码
        /// </summary>
        private string _goodstdcode;
        public string GoodStdCode
        {
            get
            {
                return _goodstdcode;
            }
            set
            {
                _goodstdcode = value;
            }
        }

        /// <summary>
        /// 调整前批号
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// Paired with BatchNo: this keeps the batch number before the adjustment and BatchNo keeps
        /// the one after; nothing here keeps the two different or in step.
        /// </summary>
        public string BatchNoOld
        {
            get
            {
                return _batchNoOld;
            }
            set
            {
                _batchNoOld = value;
            }
        }

        /// <summary>
        /// 调整后批号
        /// </summary>
        private string _batchno;
        public string BatchNo
        {
            get
            {
                return _batchno;
            }
            set
            {
                _batchno = value;
            }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        private int _allstcadjqty;
        /// <summary>
        /// Plain int with no range check, so any sign or magnitude assigned is stored as given.
        /// </summary>
        public int AllStcAdjQty
        {
            get
            {
                return _allstcadjqty;
            }
            set
            {
                _allstcadjqty = value;
            }
        }

        /// <summary>
        /// 入库拆零数量
        /// </summary>
        private int _retailstcadjqty;
        /// <summary>
        /// Split-unit counterpart of AllStcAdjQty; the two are independent fields and nothing here
        /// converts one into the other.
        /// </summary>
        public int RetailStcAdjQty
        {
            get
            {
                return _retailstcadjqty;
            }
            set
            {
                _retailstcadjqty = value;
            }
        }

        /// <summary>
        /// 调整日期
        /// </summary>
        private DateTime _adjtime;
        /// <summary>
        /// A new instance holds DateTime.MinValue here until a time is assigned.
        /// </summary>
        public DateTime AdjTime
        {
            get
            {
                return _adjtime;
            }
            set
            {
                _adjtime = value;
            }
        }

        /// <summary>
        /// 是否拆零
        /// </summary>
        private bool _isretailunit;
        public bool IsRetailUnit
        {
            get
            {
                return _isretailunit;
            }
            set
            {
                _isretailunit = value;
            }
        }

        /// <summary>
        /// 数量和批号调整类型(true =数量 false =批号)
        /// </summary>
        public bool _opratortype;
        /// <summary>
        /// Exposes the same value as the public field just above, so a write through either the
        /// field or the property is seen by both.
        /// </summary>
        public bool OpratorType
        {
            get
            {
                return _opratortype;
            }
            set
            {
                _opratortype = value;
            }
        }

        /// <summary>
        /// 单据状态; 0 草稿, 1 保存, 2 审核, 5 函证通过, 7 作废, 11 冲红, 12 冲红审核, 21 冲销
        /// </summary>
        private int _rptstatus = 1;
        /// <summary>
        /// The field initializer makes a fresh object start at 1 (saved, per the status list above)
        /// rather than 0 (draft); a caller that wants a draft must set 0 explicitly.
        /// </summary>
        public int RptStatus
        {
            get
            {
                return _rptstatus;
            }
            set
            {
                _rptstatus = value;
            }
        }

        /// <summary>
        /// 单据文件名
        /// </summary>
        private string _rptfilename;
        public string RptFileName
        {
            get
            {
                return _rptfilename;
            }
            set
            {
                _rptfilename = value;
            }
        }

        /// <summary>
        /// Has no initializer, so it reads 0 until set, unlike RptStatus, which starts at 1.
        /// </summary>
        private int _rptbeforestatus;
        public int RptBeforeStatus
        {
            get
            {
                return _rptbeforestatus;
            }
            set
            {
                _rptbeforestatus = value;
            }
        }


    }

}
