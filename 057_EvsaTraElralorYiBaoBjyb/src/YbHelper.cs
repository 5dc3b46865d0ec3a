/*
 * Wraps a pharmacy medical-insurance COM component, a serial password keypad and a local
 * settlement database behind one lazily created shared instance. Each insurance call invokes a COM
 * method that returns XML, parses it, reports the state, error, warning and information entries
 * through the caller's callback, and usually deserializes the XML into a typed Response. The
 * settle and commit paths then copy the caller's settlement details, plus figures from the
 * response, into a jxc_yb_setlinfo row, and the refund path later changes that row's BillState.
 * Init must run before any database method, because Db stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
using EvsaTra.Elralor.YiBao.Bjyb.Util;
using System.Data;
using System.Data.Common;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;
using EvsaTra.Elralor.YiBao.Bjyb.Data;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Response;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Request;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Base;
using Evsatra.Frm.AppSale.BaseClass;

namespace EvsaTra.Elralor.YiBao.Bjyb
{
    /// <summary>
    /// 工具类
    /// </summary>
    public class YbHelper
    {
        /// <summary>
        /// Shared settlement service used only by TradeSaleOdedrInfo to save its record.
        /// CommitSaleStates saves through this class's own AddYbCheckOutInfo instead.
        /// </summary>
        private static jxc_yb_setlinfoServers setlinfoService = new jxc_yb_setlinfoServers();

        /// <summary>
        /// Sets the connection string both globally and for this instance's Db. Call it before
        /// GetYBDrugList, AddYbCheckOutInfo, UpdateSetlinfo or RetTradeSaleOdedrInfo.
        /// </summary>
        public void Init(string sqlConnStr)
        {
            // A null, empty or whitespace-only argument is replaced with the built-in local
            // connection string.
            if (string.IsNullOrWhiteSpace(sqlConnStr))
            {
                sqlConnStr = "Database = jxc; Data Source = 127.0.0.1; User Id = root; Password = <password>; port = 3366; charset = gbk; pooling = true; Convert Zero Datetime = True";
            }
            Global.Instance.AppConnStr = sqlConnStr;
            // Db is rebuilt on every call, so calling Init again switches all later queries to the
            // new connection.
            Db = new DbUtil(Global.Instance.AppConnStr);
        }

        /// <summary>
        /// Null until Init runs. Methods that use it then fail with a NullReferenceException, which
        /// AddYbCheckOutInfo catches and turns into false.
        /// </summary>
        private DbUtil Db;


        /// <summary>
        /// Backing field for Instance, created on first access and reused after that.
        /// </summary>
        private static YbHelper _instance = null;

        /// <summary>
        /// 单例
        /// </summary>
        public static YbHelper Instance
        {
            get
            {
                // The first access runs the private constructor, which loads the interop assembly.
                // It can therefore throw if the DLL or type cannot be found.
                if (_instance == null)
                {
                    _instance = new YbHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Com
        /// </summary>
        private dynamic hObj = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        private YbHelper()
        {
            // LoadFrom with a bare file name resolves against the process's current directory, not
            // necessarily the executable's folder.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom("Interop.DrugComLib.dll");
            Type typeEmployee = assembly.GetType("DrugComLib.PharmecyClass");
            // hObj is dynamic, so every later hObj.Xxx call is bound at run time. A misspelled
            // method or a changed signature fails only when that call executes.
            hObj = Activator.CreateInstance(typeEmployee);
        }

        /// <summary>
        /// 返回XML转对象
        /// </summary>
        /// <param name="sXML"></param>
        /// <returns></returns>
        private XmlDocument GetXmlDoc(string sXML)
        {
            // LoadXml throws when the COM output is not well-formed XML. Every caller therefore
            // fails before its state check or its blank-string test when the component returns
            // nothing usable.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(sXML);
            return xmlDoc;
        }

        /// <summary>
        /// 从路径获取节点
        /// </summary>
        /// <param name="oParentNode">父节点对象</param>
        /// <param name="sPath">XPath路径</param>
        /// <returns>节点对象</returns>
        private XmlNode GetNodeFromPath(XmlNode oParentNode, string sPath)
        {
            // Takes only the first match. XmlNodeList returns null for a missing index, so a
            // response without the node yields null and the caller's next member access throws.
            XmlNode oNode = oParentNode.SelectNodes(sPath)[0];
            return oNode;
        }

        /// <summary>
        /// 通用检查-业务操作状态信息
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <returns></returns>
        private bool CheckOutputState(XmlDocument xmlDoc, Action<string> actBack)
        {
            //获取通讯状态信息-成功状态
            string successState = this.GetNodeFromPath(xmlDoc.DocumentElement, "state").Attributes["success"].InnerText;
            bool bSuccess = false;
            if (successState.Equals("true"))
            {
                bSuccess = true;
                actBack?.Invoke("调用返回状态：成功");
            }
            else
            {
                bSuccess = false;
                actBack?.Invoke("调用返回状态：失败");
            }

            //获取通讯状态信息-错误信息
            XmlNodeList errorNodes = GetNodeFromPath(xmlDoc.DocumentElement, "state").SelectNodes("error");
            for (int i = 0; i < errorNodes.Count; i++)
            {
                // Entries with no attributes are skipped. An entry that has some attributes but
                // lacks "no" or "info" throws a NullReferenceException.
                if (errorNodes[i].Attributes.Count > 0)
                {
                    string errorNo = errorNodes[i].Attributes["no"].InnerText;                      //错误编号
                    string errorInfo = errorNodes[i].Attributes["info"].InnerText;                 //错误描述

                    // For example, <error no="5" info="x"/> is reported as the failure prefix
                    // followed by [5] and [x].
                    actBack?.Invoke("调用返回错误：编号 [" + errorNo + "] -- 描述 [" + errorInfo + "]");
                }
            }
            //获取通讯状态信息-警告信息
            XmlNodeList warningNodes = GetNodeFromPath(xmlDoc.DocumentElement, "state").SelectNodes("warning");
            for (int i = 0; i < warningNodes.Count; i++)
            {
                if (warningNodes[i].Attributes.Count > 0)
                {
                    string warningNo = warningNodes[i].Attributes["no"].InnerText;                  //警告编号
                    string warningInfo = warningNodes[i].Attributes["info"].InnerText;             //警告描述

                    actBack?.Invoke("调用返回警告：编号 [" + warningNo + "] -- 描述 [" + warningInfo + "]");
                }
            }
            //获取通讯状态信息-提示信息
            XmlNodeList informationNodes = GetNodeFromPath(xmlDoc.DocumentElement, "state").SelectNodes("information");
            for (int i = 0; i < informationNodes.Count; i++)
            {
                if (informationNodes[i].Attributes.Count > 0)
                {
                    string informationNo = informationNodes[i].Attributes["no"].InnerText;           //提示编号
                    string informationInfo = informationNodes[i].Attributes["info"].InnerText;      //提示描述

                    actBack?.Invoke("调用返回信息：编号 [" + informationNo + "] -- 描述 [" + informationInfo + "]");
                }
            }

            // The value reflects the success attribute alone. For example, <state
            // success="true"><warning no="1" info="w"/></state> first reports success, then the
            // warning, and returns true.
            return bSuccess;
        }

        #region 国家接口

        /// <summary>
        /// 移动医保终端设备连接
        /// </summary>
        /// <returns></returns>
        public bool OpenDevice(Action<string> actBack)
        {
            string ResInfo;
            // The COM method fills ResInfo with an XML status document, which is checked below
            // like every other call.
            hObj.Open(out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            // A newline is appended to each message so that callers can concatenate them into a
            // multi-line log.
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg + Environment.NewLine));

            xmlDoc = null;

            return bRet;
        }


        /// <summary>
        /// 医保终端设备关闭
        /// </summary>
        /// <returns></returns>
        public bool CloseDevice(Action<string> actBack)
        {
            string ResInfo;
            hObj.Close(out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg + Environment.NewLine));

            xmlDoc = null;

            return bRet;
        }


        /// <summary>
        /// 获取个人卡信息
        /// </summary>
        /// <returns></returns>
        public Response<CardInfoResponse> GetCardInfo(Action<string> actBack)
        {
            string queryInfo;
            // The card query takes no input. The COM object reads the card itself and returns the
            // result XML.
            hObj.GetCardInfo(out queryInfo);
            XmlDocument xmlDoc = GetXmlDoc(queryInfo);
            // Messages are passed without a trailing newline here, unlike in OpenDevice and
            // GetPersonInfo.
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            if (bRet)
            {
                ErrorHandler.Info("查询个人信息" + queryInfo);
                // Deserialization happens only after the state check succeeds. On failure the
                // method returns null after the messages have been reported.
                var response = XmlUtil.XmlDeserialize<Response<CardInfoResponse>>(queryInfo);
                return response;
            }
            else
            {
                xmlDoc = null;
                return null;
            }
        }

        /// <summary>
        /// 读卡获取人员信息
        /// </summary>
        /// <param name="queryInfo">购药方式</param>
        /// <param name="actBack"></param>
        /// <returns></returns>
        public Response<PersonInfoResponse> GetPersonInfo(string queryInfo, Action<string> actBack)
        {
            string ResInfo;
            // The request version string is fixed in code. queryInfo becomes the buymode element,
            // and null is sent as an empty string.
            Request<PersonInfoRequest> request = new Request<PersonInfoRequest>
            {
                version = "1.00.0092",
                input = new PersonInfoRequest
                {
                    buymode = queryInfo ?? ""
                }
            };
            // The request is serialized to XML and logged before the COM call, so the exact
            // request can be compared with the response in the log.
            string requestXml = XmlUtil.XmlSerialize<Request<PersonInfoRequest>>(request);
            ErrorHandler.Info(requestXml);
            // The serialized request is passed in, and the reply arrives in ResInfo.
            hObj.GetPersonInfo_Drugstore(requestXml, out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg + Environment.NewLine));
            if (bRet)
            {
                ErrorHandler.Info("读卡" + ResInfo);
                var response = XmlUtil.XmlDeserialize<Response<PersonInfoResponse>>(ResInfo);
                return response;
            }
            else
            {
                xmlDoc = null;
                return null;
            }
        }

        /// <summary>
        /// 获取处方
        /// </summary>
        /// <param name="actBack"></param>
        /// <returns></returns>
        public Response<ExRxInfoResponse> GetRxInfo(Action<string> actBack)
        {
            string queryInfo;
            // Returns the prescription details prepared by the component. No request is built on
            // this side.
            hObj.GetExRxInfo(out queryInfo);
            XmlDocument xmlDoc = GetXmlDoc(queryInfo);
            // As in GetCardInfo, messages go to the callback unchanged, and the typed response is
            // produced only when the state is success.
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            if (bRet)
            {
                ErrorHandler.Info("获取处方明细" + queryInfo);
                var response = XmlUtil.XmlDeserialize<Response<ExRxInfoResponse>>(queryInfo);
                return response;
            }
            else
            {
                xmlDoc = null;
                return null;
            }
        }

        #endregion

        #region 试算结算 app机构云

        /// <summary>
        /// 试算 
        /// </summary>
        /// <param name="queryInfo">试算密文</param>
        /// <returns></returns>
        public Response<DivideResponse> TryPayInfo(string queryInfo, Action<string> actBack)
        {
            ErrorHandler.Info("费用分解出参" + queryInfo);
            string ResInfo;
            // queryInfo is passed to the component unchanged as the divide input. Its contents are
            // not inspected here.
            hObj.Divide_Drugstore(queryInfo, out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            ErrorHandler.Info("费用分解出参" + ResInfo);
            // The state check here only reports messages. Its result is not used, so the response
            // is deserialized and returned even when success is false, and the caller must read
            // response.state.
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg + Environment.NewLine));
            ErrorHandler.Info("费用分解" + ResInfo);
            var response = XmlUtil.XmlDeserialize<Response<DivideResponse>>(ResInfo);
            return string.IsNullOrWhiteSpace(ResInfo) ? null : response;
        }



        #endregion


        #region 结算提交确认 app inc 机构
        public Response<TradeResponse> TradeSaleOdedrInfos(Action<string> actBack)
        {
            string ResInfo;
            // Same pattern as TryPayInfo. The output of Trade_Drugstore is returned whatever its
            // success state, apart from the blank-string test.
            hObj.Trade_Drugstore(out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);

            ErrorHandler.Info("提交" + ResInfo);
            //判断调用状态
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg + Environment.NewLine));
            ErrorHandler.Info("提交" + ResInfo);

            // The response is deserialized before the blank test, so the blank test cannot prevent
            // a deserialization exception.
            var response = XmlUtil.XmlDeserialize<Response<TradeResponse>>(ResInfo);

            if (string.IsNullOrWhiteSpace(ResInfo))
            {
                return null;
            }
            else
            {
                return response;
            }
        }

        /// <summary>
        /// Confirms a trade and, only when the response reports success, records it. sale becomes
        /// SaleNo, datetime becomes TrdTime, and info supplies the person, bill, amount and Param1
        /// to Param18 values.
        /// </summary>
        public Response<TradeResponse> TradeSaleOdedrInfo(string sale, string datetime, Jxc_yb_setinfo info, Action<string> actBack)
        {
            string ResInfo;
            hObj.Trade_Drugstore(out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);

            //判断调用状态
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            ErrorHandler.Info("药店交易确认" + ResInfo);


            var response = XmlUtil.XmlDeserialize<Response<TradeResponse>>(ResInfo);

            // Requires all three conditions: non-blank output, a deserialized object, and
            // state.success exactly true. A null state also counts as failure.
            if (string.IsNullOrWhiteSpace(ResInfo) || response == null || response.state?.success != true)
            {
                return null;
            }
            else
            {
                //插入数据库
                Jxc_yb_setinfo setlinfo = new Jxc_yb_setinfo
                {
                    BillState = 0,
                    SaleNo = sale,
                    SerialNo = info.SerialNo,
                    BillNo = info.BillNo,

                    TrdTime = Convert.ToDateTime(datetime),
                    PsnName = info.PsnName,
                    PsnNo = info.PsnNo,
                    CertNo = info.CertNo,

                    YlTotalAmt = info.YlTotalAmt,
                    GerenRMBAmt = info.GerenRMBAmt,
                    AccountPayAmt = info.AccountPayAmt,
                    TongchouAmt = info.TongchouAmt,
                    AccountAmt = decimal.Parse(response.output.personcountaftersub),

                    JsonContent = info.JsonContent,

                    Param1 = info.Param1,//门诊号  mdtrt_id
                    Param2 = info.Param2,
                    Param3 = info.Param3,
                    Param4 = info.Param4,
                    Param5 = info.Param5,
                    Param6 = info.Param6,
                    Param7 = info.Param7,
                    Param8 = info.Param8,
                    Param9 = info.Param9,
                    Param10 = info.Param10,
                    Param11 = info.Param11,
                    Param12 = info.Param12,
                    Param13 = info.Param13,
                    Param14 = info.Param14,
                    Param15 = info.Param15,
                    Param16 = info.Param16,
                    Param17 = info.Param17,
                    Param18 = info.Param18,
                    Param19 = response.output.sign,
                    Param20 = response.output.certid,
                };
                bool isSaveSucc = setlinfoService.AddYbCheckOutInfo(setlinfo);
                // A failed save is logged with the full record as JSON and shown to the user. The
                // successful response is still returned, so the caller sees success either way.
                if (!isSaveSucc)
                {
                    ErrorHandler.Error("setlinfo:" + Newtonsoft.Json.JsonConvert.SerializeObject(setlinfo));
                    System.Windows.Forms.MessageBox.Show("结算成功插入是数据失败");
                }

                return response;
            }
        }

        /// <summary>
        /// Runs the refund divide for tradeno. The operators argument is passed to the COM call as
        /// given, including null.
        /// </summary>
        public Response<RefundmentDivideResponse> RetTradeSaleOdedrInfo(Action<string> actBack, string tradeno, string operators = null)
        {
            string queryInfo;
            hObj.RefundmentDivide_Drugstore(tradeno, operators, out queryInfo);
            XmlDocument xmlDoc = GetXmlDoc(queryInfo);
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            // Both the raw state check and the deserialized state must report success. Only then
            // are local rows updated.
            if (bRet)
            {
                ErrorHandler.Info("退费分解" + queryInfo);
                var response = XmlUtil.XmlDeserialize<Response<RefundmentDivideResponse>>(queryInfo);
                if (!response.state.success)
                {
                    System.Windows.Forms.MessageBox.Show("医保退费失败，请重新退费");
                    return null;
                }

                // Sets BillState to 10 on every settlement row whose Param1 equals tradeno. The
                // update's result is ignored, so a refund with no matching local row still returns
                // the response.
                UpdateSetlinfo(tradeno, 10);
                return response;
            }
            else
            {
                xmlDoc = null;
                return null;
            }
        }


        /// <summary>
        /// Queries the trade state for SlaeNo and records the settlement only when the component
        /// reports tradestate "ok". Other states return the response without saving anything.
        /// </summary>
        public Response<CommitTradeStateResponse> CommitSaleStates(string SlaeNo, string sale, string datetime, Jxc_yb_setinfo info, Action<string> actBack)
        {
            string ResInfo;
            // The SlaeNo argument identifies the trade to the component. sale is used only as the
            // SaleNo stored locally.
            hObj.CommitTradeState_Drugstore(SlaeNo, out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            //判断调用状态
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            ErrorHandler.Info("药店交易确认" + ResInfo);

            var response = XmlUtil.XmlDeserialize<Response<CommitTradeStateResponse>>(ResInfo);
            // Same success gate as TradeSaleOdedrInfo: the output must be non-blank, deserialized,
            // and have state.success equal to true.
            if (string.IsNullOrWhiteSpace(ResInfo) || response == null || response.state?.success != true)
            {
                return null;
            }
            else
            {

                // The comparison is exact and case-sensitive, so "OK" does not trigger the insert.
                if (response.output.tradestate == "ok")
                {
                    //插入数据库

                    Jxc_yb_setinfo setlinfo = new Jxc_yb_setinfo
                    {
                        BillState = 0,
                        SaleNo = sale,
                        SerialNo = info.SerialNo,
                        BillNo = info.BillNo,

                        TrdTime = DateTime.Now,
                        PsnName = info.PsnName,
                        PsnNo = info.PsnNo,
                        CertNo = info.CertNo,

                        YlTotalAmt = info.YlTotalAmt,
                        GerenRMBAmt = info.GerenRMBAmt,
                        AccountPayAmt = info.AccountPayAmt,
                        TongchouAmt = info.TongchouAmt,
                        AccountAmt = decimal.Parse(response.output.personcountaftersub),

                        JsonContent = info.JsonContent,

                        Param1 = info.Param1,//门诊号  mdtrt_id
                        Param2 = info.Param2,
                        Param3 = info.Param3,
                        Param4 = info.Param4,
                        Param5 = info.Param5,
                        Param6 = info.Param6,
                        Param7 = info.Param7,
                        Param8 = info.Param8,
                        Param9 = info.Param9,
                        Param10 = info.Param10,
                        Param11 = info.Param11,
                        Param12 = info.Param12,
                        Param13 = info.Param13,
                        Param14 = info.Param14,
                        Param15 = info.Param15,
                        Param16 = info.Param16,
                        Param17 = info.Param17,
                        Param18 = info.Param18,
                        Param19 = response.output.sign,
                        Param20 = response.output.certid,
                    };
                    // This saves through this class's Db, so Init must have run. Otherwise the
                    // insert fails inside AddYbCheckOutInfo and the failure message below appears.
                    bool isSaveSucc = AddYbCheckOutInfo(setlinfo);
                    if (!isSaveSucc)
                    {
                        ErrorHandler.Error("setlinfowesw:" + Newtonsoft.Json.JsonConvert.SerializeObject(setlinfo));
                        System.Windows.Forms.MessageBox.Show("结算成功插入是数据失败");
                    }

                }
                return response;
            }
        }

        /// <summary>
        /// 交易查询及回退
        /// </summary>
        /// <param name="SlaeNo"></param>
        /// <returns></returns>
        public Response<CommitTradeStateResponse> CommitSaleState(string SlaeNo, Action<string> actBack)
        {
            // Reuses CommitTradeState_Drugstore for a plain query. Nothing is written to the
            // database here.
            string ResInfo;
            hObj.CommitTradeState_Drugstore(SlaeNo, out ResInfo);
            XmlDocument xmlDoc = GetXmlDoc(ResInfo);
            bool bRet = CheckOutputState(xmlDoc, (chkmsg) => actBack?.Invoke(chkmsg ?? ""));
            // Returns the deserialized state only when the success attribute is "true". Otherwise
            // the callback receives the messages and the caller gets null.
            if (bRet)
            {
                ErrorHandler.Info("交易查询及回退" + ResInfo);

                var response = XmlUtil.XmlDeserialize<Response<CommitTradeStateResponse>>(ResInfo);

                return response;
            }
            else
            {
                xmlDoc = null;
                return null;
            }
        }


        #endregion

        #region 密码键盘

        /// <summary>
        /// 密码键盘sdk
        /// </summary>
        /// <param name="errmsg"></param>
        /// <param name="PortName"></param>
        /// <returns></returns>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_Open")]
        //function Keyboard_Open(var errmsg:Integer;Portname:PChar):Integer;stdcall;
        private static extern int Keyboard_Open(out int errmsg, string PortName);

        /// <summary>
        /// StringBuilder arguments are marshalled as writable character buffers, so the caller must
        /// give them enough capacity before the call.
        /// </summary>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_GetVer")]
        //function Keyboard_GetVer(const DevId:Integer;VerInfo:PChar):Integer;stdcall;
        private static extern int Keyboard_GetVer(int DevId, StringBuilder VerInfo);


        /// <summary>
        /// The first argument is the device number obtained from Keyboard_Open. DataBuffer receives
        /// the keypad output and must be pre-sized, as Password does with 1024 characters.
        /// </summary>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_GetPassword", CallingConvention = CallingConvention.StdCall)]
        //function Keyboard_GetPassword(var errmsg:Integer;const DevID:Integer;const Voicetype:Integer ;const TimeOut:Integer;const PwdLen:Integer;DataBuffer:PChar):Integer;stdcall;
        public static extern int Keyboard_GetPassword(int DevID, int Voicetype, int TimeOut, int PwdLen, StringBuilder DataBuffer);

        /// <summary>
        /// Takes row, column and length values plus a buffer holding the text.
        /// </summary>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_DisPlayStr")]
        //function Keyboard_DisPlayStr(const DevID:Integer;const Row:Integer ;const Column:Integer;const PwdLen:Integer;DataButffur:PChar):Integer;stdcall;
        private static extern int Keyboard_DisPlayStr(int errmsg, int Row, int Column, int PwdLen, StringBuilder DataButffur);


        /// <summary>
        /// Aborts a password entry in progress on the given device. Password calls it when
        /// GetPassword returns -32.
        /// </summary>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_CancelInputting")]
        //function Keyboard_CancelInputting(const DevId:Integer):Integer;stdcall;
        private static extern int Keyboard_CancelInputting(int DevId);

        /// <summary>
        /// Releases the device opened by Keyboard_Open. Password returns its result code.
        /// </summary>
        [DllImport(@"MT_BJSSKeyboard.dll", EntryPoint = "Keyboard_Close")]
        //function Keyboard_Close(const DevId:Integer):Integer;stdcall;
        private static extern int Keyboard_Close(int DevId);


        /// <summary>
        /// 密码键盘输入密码
        /// </summary>
        /// <returns></returns>
        public int Password()
        {
            // -1 is the status returned whenever the keypad cannot be opened or input ends with
            // -32.
            int errno = -1;
       
            int retno = 0;
            // "AuTo" is passed as the port name. A return of 0 means the device opened, and the
            // value written to retno is used as the device number in every later call.
            int erro = Keyboard_Open(out retno, "AuTo");
            if (erro == 0)
            {
                // A capacity of 1024 gives the native call room to write the full result.
                StringBuilder dataBuf = new StringBuilder(1024);
                /**
                 *    获取密码
                 *		devId  [in] 密码键盘设备号
                 *		voidType [in] 语音类型：0-重新输入6位密码；
                 *		              1-第一次输入6位密码；
                 *		              5-重新输入6位独立授权口令；
                 *		              11-输入6位独立授权口令；
                 *		              12-独立授权口令错误，返回重输(未用、保留)
                 *		              13-最后一次输入密码
                 *		              其他-无语音提示
                 *		timeOut [in] 输入时间，以秒为单位
                 *		pwdLen [in] 要求输入密码的长度
                 *		dataBuf [out] 返回的密码数据信息
                 *		dataBuf 仅在重庆程序中是指的一次获取密码的几密的所有，独立授权和收费端加密均放到此数据中，需要收费端自行解析 重三为了6位一个报文
                 */
                int nRet = Keyboard_GetPassword(retno, 0, 60, 6, dataBuf);
                // On -32 the entry is cancelled and -1 is returned without calling Keyboard_Close.
                if (nRet == -32)
                {
                    int errid = Keyboard_CancelInputting(retno);
                    return errno;
                }
                StringBuilder dataBuf2 = new StringBuilder();
                // The second prompt uses voice type 1 and writes into the same dataBuf, so it
                // replaces the first result.
                nRet = Keyboard_GetPassword(retno, 1, 60, 6, dataBuf);
                if (nRet == -32)
                {
                    int errid = Keyboard_CancelInputting(retno);
                    return errno;
                }
                // dataBuf:密文+6个0+6个0 //条件键入的时候带上1 不带的按0
                int err = Keyboard_Close(retno);
                // On the normal path the method returns Keyboard_Close's code, not the entered
                // data.
                errno = err;
            }
            else
            {
                // A non-zero open result is shown to the user, and -1 is returned.
                System.Windows.Forms.MessageBox.Show("无法找到密码键盘设备，请重新查找");
                return errno;
            }
            return errno;
        }
        #endregion


        /// <summary>
        /// Looks up the insurance goods record for each sold batch, attaches the batch to it, and
        /// accumulates a message for every item priced above its limit. Items with no matching
        /// record are left out of the result.
        /// </summary>
        public List<jxc_yb_goodsinfo> GetYBDrugList(List<SaleBatchNo> list, ref string max_price_msg)
        {
            List<jxc_yb_goodsinfo> ybInfo = new List<jxc_yb_goodsinfo>();
            // The ref message is cleared before the early return, so callers never see text left
            // over from a previous call.
            max_price_msg = "";
            // An empty or null list returns at once, without touching Db.
            if (list == null || list.Count <= 0) return ybInfo;
            // A row matches only if its SBNo equals the batch's SBNo, is not empty, and its
            // goodcode matches.
            string sql = "select * from jxc_good_baseinfo where SBNo=?SBNo and SBNo is not null and SBNo != ''  and goodcode=?GoodCode ";




            foreach (SaleBatchNo item in list)
            {
                DbParameter[] parameters = {
                                 Db.GetParameter("?SBNo", item.SBNo),
                                 Db.GetParameter("?GoodCode", item.GoodCode),
                                 };
                // Each batch runs its own query. If a lookup returns more than one row,
                // ReaderToModel decides which row is used.
                jxc_yb_goodsinfo model =  Db.ReaderToModel<jxc_yb_goodsinfo>(sql, CommandType.Text, parameters);

                ErrorHandler.Error(string.Format("{0}",model));
                if (model != null)
                {
                    model.SaleList = item;

                    decimal max_price;
                    // TryParse leaves max_price at 0 for an empty or non-numeric MaxPrice, which
                    // disables the limit check for that item.
                    decimal.TryParse(model.MaxPrice, out max_price);
                    // The price check is strict. With MaxPrice "12.50", a SalePrice of 13 adds a
                    // line, while 12.50 does not.
                    if (max_price > 0 && item.SalePrice > max_price)
                    {
                        max_price_msg += "商品【" + item.GoodName + "】超出限价" + model.MaxPrice + "；" + Environment.NewLine;
                    }

                    ybInfo.Add(model);
                }
            }
            return ybInfo;
        }

        /// <summary>
        /// 插入醫保結算信息
        /// </summary>
        /// <param name="setlinfo"></param>
        /// <returns></returns>
        public bool AddYbCheckOutInfo(Jxc_yb_setinfo setlinfo)
        {
            try
            {
                if (setlinfo == null)
                {
                    return false;
                }
                StringBuilder strSql = new StringBuilder();
                // The column list and the placeholders below both cover 16 named fields followed
                // by Param1 to Param60, 76 in all. Adding a column means updating this list, the
                // values list and the parameter array together.
                strSql.Append("insert into jxc_yb_setlinfo (TrdTime,BillState,BillNo,SerialNo,SaleNo,PsnNo,PsnName,PsnCertType,CertNo,YlTotalAmt,ZifeiAmt,AccountPayAmt,TongchouAmt,GerenRMBAmt,AccountAmt,JsonContent,Param1,Param2,Param3,Param4,Param5,Param6,Param7,Param8,Param9,Param10,Param11,Param12,Param13,Param14,Param15,Param16,Param17,Param18,Param19,Param20,Param21,Param22,Param23,Param24,Param25,Param26,Param27,Param28,Param29,Param30,Param31,Param32,Param33,Param34,Param35,Param36,Param37,Param38,Param39,Param40,Param41,Param42,Param43,Param44,Param45,Param46,Param47,Param48,Param49,Param50,Param51,Param52,Param53,Param54,Param55,Param56,Param57,Param58,Param59,Param60) ");
                strSql.Append(" values(?TrdTime,?BillState,?BillNo,?SerialNo,?SaleNo,?PsnNo,?PsnName,?PsnCertType,?CertNo,?YlTotalAmt,?ZifeiAmt,?AccountPayAmt,?TongchouAmt,?GerenRMBAmt,?AccountAmt,?JsonContent,?Param1,?Param2,?Param3,?Param4,?Param5,?Param6,?Param7,?Param8,?Param9,?Param10,?Param11,?Param12,?Param13,?Param14,?Param15,?Param16,?Param17,?Param18,?Param19,?Param20,?Param21,?Param22,?Param23,?Param24,?Param25,?Param26,?Param27,?Param28,?Param29,?Param30,?Param31,?Param32,?Param33,?Param34,?Param35,?Param36,?Param37,?Param38,?Param39,?Param40,?Param41,?Param42,?Param43,?Param44,?Param45,?Param46,?Param47,?Param48,?Param49,?Param50,?Param51,?Param52,?Param53,?Param54,?Param55,?Param56,?Param57,?Param58,?Param59,?Param60)");

                // Each parameter name must match its ?placeholder exactly. Null properties are
                // passed as null values.
                DbParameter[] parameters = {
                                 Db.GetParameter("?TrdTime",setlinfo?.TrdTime),
                                 Db.GetParameter("?BillState",setlinfo?.BillState),
                                 Db.GetParameter("?BillNo",setlinfo?.BillNo),
                                 Db.GetParameter("?SerialNo",setlinfo?.SerialNo),
                                 Db.GetParameter("?SaleNo",setlinfo?.SaleNo),
                                 Db.GetParameter("?PsnNo",setlinfo?.PsnNo),
                                 Db.GetParameter("?PsnName",setlinfo?.PsnName),
                                 Db.GetParameter("?PsnCertType",setlinfo?.PsnCertType),
                                 Db.GetParameter("?CertNo",setlinfo?.CertNo),
                                 Db.GetParameter("?YlTotalAmt",setlinfo?.YlTotalAmt),
                                 Db.GetParameter("?ZifeiAmt",setlinfo?.ZifeiAmt),
                                 Db.GetParameter("?AccountPayAmt",setlinfo?.AccountPayAmt),
                                 Db.GetParameter("?TongchouAmt",setlinfo?.TongchouAmt),
                                 Db.GetParameter("?GerenRMBAmt",setlinfo?.GerenRMBAmt),
                                 Db.GetParameter("?AccountAmt",setlinfo?.AccountAmt),
                                 Db.GetParameter("?JsonContent",setlinfo?.JsonContent),
                                 Db.GetParameter("?Param1",setlinfo?.Param1),
                                 Db.GetParameter("?Param2",setlinfo?.Param2),
                                 Db.GetParameter("?Param3",setlinfo?.Param3),
                                 Db.GetParameter("?Param4",setlinfo?.Param4),
                                 Db.GetParameter("?Param5",setlinfo?.Param5),
                                 Db.GetParameter("?Param6",setlinfo?.Param6),
                                 Db.GetParameter("?Param7",setlinfo?.Param7),
                                 Db.GetParameter("?Param8",setlinfo?.Param8),
                                 Db.GetParameter("?Param9",setlinfo?.Param9),
                                 Db.GetParameter("?Param10",setlinfo?.Param10),
                                 Db.GetParameter("?Param11",setlinfo?.Param11),
                                 Db.GetParameter("?Param12",setlinfo?.Param12),
                                 Db.GetParameter("?Param13",setlinfo?.Param13),
                                 Db.GetParameter("?Param14",setlinfo?.Param14),
                                 Db.GetParameter("?Param15",setlinfo?.Param15),
                                 Db.GetParameter("?Param16",setlinfo?.Param16),
                                 Db.GetParameter("?Param17",setlinfo?.Param17),
                                 Db.GetParameter("?Param18",setlinfo?.Param18),
                                 Db.GetParameter("?Param19",setlinfo?.Param19),
                                 Db.GetParameter("?Param20",setlinfo?.Param20),
                                 Db.GetParameter("?Param21",setlinfo?.Param21),
                                 Db.GetParameter("?Param22",setlinfo?.Param22),
                                 Db.GetParameter("?Param23",setlinfo?.Param23),
                                 Db.GetParameter("?Param24",setlinfo?.Param24),
                                 Db.GetParameter("?Param25",setlinfo?.Param25),
                                 Db.GetParameter("?Param26",setlinfo?.Param26),
                                 Db.GetParameter("?Param27",setlinfo?.Param27),
                                 Db.GetParameter("?Param28",setlinfo?.Param28),
                                 Db.GetParameter("?Param29",setlinfo?.Param29),
                                 Db.GetParameter("?Param30",setlinfo?.Param30),
                                 Db.GetParameter("?Param31",setlinfo?.Param31),
                                 Db.GetParameter("?Param32",setlinfo?.Param32),
                                 Db.GetParameter("?Param33",setlinfo?.Param33),
                                 Db.GetParameter("?Param34",setlinfo?.Param34),
                                 Db.GetParameter("?Param35",setlinfo?.Param35),
                                 Db.GetParameter("?Param36",setlinfo?.Param36),
                                 Db.GetParameter("?Param37",setlinfo?.Param37),
                                 Db.GetParameter("?Param38",setlinfo?.Param38),
                                 Db.GetParameter("?Param39",setlinfo?.Param39),
                                 Db.GetParameter("?Param40",setlinfo?.Param40),
                                 Db.GetParameter("?Param41",setlinfo?.Param41),
                                 Db.GetParameter("?Param42",setlinfo?.Param42),
                                 Db.GetParameter("?Param43",setlinfo?.Param43),
                                 Db.GetParameter("?Param44",setlinfo?.Param44),
                                 Db.GetParameter("?Param45",setlinfo?.Param45),
                                 Db.GetParameter("?Param46",setlinfo?.Param46),
                                 Db.GetParameter("?Param47",setlinfo?.Param47),
                                 Db.GetParameter("?Param48",setlinfo?.Param48),
                                 Db.GetParameter("?Param49",setlinfo?.Param49),
                                 Db.GetParameter("?Param50",setlinfo?.Param50),
                                 Db.GetParameter("?Param51",setlinfo?.Param51),
                                 Db.GetParameter("?Param52",setlinfo?.Param52),
                                 Db.GetParameter("?Param53",setlinfo?.Param53),
                                 Db.GetParameter("?Param54",setlinfo?.Param54),
                                 Db.GetParameter("?Param55",setlinfo?.Param55),
                                 Db.GetParameter("?Param56",setlinfo?.Param56),
                                 Db.GetParameter("?Param57",setlinfo?.Param57),
                                 Db.GetParameter("?Param58",setlinfo?.Param58),
                                 Db.GetParameter("?Param59",setlinfo?.Param59),
                                 Db.GetParameter("?Param60",setlinfo?.Param60),
                                 };
                Db.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
                // true means only that no exception was thrown. The affected row count is not
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                // Failures, including a Db left null when Init was not called, are logged at Info
                // level with the exception and reported only as false.
                ErrorHandler.Info(ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// 更新结算表的状态
        /// </summary>
        /// <param name="mdtrt_id"></param>
        /// <param name="refd_setl_flag"></param>
        /// <returns></returns>
        public bool UpdateSetlinfo(string mdtrt_id, int refd_setl_flag)
        {
            string sql = " update jxc_yb_setlinfo set BillState=?BillState where Param1=?Param1; ";
            DbParameter[] parameters = {
                             Db.GetParameter("?BillState", refd_setl_flag),
                             Db.GetParameter("?Param1", mdtrt_id),
                             };
            // A missing row gives 0 affected rows and therefore false. Duplicate Param1 values are
            // all updated together.
            return Db.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
    }
}
