/*
 * Static entry points for partner (supplier) records and drug code reports. Each method builds an
 * input JSON string, calls the shared GlobalDrugCode instance, and maps the unwrapped reply into
 * entity objects. The three partner list queries catch their own exceptions, log them, and return
 * whatever list they have built, with error text in out parameters. The detail and bill-process
 * queries have no catch of their own. The file helpers read a device code and key from the
 * jxc_s_device table and rewrite an upload file in place, keyed by that device key.
 * uploadInOutBillInfo runs that file step first and stops if it reports failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;


namespace Evsatra.Base.DrugCode
{
    public class EntPartner
    {
        /// <summary>
        /// 删除我的供应商
        /// </summary>
        /// <param name="MonCodeID"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public static bool deleteMyEntPartner(string MonCodeID, out string Error)
        {
            Error = "";
            // The input JSON is built here; GlobalDrugCode only forwards it to the service.
            string inputjson = GetdeleteMyEntPartnerInput(MonCodeID);
            GlobalDrugCode globalmod = GlobalDrugCode.GetInstance();
            // The result and Error come from GlobalDrugCode.deleteMyEntPartner. It returns true
            // only for the success code; an empty or unparsable reply gives false with Error left
            // empty.
            return globalmod.deleteMyEntPartner(inputjson, out Error);
        }

        /// <summary>
        /// 获取设备key和skey
        /// </summary>
        /// <param name="DeviceCode"></param>
        /// <param name="DeviceKey"></param>
        public static void DeviceCodeKey(ref string DeviceCode, ref string DeviceKey)
        {
            // The ref parameters are overwritten with the stored values. Callers start with empty
            // strings and test both for emptiness before use.
            CommonService cs = new CommonService();
            DeviceCode = cs.GetFieldValue("jxc_s_device", "DeviceCode", "").ToString();
            DeviceKey = cs.GetFieldValue("jxc_s_device", "DeviceKey", "").ToString();
        }

        /// <summary>
        /// 查询企业基本信息
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <param name="CorpName"></param>
        /// <returns></returns>
        public static string GetAllEntPartnerListInput(int curPage, int pageSize, string CorpName)
        {
            return "";
        }

        /// <summary>
        /// 上报监管码
        /// </summary>
        /// <param name="monModel">监管码model</param>
        /// <param name="uploadFileName">加密文件名称</param>
        /// <param name="RefSeqNo">企业id</param>
        /// <param name="RefSeqName">企业名称</param>
        /// <returns></returns>
        public static string GetBillInfoInput(MainMonCodeInfo monModel, string uploadFileName, string RefSeqNo, string RefSeqName)
        {
            return "";
        }

        public static string GetdeleteMyEntPartnerInput(string MonCodeID)
        {

            return "";
        }


        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="uploadFileName"></param>
        /// <returns></returns>
        public static bool GetEncryptionFile(string uploadFileName)
        {
            // Returns false for an empty file, missing device values, or an empty transform
            // result. Returns true when the file was rewritten, or when it does not start with '<'
            // and is left alone.
            bool result = false;
            // The whole file is read as UTF-8 and the reader is closed before File.WriteAllText
            // reopens the same path for writing. A missing file throws, and nothing here catches
            // it.
            StreamReader sr = new StreamReader(uploadFileName, Encoding.UTF8);
            string content1 = sr.ReadToEnd();
            sr.Close();
            if (string.IsNullOrEmpty(content1))
            {
                return result;
            }
            else if (content1.Substring(0, 1) == "<")
            {
                string DeviceCode = "";
                string DeviceKey = "";
                // Both device values must be present; if either is empty the file is left
                // unchanged and false is returned.
                DeviceCodeKey(ref DeviceCode, ref DeviceKey);
                if (!string.IsNullOrEmpty(DeviceCode) && !string.IsNullOrEmpty(DeviceKey))
                {
                    // The device key is the transform key; the device code appears only in the
                    // prefix written below.
                    string newcontent1 = GlobalDrugCode.GetInstance().GetDecrypt(content1, DeviceKey);
                    // An empty transform result leaves the file untouched and returns false.
                    if (!string.IsNullOrEmpty(newcontent1))
                    {
                        // The output is the device code, then the device key, then the transformed
                        // text. For example, code "C", key "K" and text "T" give "CKT".
                        // SetEncryptionFile looks for exactly this prefix and strips it.
                        File.WriteAllText(uploadFileName, DeviceCode + DeviceKey + newcontent1);
                        result = true;
                    }
                }
                return result;
            }
            else
                return true;
        }



        public static string GetEntPartnerListInput(int curPage, int pageSize, string CorpName, string partnerSeqNo)
        {
            return "";
        }

        /// <summary>
        /// 修改我的供应商
        /// </summary>
        /// <param name="list"></param>
        /// <param name="saveFlag"></param>
        /// <returns></returns>
        public static string GetmodMyEntPartnerInput(List<JXC_S_EntPartnerInfo> list, string saveFlag)
        {

            return "";
        }

        public static string GetMyEntPartnerDetailInput(string partnerSeqNo)
        {
            return "";
        }

        /// <summary>
        /// 查询单据处理结果实体
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static string GetProcessInput(DateTime beginDate, DateTime endDate, int curPage, int pageSize)
        {

            return "";
        }

        /// <summary>
        /// 上送前置扫码监管码
        /// </summary>
        /// <param name="moncode"></param>
        /// <returns></returns>
        public static string InputMonCode(string moncode)
        {
            return "";
        }

        /// <summary>
        /// 修改我的供应商
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saveFlag"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public static bool modMyEntPartner(List<JXC_S_EntPartnerInfo> model, string saveFlag, out string Error)
        {
            Error = "";
            // The payload is built from the model list and save flag. Success needs the success
            // code in GlobalDrugCode.modMyEntPartner's reply.
            string inputjson = GetmodMyEntPartnerInput(model, saveFlag);
            GlobalDrugCode globalmod = GlobalDrugCode.GetInstance();
            return globalmod.modMyEntPartner(inputjson, out Error);
        }

        /// <summary>
        /// 查询企业基本信息
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <param name="CorpName"></param>
        /// <returns></returns>
        public static List<JXC_S_EntPartnerInfo> queryAllEntPartnerList(int curPage, int pageSize, string CorpName, out string error, out int totalRecords)
        {
            // The list is returned on every path, including the catch. Callers get an empty or
            // partly filled list rather than null.
            List<JXC_S_EntPartnerInfo> list = new List<JXC_S_EntPartnerInfo>();
            error = "";
            totalRecords = 0;
            try
            {
                string inputjson = GetAllEntPartnerListInput(curPage, pageSize, CorpName);
                // GlobalDrugCode returns the unwrapped retObj text, or "" when the reply is empty
                // or not a success. It passes on RetObj's message through error, and an init
                // exception reaches the catch below.
                string retValue = GlobalDrugCode.GetInstance().queryAllEntPartnerList(inputjson, out error);
                // An empty reply is not null, so it goes on to deserialization. Any failure there
                // ends in the catch with the list as built so far.
                if (retValue != null)
                {
                    JXC_S_AllEntPartnerListUp up = new JXC_S_AllEntPartnerListUp();
                    JXC_S_AllEntPartnerList response = new JXC_S_AllEntPartnerList();

                    up = JsonConvert.DeserializeObject<JXC_S_AllEntPartnerListUp>(retValue);
                    // totalRecords comes from the page header and counts all matches, not just the
                    // entries on this page.
                    totalRecords = Convert.ToInt32(up.pageResponse.totalRecords);
                    for (int i = 0; i < up.entBriefInfo.Count; i++)
                    {
                        response = up.entBriefInfo[i];
                        JXC_S_EntPartnerInfo sm = new JXC_S_EntPartnerInfo
                        {
                            MonCodeID = response.entSeqNo,
                            CorpName = response.entName,
                            CorpType = response.entType,
                            CodeOrg = response.orgCode,
                            ProvCode = response.provCode,
                            CityCode = response.cityCode,
                            AreaCode = response.areaCode
                        };
                        // isNetwork "1" maps to IsEnrollEnt true; any other value, null included,
                        // maps to false.
                        if (response.isNetwork == "1")
                        {
                            sm.IsEnrollEnt = true;
                        }
                        else
                        {
                            sm.IsEnrollEnt = false;
                        }
                        // UpdateDate is set only when lastModDate has text. Text that
                        // Convert.ToDateTime cannot parse throws, and the catch returns only the
                        // entries added before it.
                        if (!string.IsNullOrEmpty(response.lastModDate))
                        {
                            sm.UpdateDate = Convert.ToDateTime(response.lastModDate);
                        }
                        list.Add(sm);
                    }
                }
                else
                {
                    // A message already set by GlobalDrugCode is kept; the default text fills only
                    // an empty error.
                    if (string.IsNullOrEmpty(error))
                    {
                        error = "没有可更新的监管码供应商！";
                    }
                }
                return list;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "下载监管码供应商失败！", exp);
                return list;
            }
        }

        /// <summary>
        /// 查询单据处理结果查询
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<JXC_Trs_uploadMonCode> queryBillProcess(DateTime beginDate, DateTime endDate, int curPage, int pageSize)
        {
            List<JXC_Trs_uploadMonCode> models = new List<JXC_Trs_uploadMonCode>();
            string inputjson = GetProcessInput(beginDate, endDate, curPage, pageSize);

            // Empty when init finds no device, the reply is empty, or its code is not success. The
            // reason text is dropped inside GlobalDrugCode.
            string retValue = GlobalDrugCode.GetInstance().queryBillProcess(inputjson);
            if (!string.IsNullOrEmpty(retValue))
            {
                JXC_S_Process up = new JXC_S_Process();
                JXC_S_ProDeteil response = new JXC_S_ProDeteil();
                // There is no catch in this method, so a parse failure or a missing
                // chkInoutProcessLists propagates to the caller.
                up = JsonConvert.DeserializeObject<JXC_S_Process>(retValue);
                // A body that deserializes to null yields the empty list.
                if (up == null)
                {
                    return models;
                }
                for (int i = 0; i < up.chkInoutProcessLists.chkInoutProcessResponse.Count; i++)
                {
                    JXC_Trs_uploadMonCode m = new JXC_Trs_uploadMonCode();
                    response = up.chkInoutProcessLists.chkInoutProcessResponse[i];
                    // ProcessFlag "3" maps to TreamentStatus 2 and "4" to 3. Trim lets padded
                    // flags match. Any other flag leaves TreamentStatus at the entity's default.
                    if (response.ProcessFlag.Trim() == "3")
                    {
                        m.TreamentStatus = 2;
                    }
                    else if (response.ProcessFlag.Trim() == "4")
                    {
                        m.TreamentStatus = 3;
                    }
                    m.UploadFileContent = response.NoteInfo;
                    m.RptFileName = response.UploadFileName;
                    // ModifyTime is the local time of this query, not a time taken from the reply.
                    m.ModifyTime = DateTime.Now;
                    m.TrdNo = response.BillCode;
                    models.Add(m);
                }
            }
            return models;
        }

        /// <summary>
        /// 查询监管码是否正常
        /// </summary>
        /// <param name="MonCode"></param>
        /// <returns></returns>
        public static bool queryDrugInfoFromCodeList(string MonCode)
        {
            // Only emptiness of the unwrapped reply is checked. A success reply with non-empty
            // retObj text gives true. A failed init, a non-success code or a logged exception
            // inside GlobalDrugCode all give false.
            string inputStr = InputMonCode(MonCode);
            string ret = GlobalDrugCode.GetInstance().queryDrugInfoFromCodeListUp(inputStr);
            if (string.IsNullOrEmpty(ret))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询我的供应商明细
        /// </summary>
        /// <param name="partnerSeqNo"></param>
        /// <returns></returns>
        public static JXC_S_EntPartnerDetail queryMyEntPartnerDetail(string partnerSeqNo)
        {

            string inputjson = GetMyEntPartnerDetailInput(partnerSeqNo);
            string retValue = GlobalDrugCode.GetInstance().queryMyEntPartnerDetail(inputjson);
            // Starts as an empty object, so an empty reply or one that deserializes to null still
            // returns a non-null result. A reply whose entPartnerDetail is missing replaces it
            // with null.
            JXC_S_EntPartnerDetail sm = new JXC_S_EntPartnerDetail();
            JXC_S_EntPartnerDetailUp up = new JXC_S_EntPartnerDetailUp();
            // No try/catch here; malformed JSON in the reply propagates to the caller.
            if (!string.IsNullOrEmpty(retValue))
            {
                up = JsonConvert.DeserializeObject<JXC_S_EntPartnerDetailUp>(retValue);
                if (up != null)
                {
                    sm = up.entPartnerDetail;
                }
            }
            return sm;
        }

        /// <summary>
        /// 查询我的供应商
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <param name="CorpName"></param>
        /// <returns></returns>
        public static List<JXC_S_EntPartnerInfo> queryMyEntPartnerInfoList(int curPage, int pageSize, string CorpName, string partnerSeqNo, out string error, out int totalRecords)
        {
            List<JXC_S_EntPartnerInfo> list = new List<JXC_S_EntPartnerInfo>();
            error = "";
            totalRecords = 0;
            try
            {
                string inputjson = GetEntPartnerListInput(curPage, pageSize, CorpName, partnerSeqNo);
                string retValue = GlobalDrugCode.GetInstance().queryMyEntPartnerList(inputjson, out error);
                // As in queryAllEntPartnerList, an empty reply goes on to deserialization, and the
                // catch turns any failure into the list built so far.
                if (retValue != null)
                {
                    jxc_s_UPEntPartner updata = new jxc_s_UPEntPartner();
                    jxc_s_EntPartner partner = new jxc_s_EntPartner();

                    updata = JsonConvert.DeserializeObject<jxc_s_UPEntPartner>(retValue);
                    // Trace output only; it reads pageResponse before the real assignment below,
                    // so a missing header already throws here.
                    CShapTools.ConsoleAPI.WriteLine("00000......." + updata.pageResponse.totalRecords);
                    totalRecords = Convert.ToInt32(updata.pageResponse.totalRecords);
                    for (int i = 0; i < updata.entPartnerList.Count; i++)
                    {
                        partner = updata.entPartnerList[i];
                        // The filter tests entSeqNo while MonCodeID takes partnerSeqNo, so an
                        // entry is kept only when entSeqNo has text, whatever partnerSeqNo holds.
                        if (!string.IsNullOrEmpty(partner.entSeqNo))
                        {
                            JXC_S_EntPartnerInfo sm = new JXC_S_EntPartnerInfo
                            {
                                MonCodeID = partner.partnerSeqNo,
                                CorpName = partner.partnerName,
                                CorpType = partner.partnerType,
                                CodeOrg = partner.copCode,
                                CorpCustomNo = partner.partnerCustomNo
                            };
                            // isEnrollEnt "1" maps to true; anything else maps to false.
                            if (partner.isEnrollEnt == "1")
                            {
                                sm.IsEnrollEnt = true;
                            }
                            else
                            {
                                sm.IsEnrollEnt = false;
                            }
                            // A non-empty updateDate that cannot be parsed throws and ends the
                            // loop through the catch.
                            if (!string.IsNullOrEmpty(partner.updateDate))
                            {
                                sm.UpdateDate = Convert.ToDateTime(partner.updateDate);
                            }
                            list.Add(sm);
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = "没有可更新的监管码供应商！";
                    }
                }
                return list;

            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "下载监管码供应商失败！", exp);
                return list;
            }
        }

        /// <summary>
        /// 查询我的供应商
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<JXC_S_CorpMonCode> queryMyEntPartnerList(int curPage, int pageSize, out string error)
        {
            // Reads one unfiltered page into JXC_S_CorpMonCode, where MonCodeID takes entSeqNo. It
            // reports no total count.
            List<JXC_S_CorpMonCode> list = new List<JXC_S_CorpMonCode>();
            error = "";
            try
            {
                // Empty name and partner filters request every partner on the given page.
                string inputjson = GetEntPartnerListInput(curPage, pageSize, "", "");
                string retValue = GlobalDrugCode.GetInstance().queryMyEntPartnerList(inputjson, out error);
                if (retValue != null)
                {
                    jxc_s_UPEntPartner updata = new jxc_s_UPEntPartner();
                    jxc_s_EntPartner partner = new jxc_s_EntPartner();

                    updata = JsonConvert.DeserializeObject<jxc_s_UPEntPartner>(retValue);
                    for (int i = 0; i < updata.entPartnerList.Count; i++)
                    {
                        partner = updata.entPartnerList[i];
                        if (!string.IsNullOrEmpty(partner.entSeqNo))
                        {
                            JXC_S_CorpMonCode sm = new JXC_S_CorpMonCode
                            {
                                MonCodeID = partner.entSeqNo,
                                CorpName = partner.partnerName,
                                CorpType = partner.partnerType,
                            };
                            // Partner type "1" is rewritten to "110000" and "2" to "121000"; any
                            // other value passes through unchanged.
                            if (sm.CorpType == "1")
                            {
                                sm.CorpType = "110000";
                            }
                            else if (sm.CorpType == "2")
                            {
                                sm.CorpType = "121000";
                            }
                            sm.CodeOrg = partner.copCode;
                            list.Add(sm);
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = "没有可更新的监管码供应商！";
                    }
                }
                return list;

            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "下载监管码供应商失败！", exp);
                return list;
            }
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="uploadFileName"></param>
        /// <returns></returns>
        public static bool SetEncryptionFile(string uploadFileName)
        {
            // Returns false for an empty file, missing device values, or an empty transform
            // result. Returns true when the file was rewritten, or when it already starts with '<'
            // and is left alone.
            bool result = false;
            StreamReader sr = new StreamReader(uploadFileName, Encoding.UTF8);
            string content2 = sr.ReadToEnd();
            sr.Close();
            if (string.IsNullOrEmpty(content2))
            {
                return result;
            }
            else if (content2.Substring(0, 1) != "<")
            {
                string DeviceCode = "";
                string DeviceKey = "";
                // Both device values are needed to rebuild the prefix and to supply the transform
                // key.
                DeviceCodeKey(ref DeviceCode, ref DeviceKey);
                if (!string.IsNullOrEmpty(DeviceCode) && !string.IsNullOrEmpty(DeviceKey))
                {
                    string key = DeviceCode + DeviceKey;
                    // Strips the code-plus-key prefix that GetEncryptionFile writes. The Length
                    // check keeps Substring from throwing on short content. Content without that
                    // exact prefix is transformed whole.
                    if (content2.Length >= 40 && content2.Substring(0, 40) == key)
                    {
                        content2 = content2.Remove(0, 40);
                    }
                    // Uses only the device key, matching the key GetEncryptionFile used.
                    string retConten2 = GlobalDrugCode.GetInstance().SetEncryption(content2, DeviceKey);
                    if (!string.IsNullOrEmpty(retConten2))
                    {
                        // Overwrites the file with the transformed text only, with no prefix.
                        File.WriteAllText(uploadFileName, retConten2);
                        result = true;
                    }
                }
                return result;
            }
            else
                return true;
        }


        /// <summary>
        /// 上报监管码
        /// </summary>
        /// <param name="monModel">监管码model</param>
        /// <param name="uploadFileName">加密文件名称</param>
        /// <param name="Error"></param>
        /// <param name="RefSeqNo">企业id</param>
        /// <param name="RefSeqName">企业名称</param>
        /// <returns></returns>
        public static bool uploadInOutBillInfo(MainMonCodeInfo monModel, string uploadFileName, out string Error, string RefSeqNo, string RefSeqName)
        {
            Error = "";
            string inputjson = GetBillInfoInput(monModel, uploadFileName, RefSeqNo, RefSeqName);

            // The upload file must be converted in place before the service call. If
            // GetEncryptionFile returns false, no upload is attempted and Error gets a fixed
            // message. File read and write exceptions are not caught here and reach the caller.
            if (!GetEncryptionFile(uploadFileName))
            {
                Error = "文件加密失败！";
                return false;
            }

            GlobalDrugCode globalmod = GlobalDrugCode.GetInstance();
            // Error ends up holding a success message on success, so callers must test the
            // returned bool.
            return globalmod.uploadInOutBillInfo(inputjson, out Error);
        }

    }
}
