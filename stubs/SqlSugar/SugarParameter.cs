// Stand-in for SqlSugar.SugarParameter (not served by any registry): a named value for a SQL
// statement run through the Ado provider.
namespace SqlSugar
{
    public class SugarParameter
    {
        public SugarParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
