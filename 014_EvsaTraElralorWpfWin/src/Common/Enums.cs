namespace EvsaTra.Elralor.Wpf.Win.Common
{
    /// <summary>
    /// 系统所有枚举 类
    /// </summary>
    public class Enums
    {


    }
}
