/*
 * Holds a promotion's id, time window, model text and nullable flags; the constructor presets
 * Index to 100, while IsRepeat and Type stay null.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class jxc_trd_promotion
    {
        public jxc_trd_promotion()
        {
            this.Index = Convert.ToInt32("100");
        }
        public int Id { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Model { get; set; }
        public bool? IsRepeat { get; set; }
        public int? Type { get; set; }
        public int? Index { get; set; }
    }
}
