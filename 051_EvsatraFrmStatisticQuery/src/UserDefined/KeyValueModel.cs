/*
 * Row item for the summary field picker: a field name and its checked state.
 */
namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public class KeyValueModel
    {
        public string Key { get; set; }

        public bool Value { get; set; }
    }
}
