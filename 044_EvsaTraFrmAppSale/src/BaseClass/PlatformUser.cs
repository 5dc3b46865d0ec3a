/*
 * Plain data record of a platform user account holding identity, CorpCode, login names, password,
 * login times, state and user type.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
   public class PlatformUser
    {
        public PlatformUser()
        { }
        #region Model
        public long Id { get; set; }
        public string CorpCode { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string Pwd { get; set; }
        /// <summary>
        /// Nullable, so null marks a login time that has not been recorded.
        /// </summary>
        public DateTime? LastLoginTime { get; set; }
        public DateTime? FirstLoginTime { get; set; }
        public int? State { get; set; }
        public int UserType { get; set; }


        #endregion Model
    }
}
