using EvsaTra.Restful;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
	public class MedicalInstitutionInfoRequest
	{
		/// <summary>
		/// Starts null; the caller fills in the institution type, name and code before sending.
		/// </summary>
		public Medinsinfo1201 medinsinfo { get; set; } = null;
	}

    /// <summary>
    /// Input block for the institution info query, serialized as the "medinsinfo" object.
    /// </summary>
    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
}
