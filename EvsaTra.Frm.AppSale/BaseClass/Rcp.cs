/*
 * Data shapes for the remote prescription list: a query, the prescription header and its drug
 * lines. They are plain properties with no logic, and a prescription owns its lines through
 * Details.
 */
using System;
using System.Collections.Generic;

namespace Evsatra.Frm.AppSale.BaseClass.Rcp
{
    /// <summary>
    /// A remote prescription (ElralorRemoteRcpApi GetRemoteRcpListAndDetails) with its drug lines.
    /// </summary>
    public class RemoteRcpModel
    {
        public int? Id { get; set; }
        public string Guid { get; set; }
        public string RecipeNo { get; set; }
        public DateTime? RecipeDate { get; set; }
        public string MemberName { get; set; }
        /// <summary>
        /// Gender and Rate are plain ints, so an absent value reads as 0, unlike the nullable Id
        /// and RecipeDate.
        /// </summary>
        public int Gender { get; set; }
        public string Age { get; set; }
        public string Mobile { get; set; }
        public string Diagnos { get; set; }
        public string DoctorName { get; set; }
        public string DeloyName { get; set; }
        public string DrugName { get; set; }
        public string TotalAmt { get; set; }
        public string UsageDesc { get; set; }
        public int Rate { get; set; }
        public string Url { get; set; }
        public string RcpRealUrl { get; set; }
        public string DoctAdvice { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new prescription has no lines rather than null; only an
        /// explicit null assignment removes the list.
        /// </summary>
        public List<RcpHisDetails> Details { get; set; } = new List<RcpHisDetails>();
    }

    /// <summary>One drug line of a remote prescription.</summary>
    public class RcpHisDetails
    {
        public string Guid { get; set; }
        public string DrugCode { get; set; }
        public string DrugName { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Nullable, so a line can be unknown as well as true or false.
        /// </summary>
        public bool? IsCanRetail { get; set; }
    }

    /// <summary>Query of the remote prescription list.</summary>
    public class RemoteRcpParam
    {
        public string OrganzitionID { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// The nullable filters can be left null, while IsPicked and IsPrinted always carry a
        /// value, false by default.
        /// </summary>
        public int? DrugAuditState { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? PageIndex { get; set; }
        public int? PageSize { get; set; }
        public bool IsPicked { get; set; }
        public bool IsPrinted { get; set; }
    }
}
