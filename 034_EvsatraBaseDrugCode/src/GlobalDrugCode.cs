/*
 * Wraps the BillInterface service calls behind one lazily created shared instance. Each service
 * query and update method first calls init to open the security device. A static IsInit flag makes
 * the device call run only until it first succeeds; after that, later inits just store the keys
 * passed in. Replies are deserialized into ReturnValue: retCode "1000" counts as success, other
 * codes are logged through ErrorHandler and turned into a user message in an out or ref string.
 * RetObj does this unwrapping for the query methods. The class also holds the two CryptTool text
 * transforms that EntPartner applies to upload files with a caller-supplied key.
 */
using System;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using DrugSuperviseAPI;
using Newtonsoft.Json;
using CShapTools;
using CATools;
using Evsatra.Busi.Entity.DrugCodeEntity;


namespace Evsatra.Base.DrugCode
{
    public class GlobalDrugCode
    {
        /// <summary>
        /// Shared instance returned by GetInstance, created on first use and never reset.
        /// </summary>
        private static GlobalDrugCode instance = null;

        /// <summary>
        /// 上传用户特征值和密码
        /// </summary>
        /// <param name="inputjson"></param>
        /// <param name="Error"></param>
        public void actSKEY(string inputjson, ref string Error)
        {

            Error = "";
            try
            {
                // init either returns true or throws when the device rejects the keys. The catch
                // below is what handles a device failure here.
                if (init())
                {
                    string retstr = BillInterface.actSKEY(inputjson);
                    if (!string.IsNullOrEmpty(retstr))
                    {
                        ReturnValue retVal = new ReturnValue();
                        retVal = JsonConvert.DeserializeObject<ReturnValue>(retstr);
                        // A null envelope or a success code leaves Error empty. Only another code
                        // sets Error and logs the code, message and detail.
                        if (retVal != null && retVal.retCode != "1000")
                        {
                            Error = "操作出现异常";
                            Exception exp = new Exception("操作出现异常:" + retVal.retCode + "\r\n" + retVal.retMessage + "\r\n" + retVal.retDetail);
                            ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp);
                        }
                    }
                    else
                    {
                        Error = "获取到的内容为空！";
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备激活出现问题，请检查监管码设备是否正常", exp);
                Error = "设备激活出现问题，请检查监管码设备是否正常！";
            }

        }

        public bool CSHStatus(out string error)
        {
            error = "";
            try
            {
                // init never returns false on a rejected key; it throws. So this catch is the path
                // that gives false and the message.
                return init();
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "初始化安全设备失败，请检查key是否正确！", exp);
                error = "初始化安全设备失败，请检查key是否正确！";
                return false;

            }
        }

        public bool CSHStatus(string ukey, string skey, out string error)
        {
            error = "";
            try
            {
                // Uses the public Init, which reports failure by return code and error text
                // instead of throwing. Once the device is initialised, Init returns 0 for any
                // keys.
                int initResult = Init(ukey, skey, out error);
                if (initResult == 0)
                {
                    return true;
                }
                // error keeps the text Init set for the failing code.
                return false;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "初始化安全设备失败，请检查key是否正确！", exp);
                return false;

            }
        }
        /// <summary>
        /// Keys that init passes to the private Init. The private Init and a successful public Init
        /// overwrite them with the last keys given.
        /// </summary>
        public string sKey = "123456";
        public string uKey = "88888888";


