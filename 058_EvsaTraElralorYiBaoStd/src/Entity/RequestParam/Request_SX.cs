/*
 * Request wrappers for numbered operations, each holding one body under data or deptinfo. data3403
 * is the only body whose fields are declared here, and I1317Param stands apart with just an
 * UpdateTime.
 */
using System;
using EvsaTra.Elralor.YiBao.Std.Entity.Basic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.RequestParam
{
    public class I1317Param
    {
        /// <summary>
        /// A non-nullable DateTime, so an instance never assigned one holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }

    #region 1901

    /// <summary>
    /// A separate type from the DrugListRequest in the SiChuanRequest namespace, though both wrap
    /// data1901.
    /// </summary>
    public class DrugListRequest
    {
        public data1901 data { get; set; }
    }
    #endregion


    #region 3201 医疗结算结果对账
    public class StatementRequest
    {
        public data3201 data { get; set; }
    }
    #endregion

    #region 3202 医疗结算结果下载
    public class FileDownloadRequest
    {
        public Data3202 data { get; set; }
    }
    #endregion


    #region 3401 科室基本信息上传
    public class DeptInfoRequest
    {

        public deptinfo3401 deptinfo { get; set; }
    }

    #endregion

    #region 科室基本信息更新
    public class DeptUpdateRequest
    {
        public deptinfo3402 deptinfo { get; set; }
    }
    #endregion


    #region 3403-科室基本信息批量查询接口
    public class DeptQueryRequest
    {
        public data3403 data { get; set; }
    }

    #region data3403-科室基本信息批量查询接口-请求体

    public class data3403
    {

        public string hosp_dept_codg { get; set; }

        public string hosp_dept_name { get; set; }

        /// <summary>
        /// Kept as a string, so no date format is checked by this type.
        /// </summary>
        public string begntime { get; set; }

    }
    #endregion

    #endregion



}
