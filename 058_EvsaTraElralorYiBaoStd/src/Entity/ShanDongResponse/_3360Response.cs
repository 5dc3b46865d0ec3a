/*
 * Mapping response holding one MappingResult, whose resultcode and resulttext strings are not
 * interpreted here. result is null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    public class HospitalItemMappingResponse
    {
        public MappingResult result
        {
            get;
            set;
        }
    }

    public class MappingResult
    {
        public string resultcode
        {
            get;
            set;
        }
        public string resulttext
        {
            get;
            set;
        }
    }


}
