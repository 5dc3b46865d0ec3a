/*
 * Calls web service methods by reflection on a proxy object kept in shared static state. A caller
 * first sets WClient to a client instance and ProxyType to its type. InvokeAllWebService then
 * resolves the configured address through GetUrl and passes control to InvokeWebService. That
 * method finds a method on ProxyType by case-insensitive name, checks the arguments with
 * paramTypeMatch and invokes it on WClient. Results are reported through ValidInvoke and fixed
 * return values instead of exceptions, and every caller in the process shares one client, address
 * and status flag.
 */
using System;
using System.Reflection;
using Evsatra.Base.Utility;
namespace Evsatra.Base.WebServHelper
{
    /// <summary>
    /// WebServer操作帮助类
    /// </summary>
    public class WebServiceHelper
    {
        #region 字段
        private static string _invokeurl;
        private static string _invokenamespace;
        /// <summary>
        /// Starts true. A caught exception or a missing address in GetUrl sets it false, and each
        /// successful invoke sets it back to true. A method-not-found result leaves it unchanged.
        /// </summary>
        private static bool _validinvoke = true;
        private static bool _isremind = false;
        /// <summary>
        /// Target instance for method.Invoke. For instance methods it must be of ProxyType,
        /// otherwise Invoke throws and the call returns "-99999".
        /// </summary>
        private static object _wclient;
        /// <summary>
        /// Must be set before any invocation. When it is null, GetMethods throws inside the try and
        /// the call ends on the "-99999" path.
        /// </summary>
        private static Type _proxytype;
        #endregion
        #region 属性
        /// <summary>
        /// WebService地址
        /// </summary>
        public static string InvokeURL
        {
            get
            {
                return _invokeurl;
            }
            set
            {
                _invokeurl = value;
            }
        }
        /// <summary>
        /// 命名空间
        /// </summary>
        public static string InvokeNameSpace
        {
            get
            {
                return _invokenamespace;
            }
            set
            {
                _invokenamespace = value;
            }
        }
        /// <summary>
        /// web服务调用是否成功
        /// </summary>
        public static bool ValidInvoke
        {
            get { return _validinvoke; }
            set { _validinvoke = value; }
        }
        /// <summary>
        /// 是否提醒错误消息
        /// </summary>
        public static bool IsRemind
        {
            get { return _isremind; }
            set { _isremind = value; }
        }
        /// <summary>
        /// 已经初始化的Client 对象，包括所有Web方法，可以直接调用
        /// </summary>
        public static object WClient
        {
            get { return _wclient; }
            set { _wclient = value; }
        }
        /// <summary>
        /// 已经初始化的Client对象的类型
        /// </summary>
        public static Type ProxyType
        {
            get { return _proxytype; }
            set { _proxytype = value; }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 利用WClient，调用Web服务方法
        /// 1.没配服务地址 2.没配命名空间 3.方法不存在  都会导致调用失败
        /// </summary>
        /// <param name="methodname">方法名</param>
        /// <param name="args">参数值列表</param>
        /// <returns> </returns>
        public static object InvokeAllWebService(string methodname, object[] args)
        {
            // Whatever GetUrl returns is passed on as url. A missing address clears ValidInvoke,
            // but the invocation still goes ahead, so a successful call sets the flag back to
            // true.
            return InvokeWebService(GetUrl("all"), null, methodname, args);
        }
        /// <summary>
        /// 调用WebService
        /// </summary>
        /// <param name="url">服务地址</param>
        /// <param name="classname">类名</param>
        /// <param name="methodname">方法名</param>
        /// <param name="args">参数</param>
        /// <returns> </returns>
        public static object InvokeWebService(string url, string classname, string methodname, object[] args)
        {
            try
            {
                MethodInfo method = null;
                Type proxyType = ProxyType;
               
                //根据反射得到方法信息
                MethodInfo[] allmethod = proxyType.GetMethods();
                // Methods are scanned in GetMethods order, and only the first name match is
                // checked. If its parameters do not fit, the loop throws instead of trying another
                // overload.
                for (int idx = 0; idx < allmethod.Length; idx++)
                {
                    // When methodname is null and ProxyType has methods, ToLower throws, and the
                    // catch turns this into "-99999".
                    if (allmethod[idx].Name.ToLower() == methodname.ToLower())
                    {
                        //传递参数值类型跟方法的参数类型进行匹配
                        string error = paramTypeMatch(args, allmethod[idx].GetParameters());
                        if (string.IsNullOrEmpty(error))
                        {
                            method = allmethod[idx];
                            break;
                        }
                        else
                        {
                            throw new Exception("WebService方法:" + allmethod[idx].Name + "  错误:" + error + "");
                        }
                    }                    
                }

                // Reached only when no public method name matches. This path returns string.Empty
                // and keeps the previous ValidInvoke value, unlike the exception path.
                if (method == null)
                {
                    ErrorHandler.LogError("MIVETRO.Base.WebServHelper", string.Format("找不到方法{0}的定义", methodname), new Exception(), false);
                    return string.Empty;
                }

                //得到方法后正常调用ws方法
                object retObj = method.Invoke(WClient, args); //  调用方法,返回结果
                ValidInvoke = true;
                return retObj;
            }
            catch (Exception ex)
            {
                //指示服务调用失败                
                ValidInvoke = false;
                // Calling ToString on an array gives its type name, for example System.Object[],
                // not the argument values.
                ErrorHandler.LogError("MIVETRO.Base.WebServHelper", string.Format("方法{0},参数:{1}", methodname, args == null ? "null" : args.ToString()), ex, false);
                // This string comes back whatever the web method's return type is, so callers
                // compare against it or check ValidInvoke.
                return "-99999";
            }
        }
        #endregion
        #region 内部方法
        /// <summary>
        /// 获取服务地址
        /// </summary>
        /// <param name="InvokeType"></param>
        /// <returns></returns>
        private static string GetUrl(string InvokeType)
        {
            string url = string.Empty;
            // An empty InvokeType only changes the local variable, so url stays empty and is
            // returned unchanged.
            if (string.IsNullOrEmpty(InvokeType))
            {
                InvokeType = "all";
            }
            else
            {

                // The comparison trims and ignores case, so " ALL " selects InvokeURL. Any other
                // type returns an empty string.
                if (InvokeType.ToLower().Trim() == "all")
                {
                    if (string.IsNullOrEmpty(InvokeURL))
                    {
                        //指示服务调用失败                
                        ValidInvoke = false;
                        ErrorHandler.LogError("MIVETRO.Base.WebServHelper", "请设置完整的服务地址！", null, IsRemind);
                        return string.Empty;
                    }
                    url = InvokeURL;
                }

            }
            return url;
        }
        /// <summary>
        /// 根据URL获取服务类型名
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static string GetClassName(string url)
        {
            // Keeps the last '/' segment up to its first '.', so "host/svc/Order.asmx" gives
            // "Order". A trailing '/' gives an empty name.
            string[] ss = url.Split('/');
            string[] st = ss[ss.Length - 1].Split('.');
            return st[0];
        }
        /// <summary>
        /// 判断传递参数类型和方法的参数类型是否匹配
        /// </summary>
        /// <param name="args">传递的参数</param>
        /// <param name="paramAry">方法的参数类列表</param>
        /// <returns>为空"",则参数类型匹配，否则参数类型同方法的定义不匹配</returns>
        private static string paramTypeMatch(object[] args, ParameterInfo[] paramAry)
        {
            // A null args array throws here, and InvokeWebService catches it. An empty array
            // matches only a parameterless method.
            if (args.Length != paramAry.Length)
                return string.Format("参数个数不一致,传递参数个数{0},实际参数个数{1}", args.Length, paramAry.Length);

            // Arguments are compared by position. The first mismatch ends the check, and its
            // message goes into the exception InvokeWebService throws.
            for (int i = 0; i < args.Length; i++)
            {
                // A value must be assignable to the parameter type (a derived type is; a boxed int for
                // a long parameter is not), and null only to a type that can hold it.
                if (args[i] == null ? paramAry[i].ParameterType.IsValueType && Nullable.GetUnderlyingType(paramAry[i].ParameterType) == null
                    : !paramAry[i].ParameterType.IsInstanceOfType(args[i]))
                    return string.Format("参数类型不一致,传递参数类型{0},实际参数类型{1}", args[i] == null ? "null" : args[i].GetType().ToString(), paramAry[i].ParameterType.ToString());
            }
            return "";
        }
        #endregion

    }
}
