/*
 * Plain doctor record with hospital, licence, account and contact fields. The constructor seeds a
 * few defaults, and every other property starts null or zero until a caller sets it.
 */
using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    public class Doctor
    {
        public Doctor()
        {
            // The Convert calls on literal strings give the same values as plain literals, so
            // MaxWaitCount starts at 5.
            this.MaxWaitCount = new int?(Convert.ToInt32("5"));
            // Pwd gets a fixed default here, while the separate Password property stays null;
            // setting one never changes the other.
            this.Pwd = Convert.ToString("123456");
            this.IsStop = new bool?(false);
        }

        public int Id { get; set; }

        public int? HosId { get; set; }

        public string HosName { get; set; }

        public string Name { get; set; }

        public string ImgUrl { get; set; }

        public int? Age { get; set; }

        public bool? Sex { get; set; }

        public string DocRegUrl { get; set; }

        /// <summary>
        /// 医生执照
        /// </summary>
        public string DocRegNo { get; set; }

        public bool? IsUse { get; set; }

        public int? State { get; set; }

        public int? MaxWaitCount { get; set; }

        public string Pwd { get; set; }

        public string OaId { get; set; }

        public string EntryTime { get; set; }

        public bool? IsStop { get; set; }

        public string UpdateTime { get; set; }

        public string Modifier { get; set; }

        public string ImgName { get; set; }

        public string DocRegName { get; set; }

        public string Password { get; set; }

        public string Phone { get; set; }

        public string QQ { get; set; }

        public byte[] Signature { get; set; }
    }
}
