/*
 * Holds one area row: an integer ID plus level, name and code strings, with no validation.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class jxc_s_area
    {
        #region Get set 成员
        public int ID { get; set; }
        public String AreaLevel { get; set; }
        public String AreaName { get; set; }
        public String AreaCode { get; set; }

        #endregion
    }
}
