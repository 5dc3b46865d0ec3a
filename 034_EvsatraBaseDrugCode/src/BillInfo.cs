/*
 * Parses the JSON reply of a drug code lookup into one comma-joined string: batch number,
 * production date, expiry date and package amount. RetBatchNo does this by walking nested lists in
 * the reply and reading only the first entry at each level; InputMonCode returns null.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.DrugCodeEntity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Newtonsoft.Json;
using DrugSuperviseAPI;


namespace Evsatra.Base.DrugCode
{
    public class BillInfo
    {

        public object InputMonCode(string moncode)
        {
            return null;
        }

        /// <summary>
        /// 解析监管码返回的报文，得到批次号在多个属性之间用,链接,依次为批次号、生产日期、失效日期、包装代码
        /// </summary>
        /// <param name="moncodejson">监管码报文json</param>
        /// <returns>字符串格式为：批次号,生产日期,失效日期,包装代码</returns>
        public string RetBatchNo(string moncodejson)
        {
            // Stays empty if any step below throws, so callers get "" rather than a partial
            // string.
            string RetStr = "";
            try
            {
                //根据返参报文匹配得到需要的信息。
                DrugInfoFromCode drugInfo = JsonConvert.DeserializeObject<DrugInfoFromCode>(moncodejson);
                //baseInfos是一个数组把内部的元素赋值给类baseInfoList
                Baseinfos baseinfos1 = JsonConvert.DeserializeObject<Baseinfos>(JsonConvert.SerializeObject(drugInfo.baseInfos));
                // Each nested level is re-serialized and read back as the typed class of the next
                // level, turning a loosely typed member into a concrete list.
                var baseinfos2 = JsonConvert.SerializeObject(baseinfos1.baseInfoList);

                List<BaseInfo> baseInfoList = JsonConvert.DeserializeObject<List<BaseInfo>>(baseinfos2);
                // Only index 0 is read at each level. An empty list throws here; the catch logs it
                // and RetStr stays "".
                List<ProInfos> proInfosList = JsonConvert.DeserializeObject<List<ProInfos>>(JsonConvert.SerializeObject(baseInfoList[0].proInfos));
                List<ProInfo> proInfoList = JsonConvert.DeserializeObject<List<ProInfo>>(JsonConvert.SerializeObject(proInfosList[0].proInfoList));

                // Example: batch "P1", dates "D1" and "D2" and amount 10 give "P1,D1,D2,10"; a
                // null field becomes an empty slot between the commas.
                RetStr += proInfoList[0].produceBatchNo + "," + proInfoList[0].produceDate + "," + proInfoList[0].validEndDate + "," + proInfoList[0].pkgAmount;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode.BillInfo", "序列化出现异常", ex);
            }
            return RetStr;
        }
    }
}
