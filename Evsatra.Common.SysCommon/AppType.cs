namespace Evsatra.Common.SysCommon
{
    //软件类型 (Global.AppType: 0 一般版本, 1 连锁版本, 2 诊所版本)
    public enum AppType
    {
        一般版本 = 0,
        连锁客户端 = 1,
        诊所版本 = 2
    }
}
