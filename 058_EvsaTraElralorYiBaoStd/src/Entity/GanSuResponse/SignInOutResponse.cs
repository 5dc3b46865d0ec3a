/*
 * Response that nests a sign_time and sign_no pair under signinoutb.
 */
using System;


namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{ 
     public class SignInOutResponse
    {
        public signinoutb signinoutb { get; set; }

    }

    public class signinoutb
    {
        /// <summary>
        /// Not nullable, so it holds DateTime.MinValue when no time is filled in.
        /// </summary>
        public DateTime sign_time { get; set; }

        public string sign_no { get; set; }

    }
}