        /// <summary>
        /// 删除我的供应商
        /// </summary>
        /// <param name="inputjson"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool deleteMyEntPartner(string inputjson, out string Error)
        {
            bool result = false;
            Error = "";
            try
            {
                if (!init())
                {
                    return result;
                }
                else
                {
                    string retstr = BillInterface.deleteMyEntPartner(inputjson);
                    // An empty reply, or an envelope that deserializes to null, returns false with
                    // Error still empty. Only a non-success code sets Error and logs the details.
                    if (string.IsNullOrEmpty(retstr))
                    {
                        return result;
                    }
                    ReturnValue retVal = new ReturnValue();
                    retVal = JsonConvert.DeserializeObject<ReturnValue>(retstr);
                    if (retVal == null)
                    {
                        return result;
                    }
                    if (retVal.retCode == "1000")
                    {
                        return true;
                    }
                    else
                    {
                        result = false;
                        Error = "操作出现异常";
                        Exception exp = new Exception("操作出现异常:" + retVal.retCode + "\r\n" + retVal.retMessage + "\r\n" + retVal.retDetail);
                        ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备初始化出现问题，请检查监管码设备是否正常", exp);
                Error = "设备初始化出现问题，请检查监管码设备是否正常！";
            }
            return result;
        }

        /// <summary>
        /// 执行函数
        /// </summary>
        /// <param name="funName"></param>
        /// <param name="inputJson"></param>
        /// <returns></returns>
        public string exeFunction(string funName, string inputJson)
        {
            string result = "";
            if (init())
            {
                Type systype = (new BillInterface()).GetType();
                return result;
            }
            return string.Empty;
        }

        public string GetactInput(string ukey, string skey)
        {
            return "";
        }

        public string GetDecrypt(string sSrc, string key)
        {
            string destData = "";
            // Calls CryptTool.Encrypt. destData starts empty and is returned as CryptTool leaves
            // it. A non-zero result code is only passed to CommonUtil.ShowInformation, not
            // returned.
            int encryptResult = CryptTool.Encrypt(sSrc, key, ref destData);
            if (encryptResult != 0)
            {
                CommonUtil.ShowInformation("加密失败。错误码：" + encryptResult);
            }

            return destData;
        }

        public static GlobalDrugCode GetInstance()
        {
            // Created on the first call; later calls get the same object, so key fields set
            // through it are seen by every caller.
            if (instance == null)
            {
                instance = new GlobalDrugCode();
            }

            return instance;
        }

        /// <summary>
        /// 查询企业信息
        /// </summary>
        /// <param name="refSeqNo"></param>
        /// <returns></returns>
        public bool GetRefSeqNo(ref string Error, ref string refSeqNo)
        {

            Error = "";
            refSeqNo = "";
            try
            {
                if (init())
                {
                    // The input is an empty JSON object, so the query covers the current
                    // enterprise's own details.
                    string retstr = BillInterface.queryMyEntDetailInfo("{}");
                    if (!string.IsNullOrEmpty(retstr))
                    {
                        ReturnValue retVal = new ReturnValue();
                        retVal = JsonConvert.DeserializeObject<ReturnValue>(retstr);
                        if (retVal != null)
                        {
                            CShapTools.ConsoleAPI.WriteLine(retVal.retCode);
                            if (retVal.retCode == "1000")
                            {
                                Error = "";
                                JXC_S_CorpInfoByRefSeqNo jxc_s_CorpInfoByRefSeqNo = new JXC_S_CorpInfoByRefSeqNo();
                                // An empty retObj text is reported as an empty reply. Parse
                                // errors, and a null retObj, fall to the catch below.
                                if (string.IsNullOrEmpty(retVal.retObj.ToString()))
                                {
                                    Error = "返回信息为空";
                                    var exp = new Exception("返回信息为空");
                                    ErrorHandler.LogError("MIVETRO.Base.DrugCode", "返回信息为空", exp);
                                    return false;
                                }
                                jxc_s_CorpInfoByRefSeqNo = JsonConvert.DeserializeObject<JXC_S_CorpInfoByRefSeqNo>(retVal.retObj.ToString());
                                // refSeqNo is filled only from curRasEntBase.entSeqNo; a missing
                                // curRasEntBase gets its own message.
                                if (jxc_s_CorpInfoByRefSeqNo.curRasEntBase == null)
                                {
                                    Error = "电子监管网企业为空";
                                    var exp = new Exception("电子监管网企业为空");
                                    ErrorHandler.LogError("MIVETRO.Base.DrugCode", "电子监管网企业为空", exp);
                                    return false;
                                }
                                refSeqNo = jxc_s_CorpInfoByRefSeqNo.curRasEntBase.entSeqNo;
                                return true;
                            }
                            else
                            {
                                Error = "操作出现异常";
                                Exception exp = new Exception("操作出现异常:" + retVal.retCode + "\r\n" + retVal.retMessage + "\r\n" + retVal.retDetail);
                                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp);
                                return false;
                            }
                        }
                    }
                }
                // Reached when the reply is empty or its envelope deserializes to null. Returns
                // false with Error still empty.
                return false;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备获取skey出现问题，请检查监管码设备是否正常", exp);
                Error = "设备获取skey出现问题，请检查监管码设备是否正常！";
                return false;
            }
        }

        /// <summary>
        /// 通过用户名和密码获取skey,设备密码SKEY
        /// </summary>
        /// <param name="password"></param>
        /// <param name="skey"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public int GetSKey(string password, ref string skey, ref string Error)
        {
            skey = "";
            Error = "";
            int result = 0;
            try
            {
                // Calls BillInterface.InitSkey directly, without init. If the call throws, result
                // stays at its initial 0 and only Error shows the failure.
                result = BillInterface.InitSkey(password, ref skey, ref Error);
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备获取skey出现问题，请检查监管码设备是否正常", exp);
                Error = "设备获取skey出现问题，请检查监管码设备是否正常！";
            }
            return result;
        }

        /// <summary>
        /// 通过用户名和密码获取ukey
        /// </summary>
        /// <param name="password"></param>
        /// <param name="ukey"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public int GetUKey(string password, ref string ukey, ref string Error)
        {
            ukey = "";
            Error = "";
            int result = 0;
            try
            {
                // Same pattern as GetSKey: no init call, and an exception leaves result at 0 with
                // the failure reported only in Error.
                result = BillInterface.InitUkey(password, ref ukey, ref Error);
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备获取ukey出现问题，请检查监管码设备是否正常", exp);
                Error = "设备获取ukey出现问题，请检查监管码设备是否正常！";
            }
            return result;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        private bool init()
        {
            // Uses the stored keys when both are set; otherwise it falls back to built-in keys.
            if (!string.IsNullOrEmpty(this.uKey) && !string.IsNullOrEmpty(this.sKey))
            {
                // The private Init throws on a non-zero device result and otherwise returns 0. So
                // every path here returns true or throws, and the final return false is not
                // reached through these calls.
                int iRet = Init(uKey, sKey);
                if (iRet == 0)
                {
                    return true;
                }
            }
            else
            {
                int iRet = Init("88888888", "123456");
                if (iRet == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsInit = false;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="uKey"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        private int Init(string uKey, string sKey)
        {
            // Keys are stored before the device call, so even a rejected pair replaces them and is
            // what the next init retries.
            this.uKey = uKey;
            this.sKey = sKey;
            int initResult = 0;
            // After the first success this block is skipped, and any keys yield 0 without
            // contacting the device.
            if (!IsInit)
            {
                string errMsg = "";
                initResult = BillInterface.Init(uKey, sKey, ref errMsg);
                if (initResult != 0)
                {
                    throw new Exception("初始化安全设备失败！错误码：" + initResult);
                }

                IsInit = true;
            }

            return initResult;
        }

        public int Init(string uKey, string sKey, out string error)
        {
            error = "";
            int initResult = 0;

            // Unlike the private overload this never throws on a device code. It stores the keys
            // only on success. IsInit stays false after a failure, so a later call tries again.
            if (!IsInit)
            {
                string errMsg = "";
                initResult = BillInterface.Init(uKey, sKey, ref errMsg);
                switch (initResult)
                {
                    case 0:
                        {
                            IsInit = true;
                            this.uKey = uKey;
                            this.sKey = sKey;
                            return initResult;
                        }
                    // Code 1410 is reported to the user as a password length problem.
                    case 1410:
                        {
                            error = "密码长度不正确，请重新输入！";
                            return initResult;
                        }
                    default:
                        {
                            // Any other non-zero code falls through and is returned to the caller
                            // along with this message.
                            error = "初始化安全设备失败！错误码：" + initResult;
                            break;
                        }
                }
            }

            return initResult;
        }

        public bool isKey()
        {
            CATools.CAManagedDll device = new CAManagedDll();
            bool isrul = false;
            // Returns true only when CAManagedDll.Open returns 0, and closes the device straight
            // away. A non-zero open returns false without calling Close.
            if (device.Open() == 0)
            {
                isrul = true;
                device.Close();
                return isrul;
            }
            return false;
        }

        /// <summary>
        /// 修改我的供应商
        /// </summary>
        /// <param name="inputjson"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool modMyEntPartner(string inputjson, out string Error)
        {
            bool result = false;
            Error = "";
            try
            {
                if (!init())
                {
                    return result;
                }
                else
                {
                    string retstr = BillInterface.modMyEntPartner(inputjson);
                    // Same outcome rules as deleteMyEntPartner: empty or null-envelope replies
                    // return false with Error empty; non-success codes set Error and are logged.
                    if (string.IsNullOrEmpty(retstr))
                    {
                        return result;
                    }
                    ReturnValue retVal = new ReturnValue();
                    retVal = JsonConvert.DeserializeObject<ReturnValue>(retstr);
                    if (retVal == null)
                    {
                        return result;
                    }
                    if (retVal.retCode == "1000")
                    {
                        return true;
                    }
                    else
                    {
                        result = false;
                        Error = "操作出现异常";
                        Exception exp = new Exception("操作出现异常:" + retVal.retCode + "\r\n" + retVal.retMessage + "\r\n" + retVal.retDetail);
                        ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备初始化出现问题，请检查监管码设备是否正常", exp);
                Error = "设备初始化出现问题，请检查监管码设备是否正常！";
            }
            return result;
        }

        /// <summary>
        /// 查询企业基本信息
        /// </summary>
        /// <param name="inputjson"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public string queryAllEntPartnerList(string inputjson, out string Error)
        {
            string model = "";
            Error = "";

            // No try/catch: an exception from init propagates to the caller. Error is set only
            // through RetObj. An empty reply leaves both results empty.
            if (init())
            {
                string retValue = BillInterface.queryAllEntPartnerList(inputjson);
                if (!string.IsNullOrEmpty(retValue))
                {
                    model = RetObj(retValue, out Error);
                }
            }
            return model;
        }

        /// <summary>
        /// 查询单据处理结果查询
        /// </summary>
        /// <param name="inputjson"></param>
        /// <returns></returns>
        public string queryBillProcess(string inputjson)
        {
            string model = "";
            string error = "";
            if (init())
            {
                string retValue = BillInterface.queryBillProcess(inputjson);
                if (!string.IsNullOrEmpty(retValue))
                {
                    // RetObj's message goes into a local and is dropped, so callers see only the
                    // empty result on failure.
                    model = RetObj(retValue, out error);
                }
            }
            return model;
        }

        /// <summary>
        /// 查询监管码信息
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        public string queryDrugInfoFromCodeList(object inputStr)
        {
            string model = "";
            string error = "";
            try
            {
                if (!init())
                {
                    return model;
                }
                else
                {
                    // Serializes inputStr to JSON here. queryDrugInfoFromCodeListUp instead passes
                    // its string through unchanged.
                    string ret = BillInterface.queryDrugInfoFromCodeList(JsonConvert.SerializeObject(inputStr));

                    if (!string.IsNullOrEmpty(ret))
                    {
                        model = RetObj(ret, out error);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode.GlobalDrugCode", "监管码查询批次信息出现异常", exp);
            }
            return model;
        }

        /// <summary>
        /// 查询监管码信息
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        public string queryDrugInfoFromCodeListUp(string inputStr)
        {
            string model = "";
            string error = "";
            try
            {
                if (!init())
                {
                    return model;
                }
                else
                {
                    string ret = BillInterface.queryDrugInfoFromCodeList(inputStr);
                    if (!string.IsNullOrEmpty(ret))
                    {
                        model = RetObj(ret, out error);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode.GlobalDrugCode", "监管码查询批次信息出现异常", exp);
            }
            return model;
        }

        /// <summary>
        /// 查询我的供应商明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string queryMyEntPartnerDetail(string input)
        {
            string model = "";
            string error = "";

            // Trace line showing whether the device was already initialised before this call.
            CShapTools.ConsoleAPI.WriteLine("queryMyEntPartnerDetail init=" + IsInit);
            if (init())
            {
                model = BillInterface.queryMyEntPartnerDetail(input);
                // Only null is tested. An empty reply still goes to RetObj, whose catch turns it
                // into "".
                if (model != null)
                {
                    model = RetObj(model, out error);
                }
            }
            return model;
        }

        /// <summary>
        /// 查询我的供应商
        /// </summary>
        /// <param name="inputjson"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public string queryMyEntPartnerList(string inputjson, out string Error)
        {
            string model = "";
            Error = "";
            CShapTools.ConsoleAPI.WriteLine("queryMyEntPartnerInfoList init=" + IsInit);
            if (init())
            {
                string retValue = BillInterface.queryMyEntPartnerList(inputjson);
                // The raw reply and the unwrapped result are both written to the console trace.
                CShapTools.ConsoleAPI.WriteLine("retValue:" + retValue);
                if (!string.IsNullOrEmpty(retValue))
                {
                    model = RetObj(retValue, out Error);
                }
                CShapTools.ConsoleAPI.WriteLine("model:" + model);
            }
            return model;
        }

        public string RetObj(string inputJson, out string outparameters)
        {
            // On success returns retObj as text, with retMessage in outparameters. Any other code,
            // or a body that fails to parse, returns "". Callers tell success from failure only by
            // that empty string.
            ReturnValue returnValue = new ReturnValue();
            try
            {
                returnValue = JsonConvert.DeserializeObject<ReturnValue>(inputJson);
                // A body that deserializes to null throws here, and a success reply with a null
                // retObj throws on ToString. Both end in the catch with two empty results.
                if (returnValue.retCode == "1000")
                {
                    outparameters = returnValue.retMessage;
                    return returnValue.retObj.ToString();

                }
                else
                {
                    // Code "1001" gets a no-matching-data message; every other non-success code
                    // gets the generic message. Both are logged with code, message and detail.
                    if (returnValue.retCode == "1001")
                    {
                        outparameters = "没有查询到符合条件的数据";
                        Exception exp = new Exception("没有查询到符合条件的数据:" + returnValue.retCode + "\r\n" + returnValue.retMessage + "\r\n" + returnValue.retDetail);
                        ErrorHandler.LogError("MIVETRO.Base.DrugCode", "没有查询到符合条件的数据", exp);
                        return "";
                    }
                    outparameters = "操作出现异常";
                    Exception exp1 = new Exception("操作出现异常:" + returnValue.retCode + "\r\n" + returnValue.retMessage + "\r\n" + returnValue.retDetail);
                    ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp1);
                    return "";
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode.GlobalDrugCode", "序列化出现异常", exp);
                outparameters = "";
                return "";
            }

        }

        public string SetEncryption(string sSrc, string key)
        {

            string destData = "";
            // Calls CryptTool.Decrypt. Failure handling matches GetDecrypt: the code is shown
            // through CommonUtil.ShowInformation and destData is returned as left.
            int encryptResult = CryptTool.Decrypt(sSrc, key, ref destData);
            if (encryptResult != 0)
            {
                CommonUtil.ShowInformation("解密失败。错误码：" + encryptResult);
            }

            return destData;
        }

        /// <summary>
        /// 上报监管码
        /// </summary>
        /// <param name="inputjson">上报监管码信息</param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool uploadInOutBillInfo(string inputjson, out string Error)
        {
            bool result = false;
            Error = "";
            try
            {
                if (!init())
                {       //验证ukey
                    return result;
                }
                else
                {
                    string retstr = BillInterface.uploadInOutBillInfo(inputjson);
                    // An empty reply or null envelope returns false with Error empty. Only a
                    // non-success code sets Error and logs the details.
                    if (string.IsNullOrEmpty(retstr))
                    {
                        return result;
                    }
                    ReturnValue retVal = new ReturnValue();
                    retVal = JsonConvert.DeserializeObject<ReturnValue>(retstr);
                    if (retVal == null)
                    {
                        return result;
                    }
                    if (retVal.retCode == "1000")
                    {
                        result = true;
                        // Error carries a success message here, so a non-empty Error does not mean
                        // failure.
                        Error = "监管码上报成功！";
                        return result;
                    }
                    else
                    {
                        result = false;
                        Error = "操作出现异常";
                        Exception exp = new Exception("操作出现异常:" + retVal.retCode + "\r\n" + retVal.retMessage + "\r\n" + retVal.retDetail);
                        ErrorHandler.LogError("MIVETRO.Base.DrugCode", "操作出现异常", exp);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("MIVETRO.Base.DrugCode", "设备初始化出现问题，请检查监管码设备是否正常", exp);
                Error = "设备初始化出现问题，请检查监管码设备是否正常！";
            }
            return result;
        }

    }


}
