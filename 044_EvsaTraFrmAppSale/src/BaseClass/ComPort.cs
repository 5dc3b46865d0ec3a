/*
 * A plain pair of strings, Value and Text, with no behavior.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
    public class ComPort
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

}
