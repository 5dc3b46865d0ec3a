/*
 * Builds the item lists that combo boxes bind to, from database queries and from fixed value/text
 * pairs. Each query maps its Value, Text and optional Obj columns through DBHelper.ReaderToList.
 * Every list then passes through WithHeader, which puts GetComboBoxItem(lx) at index 0 of that
 * same list. Conditions come in three forms: bound parameters, field/value pairs quoted by Where,
 * or raw SQL text appended as given. Many overloads only forward with a fixed lx or data type, so
 * one query serves several screens.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// ComboBox控件绑定服务: the lists read from the data dictionary (JXC_B_DataLib), the users,
    /// units, batches and places, and the fixed code lists. Each list starts with the header
    /// item of GetComboBoxItem(lx): lx 0 "请选择", 1 "全部", -1 "".
    /// </summary>
    public partial class ComboBoxItemService
    {
        //查询范围
        public enum eQueryType
        {
            //当前用户可查询的
            CurrentUserCanQuery = 0
        }

        #region 数据字典与档案

        /// <summary>
        /// 数据字典中某类的项 (Value 编码, Text 名称)
        /// </summary>
        public List<ComboBoxItem> GetKeyList(int lx, string dataType)
        {
            // Obj carries the row ID next to the code and the name.
            string sql = "select Code Value,Name Text,ID Obj from JXC_B_DataLib where DataType=?DataType order by SeqNo";
            // A null type becomes "" and the query still runs.
            DbParameter[] paras = { DBFactory.CreateParameter("?DataType", DbType.String, dataType ?? "") };
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(sql, CommandType.Text, paras));
        }

        /// <summary>
        /// 当前用户可查询的字典项: for a user without system rights, only the items named in the
        /// user's access list (the whole type when the list names none of it)
        /// </summary>
        public List<ComboBoxItem> GetKeyList(eQueryType queryType, string dataType)
        {
            // Starts from the full type list with the 全部 header (lx 1).
            List<ComboBoxItem> list = GetKeyList(1, dataType);
            JXC_S_User user = Global.GetInstance().UserInfo;
            // The full list is returned for a system user, when no one is logged in, when the
            // access list is empty, or for any other query type.
            if (queryType != eQueryType.CurrentUserCanQuery || user == null || user.IsSys || string.IsNullOrEmpty(user.AccessList))
            {
                return list;
            }
            string[] access = user.AccessList.Split(';');
            // Access entries are split on ';' and compared with each item's Value as text. For
            // example, "01;03" keeps the items 01 and 03.
            List<ComboBoxItem> allowed = list.Where(i => access.Contains(System.Convert.ToString(i.Value))).ToList();
            return allowed.Count == 0 ? list : WithHeader(1, allowed);
        }

        /// <summary>
        /// 商品分类: the direct children of parentCode (two more code digits) in type "Type"
        /// </summary>
        public List<ComboBoxItem> GetTypeList(int lx, string parentCode)
        {
            parentCode = parentCode ?? "";
            // Code must start with the parent and be exactly two characters longer. Parent "01"
            // matches "0101", but not "01" or "010101". An empty parent gives the two-character
            // top level.
            string sql = "select Code Value,Name Text from JXC_B_DataLib where DataType='Type' and Code like ?Code and Length(Code) = ?Len order by SeqNo,Code";
            DbParameter[] paras = {
                DBFactory.CreateParameter("?Code", DbType.String, parentCode + "%"),
                DBFactory.CreateParameter("?Len", DbType.Int32, parentCode.Length + 2)
            };
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(sql, CommandType.Text, paras));
        }

        //计量单位
        public List<ComboBoxItem> GetUnitList(int lx, params string[][] conditionAry)
        {
            // Value and Text are both the unit name, so the bound value is the name itself.
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select Name Value,Name Text from JXC_B_CalculateUnit" + Where(conditionAry) + " order by SeqNo", CommandType.Text, null));
        }

        //计量单位, package units (BaseChooseType.Unit) or retail units
        public List<ComboBoxItem> GetUnitList(int storeType, BaseChooseType chooseType)
        {
            // With no extra pairs this call resolves to the isPackUnit overload. storeType then
            // chooses the header, and the enum's number becomes the IsPackUnit condition.
            return GetUnitList(storeType, (int)chooseType);
        }

        //往来单位类别
        public List<ComboBoxItem> GetCambistList(int lx, params string[][] conditionAry)
        {
            // Value is the category ID, and the rows are ordered by that ID.
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select ID Value,Name Text from JXC_B_Cambist" + Where(conditionAry) + " order by ID", CommandType.Text, null));
        }

        public List<ComboBoxItem> GetCambistList(int lx, string where)
        {
            // where is raw SQL appended after " where ". Null or empty returns every row.
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select ID Value,Name Text from JXC_B_Cambist" + (string.IsNullOrEmpty(where) ? "" : " where " + where) + " order by ID", CommandType.Text, null));
        }

        //仓库 (places of type 0; shelves are type 1)
        public List<ComboBoxItem> GetStkList(int lx, params string[][] conditionAry)
        {
            // Where returns either "" or text that starts with " where ", so the Type condition is
            // added in the matching form. With no pairs the clause is " where Type = 0".
            string where = Where(conditionAry);
            where = where == "" ? " where Type = 0" : where + " and Type = 0";
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select Code Value,Name Text,RespID Obj from JXC_B_Position" + where + " order by SeqNo", CommandType.Text, null));
        }

        //医保险种
        public List<ComboBoxItem> GetMediKIndList(int lx, params string[][] conditionAry)
        {
            // There is no order by, so the rows come in whatever order the database returns.
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select Code Value,Name Text from JXC_B_MediKInd" + Where(conditionAry), CommandType.Text, null));
        }

        //商品的批号 (库存批次)
        public List<ComboBoxItem> GetBatchNoByGoodCode(int lx, string goodCode, string where)
        {
            // The goods code is bound as a parameter. Value and Text are both the batch number.
            string sql = "select BatchNo Value,BatchNo Text from JXC_Good_Batch where GoodCode=?GoodCode";
            if (!string.IsNullOrEmpty(where))
            {
                // where is raw SQL joined with " and " after the goods-code condition.
                sql += " and " + where;
            }
            DbParameter[] paras = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode ?? "") };
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(sql + " order by BatchNo", CommandType.Text, paras));
        }
        #endregion

        /// <summary>
        /// 数据字典的项, by field/value conditions (e.g. DataType)
        /// </summary>
        public List<ComboBoxItem> GetKeyList(int lx, params string[][] conditionAry)
        {
            // A single string argument binds to the dataType overload, so this overload is reached
            // only with arrays of field/value pairs.
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(
                "select Code Value,Name Text,ID Obj from JXC_B_DataLib" + Where(conditionAry) + " order by SeqNo", CommandType.Text, null));
        }

        //计量单位, package units (1) or not (0)
        public List<ComboBoxItem> GetUnitList(int lx, int isPackUnit, params string[][] conditionAry)
        {
            // A null array becomes empty, and the copy leaves the caller's array unchanged. For
            // example, isPackUnit 1 with no pairs queries " where IsPackUnit='1'".
            List<string[]> conditions = new List<string[]>(conditionAry ?? new string[0][]);
            conditions.Add(new[] { "IsPackUnit", isPackUnit.ToString() });
            return GetUnitList(lx, conditions.ToArray());
        }

        #region 数据字典中的代码表
        //赠品状态
        public List<ComboBoxItem> GetGiftState(int lx) { return GetKeyList(lx, "GiftState"); }
        //赠品级别
        public List<ComboBoxItem> GetGiftLevel(int lx) { return GetKeyList(lx, "GiftLevel"); }
        //赠品类型
        public List<ComboBoxItem> GetGiftType(int lx) { return GetKeyList(lx, "GiftType"); }
        //调价操作类型
        public List<ComboBoxItem> GetPriceOperaType(int lx) { return GetKeyList(lx, "PriceOperaType"); }
        //出入库类型
        public List<ComboBoxItem> GetStockType(int lx) { return GetKeyList(lx, "StockType"); }
        //兑换方式
        public List<ComboBoxItem> GetPrizeMode(int lx) { return GetKeyList(lx, "PrizeMode"); }
        //新疆企业类型
        public List<ComboBoxItem> GetXJEntType(int lx) { return GetKeyList(lx, "XJEntType"); }
        //日志操作类型
        public List<ComboBoxItem> GetOperType(int lx) { return GetKeyList(lx, "OperType"); }
        //单据类型
        public List<ComboBoxItem> GetDocType(int lx) { return GetKeyList(lx, "DocType"); }
        public List<ComboBoxItem> GetDocTypeDev() { return GetKeyList(-1, "DocType"); }
        //修改操作类型
        public List<ComboBoxItem> GetOpratorTypeDev() { return GetKeyList(-1, "OpratorType"); }
        //作废
        public List<ComboBoxItem> GetvoidDev() { return GetKeyList(-1, "Void"); }
        //适宜温度
        public List<ComboBoxItem> GetTemp() { return GetKeyList(-1, "Temp"); }
        //适宜湿度
        public List<ComboBoxItem> GetHum() { return GetKeyList(-1, "Hum"); }
        //积分变动方式
        public List<ComboBoxItem> GetChangeMode(int lx) { return GetKeyList(lx, "ChangeMode"); }
        //状态
        public List<ComboBoxItem> GetState() { return GetKeyList(-1, "State"); }
        #endregion

        #region 人员

        //有效人员
        public List<ComboBoxItem> GetUserList(int lx, string query)
        {
            // State=0 limits the list to users in use. query is raw SQL added with " and ".
            string sql = "select ID Value,UserName Text from JXC_S_User where State=0";
            if (!string.IsNullOrEmpty(query))
            {
                sql += " and " + query;
            }
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(sql + " order by ID", CommandType.Text, null));
        }

        public List<ComboBoxItem> GetUserList(int lx)
        {
            // Forwards with no extra condition. The parameterless overload below also fixes lx at
            // -1.
            return GetUserList(lx, null);
        }

        public List<ComboBoxItem> GetUserList()
        {
            return GetUserList(-1, null);
        }

        //销售人员
        public List<ComboBoxItem> GetSalerUserList(int lx, string query = null)
        {
            // IsSaler=1 always applies, and any extra query is joined after it with " and ".
            return GetUserList(lx, "IsSaler=1" + (string.IsNullOrEmpty(query) ? "" : " and " + query));
        }

        /// <summary>
        /// 医师 (users of doctor type 02); with onlyCurrent 1 and a doctor logged in, that doctor only
        /// </summary>
        public List<ComboBoxItem> GetDoctUserList(int lx, int onlyCurrent = 0)
        {
            // lx -2 only fills the slot that the next line removes, so the real header is added
            // just once, at the end.
            List<ComboBoxItem> list = GetUserList(-2, "DoctorType='02'");
            list.RemoveAt(0);
            JXC_S_User user = Global.GetInstance().UserInfo;
            // When the logged-in user is not among the doctors, onlyCurrent is ignored and every
            // doctor is listed. IDs are compared as text.
            if (onlyCurrent == 1 && user != null && list.Any(i => System.Convert.ToString(i.Value) == System.Convert.ToString(user.ID)))
            {
                list = list.Where(i => System.Convert.ToString(i.Value) == System.Convert.ToString(user.ID)).ToList();
            }
            return WithHeader(lx, list);
        }

        /// <summary>
        /// 有某权限的人员: system users, and users whose roles grant the permission code
        /// </summary>
        public List<ComboBoxItem> GetPerUserList(int lx, string permissionCode)
        {
            // Each user becomes an item with ID as Value and UserName as Text.
            return WithHeader(lx, GetPerUserList(permissionCode).Select(u => new ComboBoxItem { Value = u.ID, Text = u.UserName }).ToList());
        }

        public List<JXC_S_User> GetPerUserList(string permissionCode)
        {
            // Pipes around the stored permission text make LIKE match whole codes only.
            // "A01|A0102" becomes "|A01|A0102|", which matches code A01 but not A010.
            string sql = "select * from JXC_S_User u where u.State=0 and (u.IsSys=1 or exists (select 1 from jxc_s_userrole ur"
                + " join JXC_S_RolePermission rp on rp.ID=ur.RoleID where ur.UserID=u.ID and concat('|',rp.Permission,'|') like ?Perm)) order by u.ID";
            // A null code becomes '%||%'. That matches only permission text that is empty or holds
            // an empty entry, and system users are listed as before.
            DbParameter[] paras = { DBFactory.CreateParameter("?Perm", DbType.String, "%|" + (permissionCode ?? "") + "|%") };
            return DBHelper.ReaderToList<JXC_S_User>(sql, CommandType.Text, paras);
        }

        /// <summary>
        /// 按角色: 有其中任一角色的在用人员
        /// </summary>
        public List<JXC_S_User> GetPerUserList(int[] roles)
        {
            roles = roles ?? new int[0];
            // Creates one parameter per role, named ?R0, ?R1 and so on. Roles {3, 5} give "in
            // (?R0,?R1)".
            string names = string.Join(",", roles.Select((r, i) => "?R" + i));
            // An empty array gives "in (null)", which matches no row, so the result is empty.
            string sql = "select * from JXC_S_User u where u.State=0 and exists (select 1 from jxc_s_userrole ur where ur.UserID=u.ID and ur.RoleID in ("
                + (roles.Length == 0 ? "null" : names) + ")) order by u.ID";
            DbParameter[] paras = roles.Select((r, i) => DBFactory.CreateParameter("?R" + i, DbType.Int32, r)).ToArray();
            // Returns whole user rows, not combo items, and adds no header.
            return DBHelper.ReaderToList<JXC_S_User>(sql, CommandType.Text, paras);
        }

        /// <summary>
        /// 查询用: 带"全部"
        /// </summary>
        public List<ComboBoxItem> GetShelfList()
        {
            return GetShelfList(1);
        }

        public List<ComboBoxItem> GetStorageCondition()
        {
            return GetStorageCondition(1);
        }
        #endregion

        #region 地区

        public List<ComboBoxItem> GetProvince(int lx)
        {
            // Provinces are the two-character top-level codes. GetCity lists the four-character
            // codes under one province.
            return GetArea(lx, "");
        }

        public List<ComboBoxItem> GetCity(int lx, string provinceCode)
        {
            return GetArea(lx, provinceCode);
        }

        /// <summary>
        /// 行政区划: the direct children of the parent code in type "Area" (two more digits)
        /// </summary>
        public List<ComboBoxItem> GetArea(int lx, string parentCode)
        {
            parentCode = parentCode ?? "";
            // Uses the same length rule as GetTypeList, over type "Area". Parent "11" matches
            // "1101" but not "110101".
            string sql = "select Code Value,Name Text from JXC_B_DataLib where DataType='Area' and Code like ?Code and Length(Code) = ?Len order by SeqNo,Code";
            DbParameter[] paras = {
                DBFactory.CreateParameter("?Code", DbType.String, parentCode + "%"),
                DBFactory.CreateParameter("?Len", DbType.Int32, parentCode.Length + 2)
            };
            return WithHeader(lx, DBHelper.ReaderToList<ComboBoxItem>(sql, CommandType.Text, paras));
        }
        #endregion

        #region 固定代码

        //证件类型
        public List<ComboBoxItem> GetIDType(int lx)
        {
            // GetIDTypeDev repeats these pairs with lx fixed at -1, so the two lists are kept in
            // step by hand.
            return Items(lx, 1, "身份证", 2, "护照", 3, "军官证", 4, "医保卡", 5, "接种卡", 6, "学生证", 9, "其它");
        }

        public List<ComboBoxItem> GetIDTypeDev()
        {
            return Items(-1, 1, "身份证", 2, "护照", 3, "军官证", 4, "医保卡", 5, "接种卡", 6, "学生证", 9, "其它");
        }

        //付款方式
        public List<ComboBoxItem> GetPayTypeDev()
        {
            return Items(-1, Global.PayType_Money, "现金", Global.PayType_Card, "银行卡", Global.PayType_YBCard, "医保卡");
        }

        //商品状态
        public List<ComboBoxItem> GetGoodState(int lx)
        {
            return Items(lx, Global.GoodsState_New, "新添加", Global.GoodsState_Using, "正常使用", Global.GoodsState_ForbidUse, "禁用",
                Global.GoodsState_StopUse, "停用", Global.GoodsState_ForBidByOrg, "禁用(上级)");
        }

        //盘点类型
        public List<ComboBoxItem> GetChkType(int lx)
        {
            // Values are Global's stocktaking constants, not literal numbers.
            return Items(lx, Global.Chk_ALL, "全部盘点", Global.Chk_Part, "部分盘点");
        }

        //价格类型
        public List<ComboBoxItem> GetPriceType(int lx)
        {
            return Items(lx, Global.SalePrice, "售价", Global.NewBuyPric, "进价", Global.BatchPrice, "批发价");
        }

        //调价的价格类型: the goods' price columns, in the order the price sheet numbers them (SalePrice = 0); -1 gives no header
        public List<ComboBoxItem> GetPrcType(int lx)
        {
            // Values here are column names as strings, not numbers. With a header, the first price
            // sits at index 1.
            List<ComboBoxItem> list = Items(lx, "SalePrice", "零售价", "RetailPrice", "拆零价", "MinSalePrice", "最低售价", "MemberPrice", "会员价",
                "OPrice", "原价", "DaySpcPrice", "日特价", "TimePrice", "时段特价", "SpecialOfferValue", "特价日周");
            // GetRange drops index 0, the header, which leaves only the eight price columns.
            return lx == -1 ? list.GetRange(1, list.Count - 1) : list;
        }

        //审核状态
        public List<ComboBoxItem> GetChkState(int lx)
        {
            // Value 0 is unapproved and 1 approved.
            return Items(lx, 0, "未审核", 1, "已审核");
        }

        public List<ComboBoxItem> GetChkStateDev()
        {
            return GetChkState(-1);
        }

        //是否
        public List<ComboBoxItem> GetStateBoolDev()
        {
            // Built by hand, not through GetComboBoxItem: the first item is blank with Value "",
            // and the other two hold bool values.
            return new List<ComboBoxItem> { new ComboBoxItem { Value = "", Text = "" },
                new ComboBoxItem { Value = true, Text = "是" }, new ComboBoxItem { Value = false, Text = "否" } };
        }

        //退货类型 (the data dictionary's return reasons)
        public List<ComboBoxItem> GetReturnType(int lx)
        {
            return GetKeyList(lx, "RtnRsn");
        }

        //处方类型 of a goods type
        public List<ComboBoxItem> GetRxType(int lx, int goodType)
        {
            // Returns GetDrugType's list unchanged for the given goods type.
            return GetDrugType(lx, goodType);
        }

        //生产日期精度
        public List<ComboBoxItem> GetMdfAccuracy(int lx)
        {
            // Values are CommonHandle's precision constants 0, 1 and 2, so a stored precision maps
            // straight to an item.
            return Items(lx, CommonHandle.Accurate_Month, "精确到月", CommonHandle.Accurate_Day, "精确到日", CommonHandle.Accurate_None, "不需要");
        }

        //有效期精度
        public List<ComboBoxItem> GetPeriodAccuracy(int lx)
        {
            // Expiry dates use the same three precisions and the same items.
            return GetMdfAccuracy(lx);
        }

        //养护方式
        public List<ComboBoxItem> GetCuringWay()
        {
            // Always uses lx -1, whatever the screen.
            return Items(-1, 1, "一般养护", 2, "重点养护");
        }

        //器械分类
        public List<ComboBoxItem> GetQXDrugType(int lx)
        {
            return Items(lx, 1, "一类", 2, "二类", 3, "三类");
        }

        //企业类型
        public List<ComboBoxItem> GetEntType(int lx)
        {
            // Values are Global's supplier-type constants, listed in a fixed display order.
            List<ComboBoxItem> list = new List<ComboBoxItem> {
                new ComboBoxItem { Value = Global.SupplierType_Prod, Text = "生产企业" },
                new ComboBoxItem { Value = Global.SupplierType_Proxy, Text = "批发企业" },
                new ComboBoxItem { Value = Global.SupplierType_Chain, Text = "连锁企业" },
                new ComboBoxItem { Value = Global.SupplierType_SolvivexFacty, Text = "医疗机构" },
                new ComboBoxItem { Value = Global.SupplierType_Hosip, Text = "医院" },
                new ComboBoxItem { Value = Global.SupplierType_Clinic, Text = "诊所" } };
            return WithHeader(lx, list);
        }
        #endregion

        private List<ComboBoxItem> WithHeader(int lx, List<ComboBoxItem> list)
        {
            // The header goes into the list passed in, so the list returned is the same instance,
            // now one item longer.
            list.Insert(0, GetComboBoxItem(lx));
            return list;
        }

        //pairs of (value, text) after the header
        private List<ComboBoxItem> Items(int lx, params object[] pairs)
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            // Values and texts alternate, and an odd trailing value with no text is dropped. For
            // example, Items(lx, 0, "未审核", 1, "已审核") gives the header plus two items.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                list.Add(new ComboBoxItem { Value = pairs[i], Text = pairs[i + 1] });
            }
            return WithHeader(lx, list);
        }

        //" where f1='v1' and f2='v2'" from field/value pairs, values quoted
        private static string Where(string[][] conditionAry)
        {
            if (conditionAry == null || conditionAry.Length == 0)
            {
                return "";
            }
            // Single quotes in values are doubled, and a null value becomes ''. For example,
            // {"DataType","Gift's"} gives " where DataType='Gift''s'". Field names are inserted as
            // given.
            return " where " + string.Join(" and ", conditionAry.Select(c => string.Format("{0}='{1}'", c[0], (c[1] ?? "").Replace("'", "''"))));
        }
    }
}
