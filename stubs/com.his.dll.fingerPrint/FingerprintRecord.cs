// Stand-in for the fingerprint reader's device library (com.his.dll.fingerPrint): 004 only holds and hands on this object.
namespace com.his.dll.fingerPrint
{
    /// <summary>
    /// 指纹采集设备模块(占位：无设备)
    /// </summary>
    public class FingerprintRecord
    {
    }
}
