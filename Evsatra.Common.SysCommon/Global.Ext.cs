/*
 * Adds to the shared Global object the static look-ups and caches used across the client. The
 * tables Cambists, CorpInfo and GoodsTypeList are read on first access and kept until a setter
 * replaces them. InitFieldEx loads a group of settings through getKeyValue. UpdateList writes back
 * every stored JXC_S_DataParam row whose key matches a Global property, so a persisted setting
 * needs both a property and a row. The code-to-name helpers look codes up in ComboBoxItemService's
 * item lists and fall back to the code's own text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 全局信息: the members the callers use beyond the settings of Global.cs (the shared instance,
    /// the corp record, code-to-name lookups and the settings added since).
    /// </summary>
    public partial class Global
    {
        /// <summary>
        /// 单例 (the same object as GetInstance())
        /// </summary>
        public static Global Instance
        {
            // Delegates to GetInstance on every read instead of keeping a field of its own, so
            // both always give whatever GetInstance returns.
            get { return GetInstance(); }
        }

        //可编辑单元格背景色
        public static Color CellEditColor = Color.FromArgb(255, 255, 192);

        //按钮图片路径 (set at start-up for the client's area)
        public static string PicPath = Application.StartupPath + "\\images\\00000000\\";

        //加载中图片
        public static Image LoadingImg = File.Exists(Application.StartupPath + "\\images\\loading.gif")
            ? Image.FromFile(Application.StartupPath + "\\images\\loading.gif") : null;

        //登记时是否检查医保联网
        public static bool IsChkJointYbWhenReg = false;

        //缓存的单据号, by bill type; an unknown type reads as null
        public static BillNoDictionary DicBillNo = new BillNoDictionary();

        //往来单位类别
        private static List<JXC_B_Cambist> _cambists;
        /// <summary>
        /// The list is read from JXC_B_Cambist on the first get and then shared by every caller, so
        /// later changes to the table stay unseen until the setter replaces it. Setting null makes
        /// the next get query again.
        /// </summary>
        public static List<JXC_B_Cambist> Cambists
        {
            get
            {
                if (_cambists == null)
                {
                    _cambists = DBHelper.ReaderToList<JXC_B_Cambist>("select * from JXC_B_Cambist", CommandType.Text, null);
                }
                return _cambists;
            }
            set { _cambists = value; }
        }

        //企业信息: set at login, read from the table when not set
        private JXC_S_CorpInfo _corpInfo;
        public JXC_S_CorpInfo CorpInfo
        {
            get
            {
                if (_corpInfo == null)
                {
                    // "limit 0,1" takes only the first row; if the read gives null, the check
                    // above repeats the query on the next get.
                    _corpInfo = DBHelper.ReaderToModel<JXC_S_CorpInfo>("select * from JXC_S_CorpInfo limit 0,1", CommandType.Text, null);
                }
                return _corpInfo;
            }
            // Setting the record at login skips the query; setting null brings the lazy read back.
            set { _corpInfo = value; }
        }

        public string MonCodeUKey
        {
            get { return this._monCodeUKey; }
            set { this._monCodeUKey = value; }
        }

        //是否连接互联网: whether the server the client talks to (the elralor_service endpoint of the
        //config) answers; asked once, on the first read, as GlobalSale asks its server
        public bool IsConnectInternet
        {
            get
            {
                // The probe runs only while the nullable is unset; after the first read, or after
                // the setter, the stored answer comes back with no network call.
                if (!_isConnectInternet.HasValue)
                {
                    try
                    {
                        // Reads the WCF client section of the application config. A missing
                        // section gives a null reference, and a missing endpoint makes First
                        // throw; both fall to the last catch and give false.
                        var client = System.Configuration.ConfigurationManager.GetSection("system.serviceModel/client") as System.ServiceModel.Configuration.ClientSection;
                        var endpoint = client.Endpoints.Cast<System.ServiceModel.Configuration.ChannelEndpointElement>().First(a => a.Name == "elralor_service");
                        var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(endpoint.Address);
                        request.Method = "GET";
                        // The timeout is in milliseconds, so the first read can hold up the
                        // calling thread for about three seconds when the server is silent.
                        request.Timeout = 3000;
                        // Any successful response means reachable; it is closed at once because
                        // only the answer matters, not its body.
                        request.GetResponse().Close();
                        _isConnectInternet = true;
                    }
                    catch (System.Net.WebException ex)
                    {
                        // an error status is still an answer (its response is closed, or it holds one of the host's connections)
                        _isConnectInternet = ex.Response != null;
                        // A timeout or an unresolved host throws a WebException with no Response,
                        // so false was stored above and there is nothing to close.
                        ex.Response?.Close();
                    }
                    catch
                    {
                        // Any other failure, such as a missing endpoint or a malformed address,
                        // counts as not connected.
                        _isConnectInternet = false;
                    }
                }
                return _isConnectInternet.Value;
            }
            // The setter takes a plain bool, so once a value is written the probe never runs again
            // on this instance.
            set { _isConnectInternet = value; }
        }
        /// <summary>
        /// Null means the server has not been probed yet.
        /// </summary>
        private bool? _isConnectInternet;

        //程序连接串
        public string AppConnStr { get; set; }

        /// <summary>
        /// These are filled by InitFieldEx, and UpdateList writes them back by matching the
        /// property names, in any case, against the stored keys.
        /// </summary>
        public string MCDBuildFilePath { get; set; }
        public string SafeCodeCompanyNum { get; set; }
        public bool EnableSafeCode { get; set; }
        public bool GiftSetButtonEnable { get; set; }
        public bool CouponManageButtonEnable { get; set; }
        public bool IsPrintRtnOut { get; set; }
        public bool IsPrintOutReceive { get; set; }
        public bool IsPrintOutSend { get; set; }
        public bool IsPrincipalNameDate { get; set; }
        public bool IsShowTransOutPurPrice { get; set; }
        public bool IsShowTransOutPrice { get; set; }
        public bool IsGoodCodeUseType { get; set; }
        public string YbOrgCode { get; set; }
        public int UsefulDateLockDay { get; set; }

        /// <summary>
        /// Loads the settings added beside InitField, in the same way.
        /// </summary>
        private void InitFieldEx()
        {
            // b and i are reused for every parse. When TryParse fails it sets its out value to
            // false or 0, so an unreadable stored text gives false or 0, not the default written
            // beside the key.
            bool b;
            int i;
            // getKeyValue always takes the key, the default text, the comment and the type name,
            // in that order.
            MCDBuildFilePath = getKeyValue("MCDBuildFilePath", "", "监管码文件生成路径", "string");
            SafeCodeCompanyNum = getKeyValue("SafeCodeCompanyNum", "", "码上安全企业编号", "string");
            bool.TryParse(getKeyValue("EnableSafeCode", "0", "是否启用码上安全", "Boolean"), out b); EnableSafeCode = b;
            bool.TryParse(getKeyValue("GiftSetButtonEnable", "1", "赠品设置按钮是否可用", "Boolean"), out b); GiftSetButtonEnable = b;
            bool.TryParse(getKeyValue("CouponManageButtonEnable", "1", "优惠券管理按钮是否可用", "Boolean"), out b); CouponManageButtonEnable = b;
            bool.TryParse(getKeyValue("IsPrintRtnOut", "0", "购进退出保存后是否打印", "Boolean"), out b); IsPrintRtnOut = b;
            bool.TryParse(getKeyValue("IsPrintOutReceive", "0", "调拨收货保存后是否打印", "Boolean"), out b); IsPrintOutReceive = b;
            bool.TryParse(getKeyValue("IsPrintOutSend", "0", "调拨发货保存后是否打印", "Boolean"), out b); IsPrintOutSend = b;
            bool.TryParse(getKeyValue("IsPrincipalNameDate", "0", "采购是否检查委托人有效期", "Boolean"), out b); IsPrincipalNameDate = b;
            bool.TryParse(getKeyValue("IsShowTransOutPurPrice", "1", "调拨是否显示进价", "Boolean"), out b); IsShowTransOutPurPrice = b;
            bool.TryParse(getKeyValue("IsShowTransOutPrice", "1", "调拨是否显示调拨价", "Boolean"), out b); IsShowTransOutPrice = b;
            bool.TryParse(getKeyValue("IsGoodCodeUseType", "0", "商品编码是否按类型编号", "Boolean"), out b); IsGoodCodeUseType = b;
            YbOrgCode = getKeyValue("YbOrgCode", "", "医保机构编号", "string");
            // Example: the default "30" parses to 30, while a stored "abc" fails and leaves 0.
            int.TryParse(getKeyValue("UsefulDateLockDay", "30", "近效期锁定天数", "Int32"), out i); UsefulDateLockDay = i;
        }

        /// <summary>
        /// Writes every setting back to JXC_S_DataParam: each stored key that names a property of
        /// Global (in any case) gets that property's current value, a bool as "1" or "0".
        /// </summary>
        public bool UpdateList()
        {
            // Starts true and turns false only when an Update fails.
            bool result = true;
            // Goes through each stored parameter row; rows whose ColumnName names no property of
            // Global are skipped.
            foreach (JXC_S_DataParam dataParam in GetList("", ""))
            {
                // IgnoreCase lets a stored key such as "isprintoutsend" still reach
                // IsPrintOutSend. Only public instance properties are searched, so static members
                // such as Cambists are never written.
                PropertyInfo prop = typeof(Global).GetProperty(dataParam.ColumnName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Write-only properties and indexers cannot give a single value, so they are
                // passed over.
                if (prop == null || !prop.CanRead || prop.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = prop.GetValue(this, null);
                string text;
                if (value is bool)
                {
                    // Bools are stored as "1" and "0", the same texts the defaults in InitFieldEx
                    // use.
                    text = (bool)value ? "1" : "0";
                }
                else if (value is DateTime)
                {
                    // Dates are written in a fixed year-month-day, 24-hour pattern with seconds.
                    text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else if (value == null || value is string || value.GetType().IsValueType)
                {
                    // Null becomes empty text; strings, numbers and enums use ToString.
                    text = value == null ? "" : value.ToString();
                }
                else
                {
                    // Any other reference type, such as the CorpInfo record, has no text form here
                    // and is skipped.
                    continue;
                }
                // A stored null counts as "", so only changed values reach the database. Example:
                // IsPrintOutSend true against a stored "0" writes "1"; against a stored "1" it
                // writes nothing.
                if (text != (dataParam.ColumnValue ?? ""))
                {
                    dataParam.ColumnValue = text;
                    // Update is called before the &&, so one failed row does not stop later rows
                    // from being written; the method returns false if any row failed.
                    result = Update(dataParam) && result;
                }
            }
            return result;
        }

        #region 编码名称

        //商品类型名称 (GoodType 0 药品, 1 器械, ...); the goods-type table (GoodsTypeList) holds the drug categories (DrugType)
        public static string GetGoodTypeName(int goodType)
        {
            // Looks the code up among the items of GetGoodType(-1); a code missing from the list
            // comes back as its digits.
            return NameOf(new ComboBoxItemService().GetGoodType(-1), goodType);
        }

        public static int GetGoodTypeValue(string goodTypeName)
        {
            return new ComboBoxItemService().GetGoodTypeValue(goodTypeName);
        }

        //商品类型 (code, name), for look-up lists
        public static List<KeyValuePair<string, string>> GetGoodTypes()
        {
            // GoodsTypeList is read once, ordered by SeqNo, and reused by later calls.
            if (GoodsTypeList == null)
            {
                GoodsTypeList = DBHelper.ReaderToList<JXC_B_GoodsType>("select * from JXC_B_GoodsType order by SeqNo", CommandType.Text, null);
            }
            // Code becomes the key, as text, and Name becomes the value, kept in SeqNo order.
            return GoodsTypeList.Select(t => new KeyValuePair<string, string>(t.Code.ToString(), t.Name)).ToList();
        }

        public static string GetUpLoadState(int state)
        {
            // Any state without a case below comes back as its number, e.g. an unknown 9 gives
            // "9".
            switch (state)
            {
                case DiableUpLoad: return "禁用上传";
                case NewWaitUpLoad: return "[新]等待上传";
                case NewUpLoading: return "[新]上传中";
                case NewUpLoaded: return "[新]上传成功";
                case EditWaitUpLoad: return "[编辑]等待上传";
                case EditUpLoading: return "[编辑]上传中";
                case EditUpLoaded: return "[编辑]上传成功";
                default: return state.ToString();
            }
        }

        public static string GetPayType(int payType)
        {
            return NameOf(new ComboBoxItemService().GetPayTypeDev(), payType);
        }

        public static string GetLOType(int loType)
        {
            // Only the breakage and overflow codes have names; any other code returns its digits.
            switch (loType)
            {
                case LOType_Breakage: return "报损";
                case LOType_Overflow: return "报溢";
                default: return loType.ToString();
            }
        }

        public static string GetIDType(int idType)
        {
            return NameOf(new ComboBoxItemService().GetIDType(-1), idType);
        }

        public static string GetGoodStateName(int state)
        {
            return NameOf(new ComboBoxItemService().GetGoodState(-1), state);
        }

        public static string GetReturnType(int type)
        {
            return NameOf(new ComboBoxItemService().GetReturnType(-1), type);
        }

        public static string GetChkType(int type)
        {
            return NameOf(new ComboBoxItemService().GetChkType(-1), type);
        }

        public static string GetPriceType(int type)
        {
            return NameOf(new ComboBoxItemService().GetPriceType(-1), type);
        }

        //单据类型名称
        public static string GetDocType(string docType)
        {
            // Values are compared as text, and Convert.ToString turns a null Value into "", so
            // such an item matches only an empty docType.
            var item = new ComboBoxItemService().GetDocType(-1).FirstOrDefault(i => System.Convert.ToString(i.Value) == docType);
            // An unknown type comes back unchanged, null included.
            return item == null ? docType : System.Convert.ToString(item.Text);
        }

        //可疑商品处理方式
        public static string getIffyGoodsDealType(object dealType)
        {
            // Any object is compared by its ToString text; null becomes "" and is returned as
            // that.
            string type = dealType == null ? "" : dealType.ToString();
            if (type == IffyGoodsDealType_StopSale) return "停售";
            if (type == IffyGoodsDealType_Warning) return "警告";
            return type;
        }

        //The Text of the item whose Value is code, else the code itself
        private static string NameOf(List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> items, int code)
        {
            // Compares string forms, so a Value boxed as int, long or string matches the same
            // code. Items with a null Value are ignored, and the first match wins.
            var item = items.FirstOrDefault(i => i.Value != null && i.Value.ToString() == code.ToString());
            // Example: code 3 with no matching item gives "3"; with an item whose Text is null,
            // Convert.ToString gives "".
            return item == null ? code.ToString() : Convert.ToString(item.Text);
        }
        #endregion

        //有效用户
        public static List<JXC_S_User> GetUsers(string query)
        {
            // Only rows with State=0 are listed.
            string strSql = "select * from JXC_S_User where State=0";
            if (!string.IsNullOrEmpty(query))
            {
                // query is raw SQL appended after "and", so it must be a complete condition; an
                // empty or null query lists every such user.
                strSql += " and " + query;
            }
            // Results always come back in ID order.
            return DBHelper.ReaderToList<JXC_S_User>(strSql + " order by ID", CommandType.Text, null);
        }

        //远程协助 (the remote-help starter DLL)
        [System.Runtime.InteropServices.DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();
    }

    /// <summary>
    /// Bill numbers cached by bill type. Reading a type never cached gives null, not an error.
    /// </summary>
    public class BillNoDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// The new indexer hides the base one only when the object is used through a
        /// BillNoDictionary reference; through a Dictionary&lt;string, string&gt; or IDictionary
        /// reference, an unknown key still throws KeyNotFoundException.
        /// </summary>
        public new string this[string key]
        {
            get
            {
                string value;
                // A null key still throws, because TryGetValue rejects it.
                return TryGetValue(key, out value) ? value : null;
            }
            // Adds the type or replaces its cached number.
            set { base[key] = value; }
        }
    }
}
