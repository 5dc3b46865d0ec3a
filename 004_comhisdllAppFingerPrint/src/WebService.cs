/*
 * Wraps a DataTransService endpoint for fingerprint registration calls. The constructor normalizes
 * the URL and keeps the name and password. Each public method builds an XML parameter with
 * WebServiceXML, sends it through DataTrans under a fixed function ID, and parses the reply with
 * WebServiceXML. An exception from any of these steps is rethrown wrapped in webserviceException.
 */
using com.his.dll.fingerPrint;
using com.his.dll.AppFingerPrint.Entity;
using System;
using com.his.dll.AppFingerPrint.LTDataTrans;
using System.Collections.Generic;

namespace com.his.dll.AppFingerPrint
{
    public class WebService
    {
        /// <summary>
        /// These function IDs are passed as the funtionID argument and select which server-side
        /// operation the dataTrans call performs.
        /// </summary>
        static string FunIDFingerUser = "126";//指纹登记用户接口
        static string FunIDFingerPrint = "127";//指纹登记接口
        static string FunIDFingerprintRecord = "128";//指纹登记记录接口
        static string FunIDFingerprintNameList = "129";//指纹采集存储数据名接口
        private DataTransService ltDataTrans;
        string name ;
        string psw ;
        public WebService(string url,string name,string psw)
        {
            this.name = name;
            this.psw = psw;
            ltDataTrans = new DataTransService();
            if (url.IndexOf("services") < 1)
            {
                // A trailing slash or backslash is dropped first so that appending the path does
                // not produce a doubled separator.
                if (url.Substring(url.Length - 1, 1) == "/" || url.Substring(url.Length - 1, 1) == "\\")
                    url = url.Substring(0, url.Length - 1);
                url += "/services/DataTrans";
            }
            ltDataTrans.Url = url ;
            ConsoleAPI.WriteLine("url=" + url + "  ;   name=" + name);
            ConsoleAPI.WriteLine(ltDataTrans.Url);
        }
        string DataTrans(string funtionID, string xmlParame)
        {
            ConsoleAPI.WriteLine("functionid="+funtionID  + "    xmlparame" + xmlParame);
             // The first argument is always "01", and the stored name and password are sent with
             // every call.
             return ltDataTrans.dataTrans("01", name, psw, funtionID, xmlParame);
        }
        /// <summary>
        /// 获取指纹登记用户信息
        /// </summary>
        public List<FingerUser> getFingerUser()
        {
            try
            {
                string xmlparame = WebServiceXML.CreateFingerUserParame();
                string xml = DataTrans(FunIDFingerUser, xmlparame);
                return WebServiceXML.getFingerUserList(xml);
            }
            catch (Exception er)
            {
                // The original exception goes into the wrapper, so callers can catch a single
                // exception type whether building, sending or parsing failed.
                throw new webserviceException(er);
            }
        }



        /// <summary>
        /// 指纹登记接口
        /// </summary>
        public FingerPrint FingerPrint(FingerPrintPre fp)
        {
            try
            {
                string xmlparame = WebServiceXML.createFingerprintParame(fp);
                string xml = DataTrans(FunIDFingerPrint, xmlparame);
                return WebServiceXML.FingerPrint(xml);
            }
            catch (Exception er)
            {
                throw new webserviceException(er);
            }
        }


        /// <summary>
        /// 指纹登记记录接口
        /// </summary>
        public bool FingerprintRecord(FingerPrint fp)
        {
            try
            {
                string xmlparame = WebServiceXML.CreateFingerpirntRecordParame(fp);
                string xml = DataTrans(FunIDFingerprintRecord, xmlparame);
                return  WebServiceXML.FingerprintRecord(xml);
            }
            catch (Exception er)
            {
                throw new webserviceException(er);
            }
        }
        /// <summary>
        /// 指纹采集存储数据名接口
        /// </summary>
        public List<string> GetFingerprintNameList()
        {
            try
            {
                // This call sends a null parameter, unlike the other three methods, which each
                // build one.
                string xml = DataTrans(FunIDFingerprintNameList, null);
                return WebServiceXML.FingerprintNameList(xml);
            }
            catch (Exception er)
            {
                throw new webserviceException(er);
            }
        }

    }
}
