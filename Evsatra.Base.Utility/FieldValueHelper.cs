namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 批号列值处理（BatchNo 的“@”前部分）。实现在 WPFFieldValueHelper（part 014 的文件，编入本程序集）。
    /// </summary>
    public class FieldValueHelper : EvsaTra.Elralor.Wpf.Win.Data.WPFFieldValueHelper
    {
    }
}
