/*
 * Supplies the option lists for combo box controls, some built in code and some read from the
 * JXC_B_Position and JXC_B_GoodsType tables through DBHelper.ReaderToList. Most list methods take
 * an lx code and finish by inserting the item from GetComboBoxItem at index 0, so the real options
 * start at index 1. That leading item always has Value -1, and only its text depends on lx. The
 * methods ending in Dev skip that step and return fixed lists with their own leading entry, if
 * they have one. GetGoodTypeValue maps a goods-type name back to the numeric Value used in the
 * goods-type lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// ComboBox控件绑定服务
    /// </summary>
    public partial class ComboBoxItemService
    {
        /// <summary>
        /// 获收索引项
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无请选择为"" ，-2代表无请选择为"请选择"</param>
        /// <returns>返回ComboBoxItem类型的对象</returns>
        public ComboBoxItem GetComboBoxItem(int lx)
        {
            var retrunStr = "";
            // Only -1 gives empty text. Both -2 and any other unlisted code fall to default and
            // get the same text as 0, so -2 and 0 give identical items.
            switch (lx)
            {
                case -1:
                    retrunStr = "";
                    break;
                case 0:
                    retrunStr = "请选择";
                    break;
                case 1:
                    retrunStr = "全部";
                    break;
                default:
                    retrunStr = "请选择";
                    break;
            }
            // Value is the int -1 whatever lx is, so callers can tell the leading item apart from
            // real options, whose values are 0 or above.
            return new ComboBoxItem() { Value = -1, Text = retrunStr };
        }

        //药品有效
        /// <summary>
        /// 取得有效状态列表
        /// </summary>
        /// <returns>有效状态列表</returns>
        public List<ComboBoxItem> GetCmbStatusList()
        {
            // Text and Value are the same string here, so the selected value is the displayed word
            // itself and not a numeric code.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "所有", Value = "所有"},
                   new ComboBoxItem { Text = "有效", Value = "有效"},
                   new ComboBoxItem { Text = "无效", Value = "无效"}
                };
        }

        /// <summary>
        /// 取得商品使用状态列表
        /// </summary>
        /// <returns>商品使用状态列表</returns>
        public List<ComboBoxItem> GetGoodStateList()
        {
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "所有", Value = "所有"},
                   new ComboBoxItem { Text = "新商品", Value = "新商品"},
                   new ComboBoxItem { Text = "使用中", Value = "使用中"},
                   new ComboBoxItem { Text = "禁止使用", Value = "禁止使用"},
                   new ComboBoxItem { Text = "不再使用", Value = "不再使用"}
                };
        }

        /// <summary>
        /// 返回药品性质
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <param name="GoodType">商品类型(Jxc_B_Goods.GoodType)</param>
        /// <returns>返回药品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetDrugType(int lx, int GoodType)
        {
            // Goods types 0 and 5 get the prescription pair, and type 9 gets values 3 then 2 in
            // that order. Any other type, for example 1, returns only the leading item from
            // GetComboBoxItem.
            var retList = new List<ComboBoxItem>();
            //如果药品器械
            if (GoodType == 0 || GoodType == 5)
            {
                retList.Add(new ComboBoxItem { Value = 0, Text = "非处方" });
                retList.Add(new ComboBoxItem { Value = 1, Text = "处方" });
            }
            //如果中药材
               else if (GoodType == 9)
            {
                retList.Add(new ComboBoxItem { Value = 3, Text = "其它" });
                retList.Add(new ComboBoxItem { Value = 2, Text = "中药材" });
            }
            // The leading item is inserted after the options are added, so it lands at index 0
            // even when the type-specific branch added nothing.
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        /// <summary>
        /// 返回商品性质
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <returns>返回商品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetGoodType(int lx)
        {
            // The values skip from 5 to 9, and these same numbers are what GetGoodTypeValue
            // returns for the matching names.
            var retList = new List<ComboBoxItem>();
            retList.Add(new ComboBoxItem { Value = 0, Text = "药品" });
            retList.Add(new ComboBoxItem { Value = 1, Text = "器械" });
            retList.Add(new ComboBoxItem { Value = 2, Text = "化妆品" });
            retList.Add(new ComboBoxItem { Value = 3, Text = "保健品" });
            retList.Add(new ComboBoxItem { Value = 4, Text = "食品" });
            retList.Add(new ComboBoxItem { Value = 5, Text = "中药饮片" });
            retList.Add(new ComboBoxItem { Value = 9, Text = "其它" });
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        //专用
        public List<ComboBoxItem> GetGoodTypeDev()
        {
            // The first entry uses an empty string as Value instead of -1, so a blank selection
            // here holds a string while the other entries hold ints.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "", Value = ""},
                   new ComboBoxItem { Text = "药品", Value = 0},
                   new ComboBoxItem { Text = "器械", Value = 1},
                   new ComboBoxItem { Text = "化妆品", Value = 2},
                   new ComboBoxItem { Text = "保健品", Value = 3},
                   new ComboBoxItem { Text = "食品", Value = 4},
                   new ComboBoxItem { Text = "中药饮片", Value = 5},
                   new ComboBoxItem { Text = "其它", Value = 9}
                };
        }
        public List<ComboBoxItem> GetDealTypeDev()
        {
            // This list has no blank leading entry, so index 0 is a real option with Value 0.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "退货", Value = 0},
                   new ComboBoxItem { Text = "收银销售", Value = 1},
                   new ComboBoxItem { Text = "处方销售", Value = 2},
                    new ComboBoxItem { Text = "积分兑换", Value = 3},
                    new ComboBoxItem { Text = "开方售药", Value = 4},
                    new ComboBoxItem { Text = "门诊发药", Value = 5},
                    new ComboBoxItem { Text = "调拨出库", Value = 6}
                };
        }
        //专用
        public List<ComboBoxItem> GetDrgTypeDev()
        {
            // This also starts with a blank string-valued entry, and its real values run from 0 to
            // 2.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "", Value = ""},
                   new ComboBoxItem { Text = "非处方", Value = 0},
                   new ComboBoxItem { Text = "处方", Value = 1},
                   new ComboBoxItem { Text = "中药饮片", Value = 2}
                };
        }
        public List<ComboBoxItem> GetRptStatusDev()
        {
            // The values run from 0 to 5 after the blank string-valued first entry.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "", Value = ""},
                   new ComboBoxItem { Text = "未传", Value = 0},
                   new ComboBoxItem { Text = "新建待上传", Value = 1},
                   new ComboBoxItem { Text = "新建上传中", Value = 2},
                   new ComboBoxItem { Text = "新建已上传", Value = 3},
                   new ComboBoxItem { Text = "修改待上传", Value = 4},
                    new ComboBoxItem { Text = "修改上传中", Value = 5}
                };
        }
        /// <summary>
        /// 返回商品性质
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <param name="GoodType">0表示药品</param>
        /// <returns>返回药品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetGoodType(int lx, int GoodType)
        {
            // The items and their order match the one-argument GetGoodType overload.
            var retList = new List<ComboBoxItem>();
            retList.Add(new ComboBoxItem { Value = 0, Text = "药品" });
            retList.Add(new ComboBoxItem { Value = 1, Text = "器械" });
            retList.Add(new ComboBoxItem { Value = 2, Text = "化妆品" });
            retList.Add(new ComboBoxItem { Value = 3, Text = "保健品" });
            retList.Add(new ComboBoxItem { Value = 4, Text = "食品" });
            retList.Add(new ComboBoxItem { Value = 5, Text = "中药饮片" });
            retList.Add(new ComboBoxItem { Value = 9, Text = "其它" });
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        /// <summary>
        /// 返回特殊药品性质ComboBox控件中的ComboBoxItem对象
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <returns>返回药品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetSpecialDrugType(int lx)
        {
            // The values are 0 to 6 in list order, and the leading item from GetComboBoxItem is
            // placed before value 0.
            var retList = new List<ComboBoxItem>();
            retList.Add(new ComboBoxItem { Value = 0, Text = "含麻复方" });
            retList.Add(new ComboBoxItem { Value = 1, Text = "蛋白同化制剂" });
            retList.Add(new ComboBoxItem { Value = 2, Text = "肽类制剂" });
            retList.Add(new ComboBoxItem { Value = 3, Text = "精神类药品" });
            retList.Add(new ComboBoxItem { Value = 4, Text = "麻醉药品" });
            retList.Add(new ComboBoxItem { Value = 5, Text = "抗生素药品" });
            retList.Add(new ComboBoxItem { Value = 6, Text = "国家有专门管理要求的药品" });
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        //专用
        public List<ComboBoxItem> GetSpecialDrugTypeDev()
        {
            // The values here run from 0 to 4 after a blank string-valued first entry, and no lx
            // placeholder is added.
            return new List<ComboBoxItem>
                {
                   new ComboBoxItem { Text = "", Value = ""},
                    new ComboBoxItem { Text = "含麻复方", Value = 0},
                new ComboBoxItem { Text = "蛋白同化制剂", Value = 1},
                new ComboBoxItem { Text = "肽类制剂", Value = 2},
                new ComboBoxItem { Text = "精神类药品", Value = 3},
                new ComboBoxItem { Text = "麻醉药品", Value = 4}
                };
        }
        /// <summary>
        /// 根据库位基础数据表JXC_B_Position取得相关货架列表
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <param name="conditionAry">查询条件
        /// 数组 conditionAry[0] 为查询条件字段名称;
        /// 数组 conditionAry[1] 为查询条件的对应的字段的值;</param>
        /// <returns>货架列表</returns>
        public List<ComboBoxItem> GetShelfList(int lx, params string[][] conditionAry)
        {
            var retList = new List<ComboBoxItem>();
            // The Type = 1 filter is always part of the WHERE clause, whether or not the caller
            // passes conditions.
            var typewhere = " Type = 1";
            // The column aliases Value, Text and Obj are the names ReaderToList is given for the
            // ComboBoxItem results, and Type is selected as well.
            var sql = @"select Code Value,Name Text,RespID Obj,Type from JXC_B_Position ";
            if (conditionAry != null && conditionAry.Length > 0)
            {
                sql += " where";
                // Each inner array must hold at least two elements, a column name at [0] and a
                // value at [1]. A shorter array throws IndexOutOfRangeException.
                for (var i = 0; i < conditionAry.Length; i++)
                {
                    // The column name is inserted as given, while the value has its single quotes
                    // doubled and a null value becomes an empty string. Each pair ends with " and
                    // ", and the type filter appended next completes that clause. For example
                    // {{"RespID","5"}} gives where RespID='5' and  Type = 1.
                    sql += string.Format(" {0}='{1}' and ", conditionAry[i][0], (conditionAry[i][1] ?? "").Replace("'", "''"));
                }
                sql += typewhere;
            }
            else
            {
                // With a null or empty conditionAry, only the type filter is applied.
                sql = sql + " WHERE " + typewhere;
            }
            sql += " order by SeqNo ";
            // The rows come back in SeqNo order, and the placeholder is inserted afterwards so it
            // stays first.
            retList = DBHelper.ReaderToList<ComboBoxItem>(sql, CommandType.Text, null, null);
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        /// <summary>
        /// 商品ABC分类ComboBox控件中的ComboBoxItem对象
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <returns>返回药品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetGoodABC(int lx)
        {
            var retList = new List<ComboBoxItem>();
            // The range text is read from the Global singleton at each call, so changed thresholds
            // show up the next time the list is built. With AS=0 and AE=70, the text reads "A
            // 0%--70%".
            retList.Add(new ComboBoxItem { Value = "A", Text = "A  " + Global.GetInstance().AS + "%--" + Global.GetInstance().AE + "%" });
            retList.Add(new ComboBoxItem { Value = "B", Text = "B  " + Global.GetInstance().BS + "%--" + Global.GetInstance().BE + "%" });
            retList.Add(new ComboBoxItem { Value = "C", Text = "C  " + Global.GetInstance().CS + "%--" + Global.GetInstance().CE + "%" });
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }
        /// <summary>
        /// 根据商品类型名称获取其对应的值
        /// </summary>
        /// <param name="GoodType"></param>
        /// <returns></returns>
        public int GetGoodTypeValue(string GoodType)
        {
            // This reverses the goods-type lists by name. Both spellings used for type 9 are
            // accepted, and any other name, including null, returns -1, the same value as the
            // placeholder item.
            switch (GoodType)
            {
                case "药品":
                    return 0;
                case "器械":
                    return 1;
                case "化妆品":
                    return 2;
                case "保健品":
                    return 3;
                case "食品":
                    return 4;
                case "中药饮片":
                    return 5;
                case "其他":
                    return 9;
                case "其它":
                    return 9;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 返回药品处方类型
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <returns>返回药品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetDrugType(int lx)
        {
            // This overload always gives the two prescription options, without the goods-type
            // branching of GetDrugType(lx, GoodType).
            var retList = new List<ComboBoxItem>();
            retList.Add(new ComboBoxItem { Value = 0, Text = "非处方" });
            retList.Add(new ComboBoxItem { Value = 1, Text = "处方" });

            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        public List<ComboBoxItem> GetStorageCondition(int lx)
        {
            // The values 0 to 3 follow list order, and the placeholder from GetComboBoxItem goes
            // in front of them.
            var retList = new List<ComboBoxItem>();
            retList.Add(new ComboBoxItem { Value = 0, Text = "常温区" });
            retList.Add(new ComboBoxItem { Value = 1, Text = "阴凉区" });
            retList.Add(new ComboBoxItem { Value = 2, Text = "冷藏区" });
            retList.Add(new ComboBoxItem { Value = 3, Text = "冷冻区" });

            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        /// <summary>
        /// 返回商品性质
        /// </summary>
        /// <param name="lx">0代表选择,1代表全部,-1代表无</param>
        /// <returns>返回商品性质的ComboBoxItem类型的对象</returns>
        public List<ComboBoxItem> GetGoodsTypeList(int lx)
        {
            // This relies on the query overload returning a new list that can be changed, so the
            // Insert affects only this call's result.
            var retList = GetGoodsTypeList();
            retList.Insert(0, GetComboBoxItem(lx));
            return retList;
        }

        public List<ComboBoxItem> GetGoodsTypeList()
        {
            // The rows are ordered by SeqNo and mapped to Value and Text through the aliases.
            // Unlike the lx overload, no placeholder item is added.
            var sql = @"select Code Value,Name Text from JXC_B_GoodsType order by SeqNo ";
            return DBHelper.ReaderToList<ComboBoxItem>(sql, CommandType.Text, null, null);
        }
    }
}
