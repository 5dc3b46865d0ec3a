/*
 * Holds a remote audit record for a sale as a plain mutable object: each property reads and writes
 * its private field with no checks. Unlike the prescription classes, ID has no initializer, so a
 * new instance has a null ID until the caller assigns one. SubmitTime and AuditTime are
 * non-nullable and read DateTime.MinValue until set, while every string, including State, starts
 * null.
 */
using System;

using Evsatra.Base;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_RemotAudit
    {
        private string _id;
        public string ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// A string with no link enforced here. A matching value in jxc_trd_rcpforsale.SaleNo or
        /// jxc_trd_retailhistorysalelist.SaleNo is only a shared property name, not an object
        /// reference.
        /// </summary>
        private string _saleNo;
        public string SaleNo
        {
            get
            {
                return this._saleNo;
            }
            set
            {
                this._saleNo = value;
            }
        }


        /// <summary>
        /// Holds only a name string; this class neither reads nor checks any file behind it.
        /// </summary>
        private string _imageName;
        public string ImageName
        {
            get
            {
                return this._imageName;
            }
            set
            {
                this._imageName = value;
            }
        }

        private string _remarks;
        public string Remarks
        {
            get
            {
                return this._remarks;
            }
            set
            {
                this._remarks = value;
            }
        }


        /// <summary>
        /// SubmitTime and AuditTime are independent, and no rule here keeps AuditTime at or after
        /// SubmitTime.
        /// </summary>
        private DateTime _submitTime;
        public DateTime SubmitTime
        {
            get
            {
                return this._submitTime;
            }
            set
            {
                this._submitTime = value;
            }
        }

        private string _submitMan;
        public string SubmitMan
        {
            get
            {
                return this._submitMan;
            }
            set
            {
                this._submitMan = value;
            }
        }

        private string _auditSuggestion;
        public string AuditSuggestion
        {
            get
            {
                return this._auditSuggestion;
            }
            set
            {
                this._auditSuggestion = value;
            }
        }


        private string _auditMan;
        public string AuditMan
        {
            get
            {
                return this._auditMan;
            }
            set
            {
                this._auditMan = value;
            }
        }


        private DateTime _auditTime;
        public DateTime AuditTime
        {
            get
            {
                return this._auditTime;
            }
            set
            {
                this._auditTime = value;
            }
        }

        /// <summary>
        /// Free text rather than an enum or bool, so any string is accepted, and comparisons depend
        /// on exact spelling and case.
        /// </summary>
        private string _state;
        public string State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        private string _hospital;
        public string Hospital
        {
            get
            {
                return this._hospital;
            }
            set
            {
                this._hospital = value;
            }
        }

        private string _doctor;
        public string Doctor
        {
            get
            {
                return this._doctor;
            }
            set
            {
                this._doctor = value;
            }
        }

        private string _patientName;
        public string PatientName
        {
            get
            {
                return this._patientName;
            }
            set
            {
                this._patientName = value;
            }
        }

        /// <summary>
        /// A string of its own; nothing in this class ties it to JXC_Trd_RcpMain.RcpNo.
        /// </summary>
        private string _prescriptionNo;
        public string PrescriptionNo
        {
            get
            {
                return this._prescriptionNo;
            }
            set
            {
                this._prescriptionNo = value;
            }
        }

        /// <summary>
        /// Stored as a single string, with no counting or parsing done here.
        /// </summary>
        private string _prescriptionKinds;
        public string PrescriptionKinds
        {
            get
            {
                return this._prescriptionKinds;
            }
            set
            {
                this._prescriptionKinds = value;
            }
        }

        /// <summary>
        /// Kept apart from AuditSuggestion; setting one does not fill the other.
        /// </summary>
        private string _conclusion;
        public string Conclusion
        {
            get
            {
                return this._conclusion;
            }
            set
            {
                this._conclusion = value;
            }
        }



    }
}
