/*
 * Supplies one fixed service address, both as a constant and through a static getter.
 */
namespace Evsatra.Common.SetUrl
{
   public class SetKeyUrl
    {
       /// <summary>
        /// 测试地址
        /// </summary>
       public const string KeyUrl = "http://oa.service.example:88/Service1.asmx";
       /// <summary>
       /// Other assemblies copy the const when compiled, but calls here read it at run time.
       /// </summary>
       public static string GetkeyUrl()
       {
           return KeyUrl;
       }
    }
}
