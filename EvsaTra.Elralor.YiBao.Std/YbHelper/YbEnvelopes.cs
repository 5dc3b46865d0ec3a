/*
 * Generic wrappers that give each interface's input its outer JSON key when the envelope is
 * serialised. Each property name, in its exact case, becomes the key, so renaming one changes what
 * the centre receives. The type parameters let the caller choose the value types.
 */
namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>9001 签到入参: {"signIn":{...}}</summary>
    public class DeviceRequest<T>
    {
        /// <summary>
        /// Example: new DeviceRequest&lt;DeviceInfo&lt;string,string,string&gt;&gt;(new
        /// DeviceInfo&lt;string,string,string&gt;("m","i","o")) serialises to
        /// {"signIn":{"mac":"m","ip":"i","opter_no":"o"}}.
        /// </summary>
        public DeviceRequest(T signIn) { this.signIn = signIn; }
        public T signIn { get; set; }
    }

    /// <summary>签到信息：MAC地址、IP地址、操作员编号</summary>
    public class DeviceInfo<TMac, TIp, TOpter>
    {
        public DeviceInfo(TMac mac, TIp ip, TOpter opter_no)
        {
            this.mac = mac;
            this.ip = ip;
            this.opter_no = opter_no;
        }
        public TMac mac { get; set; }
        public TIp ip { get; set; }
        public TOpter opter_no { get; set; }
    }

    /// <summary>9002 签退入参: {"signOut":{...}}</summary>
    public class BusiCycleRequest<T>
    {
        public BusiCycleRequest(T signOut) { this.signOut = signOut; }
        public T signOut { get; set; }
    }

    /// <summary>签退信息：签到编号、操作员编号</summary>
    public class BusiCycleParams<TSignNo, TOpter>
    {
        /// <summary>
        /// sign_no here is the value the 9001 answer returned, sent back together with the
        /// operator.
        /// </summary>
        public BusiCycleParams(TSignNo sign_no, TOpter opter_no)
        {
            this.sign_no = sign_no;
            this.opter_no = opter_no;
        }
        public TSignNo sign_no { get; set; }
        public TOpter opter_no { get; set; }
    }

    /// <summary>3501/3502 入参: {"invinfo":{...}}</summary>
    public class InvInfoHolder<T>
    {
        public InvInfoHolder(T invinfo) { this.invinfo = invinfo; }
        public T invinfo { get; set; }
    }

    /// <summary>3503/3504 入参: {"purcinfo":{...}}</summary>
    public class PurcInfoHolder<T>
    {
        public PurcInfoHolder(T purcinfo) { this.purcinfo = purcinfo; }
        public T purcinfo { get; set; }
    }

    /// <summary>3505/3506 入参: {"selinfo":{...}}</summary>
    public class SaleRowInput<T>
    {
        public SaleRowInput(T selinfo) { this.selinfo = selinfo; }
        public T selinfo { get; set; }
    }
}
