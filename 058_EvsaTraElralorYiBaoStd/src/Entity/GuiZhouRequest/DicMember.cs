/*
 * Holds code tables for drug dosage forms, packaging units and drug types, each keyed by code with
 * the display name as value, and turns a display name back into its code. Every property builds a
 * new dictionary on each read, so changes made to a returned dictionary are lost on the next read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuiZhouRequest
{
    /// <summary>
    /// Some codes and names in these tables end with a tab character, which GetDicValue removes by
    /// trimming.
    /// </summary>
    public class DicMember
    {
        /// <summary>
        /// 药品剂型
        /// </summary>
        public static Dictionary<string, string> 剂型 { get { return new Dictionary<string, string> { { "105", "其他固体剂" }, { "106", "其他液体剂" }, { "107", "溶媒结晶粉针" }, { "108", "溶媒结晶粉针剂	" }, { "109", "溶液" }, { "110", "溶液剂" }, { "111", "乳膏剂" }, { "112", "软膏" }, { "113", "软胶囊" }, { "114", "软胶囊剂" }, { "115", "散剂	" }, { "116", "双层片" }, { "117", "水蜜丸" }, { "118", "水丸	" }, { "119", "素片" }, { "120", "糖衣片" }, { "121", "贴膏剂" }, { "122", "贴剂	" }, { "123", "雾化溶液剂" }, { "124", "雾化吸入溶液" }, { "125", "吸入剂(混悬型)" }, { "126", "吸入气雾剂" }, { "127", "吸入溶液剂" }, { "128", "洗剂	" }, { "129", "橡胶膏剂" }, { "130", "小蜜丸" }, { "131", "眼膏剂" }, { "132", "阴道片" }, { "133", "原料	" }, { "134", "炙熨剂" }, { "135", "注射溶媒" }, { "136", "饮片	" }, { "1", "炒炮" }, { "2", "煨	" }, { "3", "大片" }, { "4", "姜炒" }, { "5", "整	" }, { "6", "胶	" }, { "7", "霜	" }, { "8", "统	" }, { "9", "段	" }, { "10", "片" }, { "11", "打扁" }, { "12", "饮片" }, { "13", "醋炒" }, { "14", "麸炒" }, { "15", "酒炒" }, { "16", "炒炭" }, { "17", "炒焦" }, { "18", "清炒" }, { "19", "蜜炙" }, { "20", "醋炙" }, { "21", "盐炒" }, { "22", "破碎" }, { "23", "切片" }, { "24", "切丝" }, { "25", "去皮" }, { "26", "去核" }, { "27", "净" }, { "28", "蒸" }, { "29", "煅" }, { "30", "粉" }, { "31", "发" }, { "32", "丝" }, { "33", "炒" }, { "34", "生" }, { "35", "砂烫" }, { "36", "支" }, { "37", "漂" }, { "38", "片剂" }, { "39", "针剂" }, { "40", "注射液" }, { "41", "口服液" }, { "42", "胶囊剂" }, { "43", "颗粒剂" }, { "44", "粉针" }, { "45", "冲剂" }, { "46", "丸剂" }, { "47", "眼膏" }, { "48", "滴眼剂" }, { "49", "滴鼻剂" }, { "50", "滴耳剂" }, { "51", "软膏剂" }, { "52", "干糖浆" }, { "53", "栓剂" }, { "54", "膜剂" }, { "55", "酊剂" }, { "56", "乳剂	" }, { "57", "粉剂	" }, { "58", "消毒剂" }, { "59", "糖浆剂" }, { "60", "缓释囊" }, { "61", "外用液" }, { "62", "缓释片" }, { "63", "控释片" }, { "64", "薄膜片" }, { "65", "肠溶片" }, { "66", "化剂" }, { "67", "控释囊" }, { "68", "混悬剂" }, { "69", "泡腾片" }, { "70", "霜剂" }, { "71", "贴膏" }, { "72", "吸入剂" }, { "73", "气雾剂" }, { "74", "滴剂" }, { "75", "其它" }, { "76", "鼻喷雾剂" }, { "77", "薄膜衣片" }, { "78", "搽剂" }, { "79", "肠溶剂" }, { "80", "肠溶胶囊" }, { "81", "滴鼻液" }, { "82", "滴丸" }, { "83", "冻干粉针" }, { "84", "冻干粉针剂" }, { "85", "分散片" }, { "86", "粉针剂" }, { "87", "干混悬剂" }, { "88", "含片" }, { "89", "含漱剂" }, { "90", "合剂" }, { "91", "糊丸" }, { "92", "缓释胶囊" }, { "93", "煎膏剂" }, { "94", "胶囊" }, { "95", "胶丸" }, { "96", "咀嚼片" }, { "97", "口服混悬剂" }, { "98", "口服溶液" }, { "99", "口服乳液" }, { "100", "蜜丸" }, { "101", "凝胶剂" }, { "102", "浓缩丸" }, { "103", "喷雾剂" }, { "104", "其他	" }	}; } }
        /// <summary>
        /// 药品包装计量单位
        /// </summary>
        public static Dictionary<string, string> 包装单位{ get { return new Dictionary<string, string> { { "1", "瓶"}  , { "2", "盒"}  , { "35", "组"}  , { "34", "本"}  , { "33", "斤"}  , { "32", "扎"}  , { "31", "箱"}  , { "30", "把"}  , { "29", "米"}  , { "3	", "片"}  , { "4	", "粒"}  , { "5	", "支"}  , { "6	", "Kg"}  , { "7	", "g"}  , { "8	", "个"}  , { "9	", "板"}  , { "10", "付"}  , { "11", "袋"}  , { "12", "包"}  , { "13", "床"}  , { "14", "根"}  , { "15", "卷"}  , { "16", "套"}  , { "17", "听"}  , { "18", "桶"}  , { "19", "ml"}  , { "20", "张"}  , { "21", "块"}  , { "22", "只"}  , { "23", "吨"}  , { "24", "枚"}  , { "25", "双"}  , { "26", "条"}  , { "27", "筒"}  , { "28", "对"}	}; } }
        /// <summary>
        /// 药品类型
        /// </summary>
        public static Dictionary<string, string> 药品类型{ get { return new Dictionary<string, string> { { "2", "草药"}  , { "0", "西药"}  , { "1", "成药"}  , { "3", "材料"}	, {"4","诊疗"} }; } }

        /// <summary>
        /// Reverse lookup: finds the entry whose name equals key, either as stored or trimmed, and
        /// returns that entry's code trimmed.
        /// </summary>
        public static string GetDicValue(string key, Dictionary<string, string> dics)
        {
            // A null table gives an empty string, but a table with no matching name gives null, so
            // callers must handle both results.
            if (dics == null) return string.Empty;
            // When nothing matches, DefaultIfEmpty supplies a default pair whose Key is null, so
            // First never throws and null is passed through. Example: "片" against 包装单位 matches the
            // entry keyed "3" plus a tab and returns "3". A name listed twice, such as "饮片" under
            // "12" and "136", returns whichever match enumerates first.
            var value = dics.Where(S => S.Value == key || (S.Value != null && S.Value.Trim() == key)).DefaultIfEmpty().Select(S => S.Key != null ? S.Key.Trim() : S.Key).First();
            return value;
        }
    }
    
}
