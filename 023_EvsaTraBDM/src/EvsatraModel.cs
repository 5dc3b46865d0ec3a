/*
 * Declares two plain record types that carry database values between the BDM classes and their
 * callers. Every property is a bare get/set pair over its own private field, with no validation,
 * conversion or defaults. String properties therefore read null until they are assigned, and no
 * record refers to another.
 */
namespace EvsaTra.BDM
{
    /// <summary>
    /// Container only: the record types are nested, so callers write EvsatraModel.ShangPin or
    /// EvsatraModel.GongYingShang.
    /// </summary>
    public class EvsatraModel
    {
        /// <summary>
        /// Spid is the only int member, so an unassigned record reads 0 there and null in all nine
        /// string properties.
        /// </summary>
        public class ShangPin
        {
            private int _spid;
            private string _spmch;
            private string _shpgg;
            private string _dw;
            private string _jixing;
            private string _shpchd;
            private string _shengccj;
            private string _pizhwh;
            private string _sptm;
            private string _spnm;

            public int Spid
            {
                get { return _spid; }
                set { _spid = value; }
            }

            public string ProductName
            {
                get { return _spmch; }
                set { _spmch = value; }
            }

            public string ProductSpec
            {
                get { return _shpgg; }
                set { _shpgg = value; }
            }

            public string Unit
            {
                get { return _dw; }
                set { _dw = value; }
            }

            public string jixing
            {
                get { return _jixing; }
                set { _jixing = value; }
            }

            public string Origin
            {
                get { return _shpchd; }
                set { _shpchd = value; }
            }

            public string Manufacturer
            {
                get { return _shengccj; }
                set { _shengccj = value; }
            }

            public string ApprovalNumber
            {
                get { return _pizhwh; }
                set { _pizhwh = value; }
            }

            public string Barcode
            {
                get { return _sptm; }
                set { _sptm = value; }
            }

            public string InternalCode
            {
                get { return _spnm; }
                set { _spnm = value; }
            }

          
        }

        /// <summary>
        /// Supplier record filled by EvsatraBll.GetGongYingShang; values come from
        /// DataRow.ToString(), so a DBNull column arrives as an empty string, not null.
        /// </summary>
        public class GongYingShang
        {
            private string _danwbh;
            private string _dwmch;
            /// <summary>
            /// GetGongYingShang sets UnitCode and UnitName from the same DataRow, so the pair held
            /// in one object always comes from one database row.
            /// </summary>
            public string UnitCode
            {
                get { return _danwbh; }
                set { _danwbh = value; }
            }

            public string UnitName
            {
                get { return _dwmch; }
                set { _dwmch = value; }
            }
        }
    }
}
