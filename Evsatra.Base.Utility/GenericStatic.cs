namespace Evsatra.Base
{
    /// <summary>
    /// 实体基类（ColNo 等编号模板类继承自它）
    /// </summary>
    public abstract class GenericStatic
    {
    }
}
