/*
 * Maps an integer goods-type code to its display name through a read-only indexer backed by a
 * seven-entry dictionary covering codes 0 to 6.
 */
using System;
using System.Collections.Generic;
using Evsatra.Base.Utility;
using System.Data.Common;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品类型
    /// </summary>
    public class GoodType
    {
        private static GoodType _Instance;

        public static GoodType Instance => _Instance ?? new GoodType();
        
        private Dictionary<Int32, String> dic = new Dictionary<Int32, string>();
        
        public string this[int index]
        {
            get
            {
                // Indexes above 6 are clamped to 6, so any larger code reads as the last entry;
                // negative indexes are not clamped, and the lookup then throws
                // KeyNotFoundException.
                if (index > 6) index = 6;
                // The table is filled on the first read while it is empty; later reads on the same
                // instance reuse it.
                if(dic.Count == 0)
                {
                    dic.Add(0, "药品");
                    dic.Add(1, "器械");
                    dic.Add(2, "化妆品");
                    dic.Add(3, "保健品");
                    dic.Add(4, "食品");
                    dic.Add(5, "中药饮片");
                    dic.Add(6, "其它");
                }
                return dic[index];
            }
        }
    }
}
