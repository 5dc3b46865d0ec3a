/*
 * Plain key/value pair with two string properties, Key and Value.
 */
namespace Evsatra.Busi.Entity.BindEntityObj
{
    public class ListBoxDicItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
