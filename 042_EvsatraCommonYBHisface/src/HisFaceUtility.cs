/*
 * Turns the native Hisface session into insurance operations: login and logoff, card balance
 * lookup, registration, sale detail upload and reset, settlement with confirmation and reversal,
 * print data retrieval, and code table download. The constructor opens a session and keeps its
 * handle in pointer, which every method then passes on. Each operation follows the same order: set
 * FUCNO to a function code and add its parameters and datasets, call HandleProcess, and only
 * afterwards read reply fields from the handle. A non-zero status from Process becomes a thrown
 * Exception, so the methods report server failures only by throwing.
 */
using System;
using System.Collections.Generic;
using Evsatra.Base.Utility;
namespace Evsatra.Common.YBHisface
{
    /// <summary>
    /// Each instance owns one session handle. Only the DestroyInterface method here passes that
    /// handle back to the native side to end the session.
    /// </summary>
    public class HisFaceUtility:IBaseUtility
    {
        #region 变量定义

        /// <summary>
        /// 指针
        /// </summary>
        private int pointer;
        #endregion

        #region 构造函数

        public HisFaceUtility(string ipAddr, int port)
        {          
            // The handle is stored exactly as Init returns it. Every later call passes it
            // unchanged.
            pointer = HisFace.Init(ipAddr, port);
        }

        #endregion
       
        #region 登入、签退处理

        /// <summary>
        /// Sends function LOGIN with the credentials and returns nothing. A non-zero status from
        /// the server surfaces as the Exception thrown by HandleProcess.
        /// </summary>
        public void Login(string userName, string password)
        {
            HisFace.PutPara(pointer, "FUCNO", "LOGIN");
            HisFace.PutPara(pointer, "USERNAME", userName);
            HisFace.PutPara(pointer, "PASSWORD", password);
            HandleProcess(pointer);
        }

        /// <summary>
        /// Takes the same parameters as Login but sends function code LOGOFF.
        /// </summary>
        public void LoginOff(string userName, string password)
        {
            HisFace.PutPara(pointer, "FUCNO", "LOGOFF");
            HisFace.PutPara(pointer, "USERNAME", userName);
            HisFace.PutPara(pointer, "PASSWORD", password);
            HandleProcess(pointer);
        }
        #endregion

        #region 读卡时查询剩余金额处理
        /// <summary>
        /// 读卡查询剩余金额处理
        /// </summary>
        /// <returns></returns>
        public decimal GetRemainAmount(ref string ssNumber, ref string iNumber,ref string name,
                                            ref  string sex, ref string age, ref string nation,
                                            string icSort, string icPort, string icpwd, bool isSlotCard)
        {
            HisFace.PutPara(pointer, "FUCNO", "H0001");
            // isSlotCard chooses the qutype value: akc020 when true, aac001 when false. The same
            // choice appears in DoctorRegistration, CalcSaleDrugAmountSure and
            // CalcSaleDrugAmountUnDo.
            if (isSlotCard)
            { //人卡读
                HisFace.PutPara(pointer, "qutype","akc020");                
            }
            else
            {//人工读
                HisFace.PutPara(pointer, "qutype", "aac001");
            }
            HisFace.PutPara(pointer, "aac026", ssNumber);
            HisFace.PutPara(pointer, "aac002", iNumber);
            HisFace.PutPara(pointer, "icsort", icSort);
            HisFace.PutPara(pointer, "icport", icPort);
            HisFace.PutPara(pointer, "icpwd", icpwd);
            // The date comes from the local clock as yyyy-MM-dd, so only the day is sent.
            HisFace.PutPara(pointer, "akc192 ", System.DateTime.Now.ToString("yyyy-MM-dd"));
            HandleProcess(pointer);
            // After processing, the ref arguments are overwritten from row 0 of dataset akc01.
            // ssNumber and iNumber therefore serve as request inputs and also receive whatever the
            // reply holds for them.
            ssNumber = HisFace.GetColData(pointer, "akc01", 0, "aac026");
            name = HisFace.GetColData(pointer, "akc01", 0, "aac003");
            iNumber = HisFace.GetColData(pointer, "akc01", 0, "aac002");
            sex = HisFace.GetColData(pointer, "akc01", 0, "aac004");
            age = HisFace.GetColData(pointer, "akc01", 0, "aac006");
            nation= HisFace.GetColData(pointer, "akc01", 0, "aaa36aaa103");            
            string picInfo = HisFace.GetColData(pointer, "akc01", 0, "akc087");
            // An empty akc087 becomes "0", so a reply without it gives a balance of 0 instead of a
            // FormatException. A non-numeric value still throws from Convert.ToDecimal, which
            // parses with the current culture.
            if (string.IsNullOrEmpty(picInfo))
            {
                picInfo = "0";
            }
            return Convert.ToDecimal(picInfo);        
        }
        #endregion

        #region 医保挂号处理
        /// <summary>
        /// 医保上传挂号信息
        /// </summary>
        /// <returns></returns>
        public string DoctorRegistration(string yfBusiNo,  string ssNumber, string iNumber, 
                                        string icSort, string icPort, string icpwd, bool isSlotCard)
        {
            HisFace.PutPara(pointer, "FUCNO", "H0011");
            if (isSlotCard)
            { //人卡读
                HisFace.PutPara(pointer, "qutype", "akc020");
            }
            else
            {//人工读
                HisFace.PutPara(pointer, "qutype", "aac001");
            }
            HisFace.PutPara(pointer, "aac026", ssNumber);
            HisFace.PutPara(pointer, "aac002", iNumber);
            HisFace.PutPara(pointer, "icsort", icSort);
            HisFace.PutPara(pointer, "icport", icPort);
            HisFace.PutPara(pointer, "icpwd", icpwd);
		
            // These two values are fixed and sent on every registration, whatever the caller
            // passes.
            HisFace.PutPara(pointer, "aka130", "11");
            HisFace.PutPara(pointer, "aka304", "001");
            //接诊信息
            HisFace.StartDataSet(pointer, "akt21");//类名:JZYWInput
            // Exactly one akt21 row is built. Most of its columns are sent as empty strings, and
            // akc192 carries today's date.
            HisFace.StartRow(pointer);
            HisFace.PutColData(pointer, "akc190", yfBusiNo);//医院就诊业务号
            HisFace.PutColData(pointer, "aka260", "");//病种代码
            HisFace.PutColData(pointer, "aka073", "001");//医生编码
            HisFace.PutColData(pointer, "akc192", DateTime.Now.ToString("yyyy-MM-dd"));//处方日期s-yyyy-MM-dd
            HisFace.PutColData(pointer, "akc320", "购药");//备注
            HisFace.PutColData(pointer, "ake028", "0");
            HisFace.PutColData(pointer, "akc326", "0");
            HisFace.PutColData(pointer, "akc322", "");//科室编码
            HisFace.PutColData(pointer, "akh032", "");
            HisFace.PutColData(pointer, "akh030", "");
            HisFace.PutColData(pointer, "akc325", "");
            HisFace.PutColData(pointer, "akc321", "");
            HisFace.PutColData(pointer, "akc323", "");
            HisFace.PutColData(pointer, "akc548", "");
            HisFace.PutColData(pointer, "aae013", "");
            HisFace.EndRow(pointer);
            HisFace.EndDataSet(pointer);
            HandleProcess(pointer);
            // The result is read as a scalar named akc130. The other methods in this class send
            // their busiNumber argument under that same name.
            return HisFace.GetPara(pointer, "akc130");
        }
        #endregion

        #region 医保销售明细上传
        /// <summary>
        /// 医保销售明细上传
        /// </summary>
        public void CostDetailsSummit(string busiNumber, List<CostDetailEntity> list)
        {
            // Row order follows the list order. The whole list goes up in one request, so a
            // non-zero status rejects the batch as one unit.
            HisFace.PutPara(pointer, "FUCNO", "H0013");
            HisFace.PutPara(pointer, "akc130", busiNumber);
            HisFace.StartDataSet(pointer, "akt22");
            // A null list throws NullReferenceException here, after the parameters are already
            // put. An empty list still sends an akt22 dataset with no rows.
            foreach (CostDetailEntity costDetails in list)
            {
                HisFace.StartRow(pointer);
                HisFace.PutColData(pointer, "akc341", costDetails.CostNo);//费用发生号
                HisFace.PutColData(pointer, "akc220", costDetails.RcpNo);//处方号
                // Only the date part of CostStartDate is sent; the time of day is dropped.
                HisFace.PutColData(pointer, "akc221", costDetails.CostStartDate.ToString("yyyy-MM-dd"));//费用发生日期
                HisFace.PutColData(pointer, "akc230", costDetails.DrugNo);//医院药品编码
                HisFace.PutColData(pointer, "akb146", costDetails.DrugName);//医院药品名称
                HisFace.PutColData(pointer, "aka249", costDetails.PrdctName);//药品通用名
                HisFace.PutColData(pointer, "akc333", costDetails.DoseType);//药品剂型
                HisFace.PutColData(pointer, "aka074", costDetails.Style);//药品规格
                HisFace.PutColData(pointer, "akb148", costDetails.FactoryAddr);//厂家地址
                string strBrandName = costDetails.Factory;
                // Factory never returns null, so the Length check is safe. Names longer than 15
                // characters are cut to their first 15; for example, a 20-character name sends
                // characters 0 to 14.
                if (strBrandName.Length > 15)
                {
                    strBrandName = strBrandName.Substring(0, 15);
                }
                HisFace.PutColData(pointer, "akb067", strBrandName);//药品厂家
                // Decimal.ToString() uses the current culture, so the decimal separator follows
                // the machine's settings. For example, 12.50 may be sent as "12,50".
                HisFace.PutColData(pointer, "akc225", costDetails.Price.ToString());//单价
                HisFace.PutColData(pointer, "akc226", costDetails.Count.ToString());//数量
                HisFace.PutColData(pointer, "akc227", costDetails.Amount.ToString());//总金额
                HisFace.PutColData(pointer, "akc497", costDetails.SingleUseCount.ToString());//每次量
                // UseFreq is "0" unless the caller set it on the entity.
                HisFace.PutColData(pointer, "akc498", costDetails.UseFreq);//次数
                HisFace.EndRow(pointer);
            }
            HisFace.EndDataSet(pointer);
            HandleProcess(pointer);
        }

        /// <summary>
        /// 医保销售明细重置
        /// </summary>
        /// <param name="busiNumber"></param>
        public void CostDetailsReset(string busiNumber)
        {
        
            // Sends only the function code and the business number, with no dataset, to clear the
            // details uploaded under that number.
            HisFace.PutPara(pointer, "FUCNO", "H0014");
            HisFace.PutPara(pointer, "akc130", busiNumber);
            HandleProcess(pointer);
        }
        #endregion

        #region 医保结算

        /// <summary>
        /// 医保销售结算
        /// </summary>
        /// <returns></returns>
        public decimal CalcSaleDrugAmount(string busiNumber, ref decimal sbPay, ref decimal perPay)
        {
            //医保结算
            HisFace.PutPara(pointer, "FUCNO", "H0021");
            // Identifies the sale by the business number that DoctorRegistration returned and that
            // CostDetailsSummit used.
            HisFace.PutPara(pointer, "akc130", busiNumber);
            HisFace.PutPara(pointer, "ake107", "1");
            // Uses the same dataset name as DoctorRegistration, but with a different set of
            // columns.
            HisFace.StartDataSet(pointer, "akt21");//类名:JZYWInput
            HisFace.StartRow(pointer);
            HisFace.PutColData(pointer, "aka073", "001");//医生编码，可从H0002药品医生科室对应表获取
            HisFace.PutColData(pointer, "akc329", DateTime.Now.ToString("yyyy-MM-dd"));//处方日期s-yyyy-MM-dd
            HisFace.PutColData(pointer, "akh033", "001");//医院药剂师
            HisFace.PutColData(pointer, "akh031", "001");
            HisFace.PutColData(pointer, "akc331", "");//科室编码
            // Both date columns get today's date, so the range covers only the current day.
            HisFace.PutColData(pointer, "akc332", DateTime.Now.ToString("yyyy-MM-dd"));//处方日期e-yyyy-MM-dd
            HisFace.PutColData(pointer, "akc548", "");
            HisFace.PutColData(pointer, "aae013", "");
            HisFace.EndRow(pointer);
            HisFace.EndDataSet(pointer);
            HandleProcess(pointer);
            // Row 0 of akt24sum fills both ref outputs: akc25535 goes to sbPay and akc25534 to
            // perPay. Each empty value counts as 0.
            string total = HisFace.GetColData(pointer, "akt24sum", 0, "akc25535");//医保支付统筹总金额
            if (string.IsNullOrEmpty(total))
            {
                total = "0";
            }
            sbPay = Convert.ToDecimal(total);
            string personDecimal = HisFace.GetColData(pointer, "akt24sum", 0, "akc25534");//个人账户
            if (string.IsNullOrEmpty(personDecimal))
            {
                personDecimal = "0";
            }
            perPay = Convert.ToDecimal(personDecimal);
            // The return value comes from the scalar akt111, not from the dataset. For example, an
            // empty akt111 with akc25535 "30.00" gives sbPay 30.00 and a return value of 0.
            string detailDecimal = HisFace.GetPara(pointer, "akt111");
            if (string.IsNullOrEmpty(detailDecimal))
            {
                detailDecimal = "0";
            }
            return Convert.ToDecimal(detailDecimal);
           
        }

        /// <summary>
        /// 医保销售结算确认
        /// </summary>
        /// <param name="ssNumber"></param>
        /// <param name="iNumber"></param>
        /// <param name="icSort"></param>
        /// <param name="icPort"></param>
        /// <param name="icpwd"></param>
        public decimal CalcSaleDrugAmountSure(string ssNumber, string iNumber,
                                    string icSort, string icPort, string icpwd, bool isSlotCard)
        {
            // Unlike CalcSaleDrugAmount, this sends no akc130 business number, only the card
            // parameters and aka130 "11".
            HisFace.PutPara(pointer, "FUCNO", "H0022");
            if (isSlotCard)
            { //人卡读
                HisFace.PutPara(pointer, "qutype", "akc020");
            }
            else
            {//人工读
                HisFace.PutPara(pointer, "qutype", "aac001");
            }
            HisFace.PutPara(pointer, "aac026", ssNumber);
            HisFace.PutPara(pointer, "aac002", iNumber);
            HisFace.PutPara(pointer, "icsort", icSort);
            HisFace.PutPara(pointer, "icport", icPort);
            HisFace.PutPara(pointer, "icpwd", icpwd);
            HisFace.PutPara(pointer, "aka130", "11");
            HandleProcess(pointer);
            // akc087 is read here as a scalar, while GetRemainAmount reads a column of the same
            // name from dataset akc01. An empty value becomes 0.
            string zhCost = HisFace.GetPara(pointer, "akc087");//账户剩余
            if (string.IsNullOrEmpty(zhCost))
            {
                zhCost = "0";
            }
            return Convert.ToDecimal(zhCost);
        }      

        #endregion
        #region 医保销售撤销

        /// <summary>
        /// Sends the card parameters, the business number and the reversal reason in one request.
        /// It returns nothing, so success means no exception was thrown.
        /// </summary>
        public void CalcSaleDrugAmountUnDo(string ssNumber, string iNumber,
                      string icSort, string icPort, string icpwd, bool isSlotCard, string busiNumber, string unDoReason)
        {
            //重新设置业务要素
            HisFace.PutPara(pointer, "FUCNO", "H0023");
            if (isSlotCard)
            { //人卡读
                HisFace.PutPara(pointer, "qutype", "akc020");
            }
            else
            {//人工读
                HisFace.PutPara(pointer, "qutype", "aac001");
            }
            HisFace.PutPara(pointer, "aac026", ssNumber);
            HisFace.PutPara(pointer, "aac002", iNumber);
            HisFace.PutPara(pointer, "icsort", icSort);
            HisFace.PutPara(pointer, "icport", icPort);
            HisFace.PutPara(pointer, "icpwd", icpwd);
            HisFace.PutPara(pointer, "akc130", busiNumber);
            HisFace.PutPara(pointer, "aae113", unDoReason);
            HandleProcess(pointer);
        }

        #endregion

        #region 医保打印日志
        /// <summary>
        /// 获取医保打印业务号
        /// </summary>
        /// <param name="busiNumber"></param>
        /// <returns></returns>
        public PrintYBSaleBill PrintYBSaleNo(string busiNumber,string printer,DateTime dtPrint)
        {
            // Only busiNumber goes to the server. printer and dtPrint are copied into the result
            // after the reply has been read.
            HisFace.PutPara(pointer, "FUCNO", "H0036");
            HisFace.PutPara(pointer, "akc130", busiNumber);
            HandleProcess(pointer);
            PrintYBSaleBill print = new PrintYBSaleBill();
            print.Sbjbjg = HisFace.GetColData(pointer, "akc01", 0, "aab300");
            string strTime=HisFace.GetColData(pointer, "akc01", 0, "akc332");
            // An empty akc332 falls back to the local current time. A non-empty value that
            // Convert.ToDateTime cannot parse throws FormatException.
            if (!string.IsNullOrEmpty(strTime))
            {
                print.Jssj = Convert.ToDateTime(strTime);
            }
            else
            {
                print.Jssj = DateTime.Now;
            }
            print.Ylggmc = HisFace.GetColData(pointer, "akc24sum", 0, "akb021");
            print.BusiNumber= HisFace.GetColData(pointer, "akc01", 0, "akc130");
            print.Ybywh = HisFace.GetColData(pointer, "akc01", 0, "akc190");
            print.Ks = HisFace.GetColData(pointer, "akc01", 0, "akc322");
            print.Dwbh= HisFace.GetColData(pointer, "akc01", 0, "aab001");
            print.Dwmc= HisFace.GetColData(pointer, "akc01", 0, "aab004");
            print.Jfqk= HisFace.GetColData(pointer, "akc01", 0, "aae002");
            print.Xm= HisFace.GetColData(pointer, "akc01", 0, "aac003");
            print.Xb= HisFace.GetColData(pointer, "akc01", 0, "aaa35aaa103");
            print.SsNumber = HisFace.GetColData(pointer, "akc01", 0, "aac026");
            print.Rysf= HisFace.GetColData(pointer, "akc01", 0, "sf");
            print.Mzlb= HisFace.GetColData(pointer, "akc01", 0, "aka17aaa103");

            // From here on, most numeric fields are converted without an empty check. Any empty or
            // non-numeric value among them throws FormatException, and no PrintYBSaleBill is
            // returned. Only Jssj and Zhtczf have fallbacks.
            print.Nl= Convert.ToInt32(HisFace.GetColData(pointer, "akc01", 0, "aac006"));
            // Zzjye, and Cjzzj further down, come from scalar parameters. Every other field comes
            // from row 0 of datasets akc01, akc23 or akc24sum.
            print.Zzjye= Convert.ToDecimal(HisFace.GetPara(pointer, "akc533"));
            print.Zhye= Convert.ToDecimal(HisFace.GetColData(pointer, "akc01", 0, "akc087"));

            print.Jsxm= HisFace.GetColData(pointer, "akc23", 0, "aaa103");
            print.Qetc= Convert.ToDecimal(HisFace.GetColData(pointer, "akc23", 0, "qetc"));
            print.Bftz= Convert.ToDecimal(HisFace.GetColData(pointer, "akc23", 0, "bftc"));
            print.Bfzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc23", 0, "bfzf"));
            print.Qzf= Convert.ToDecimal(HisFace.GetColData(pointer, "akc23", 0, "qzf"));
            print.Hj = Convert.ToDecimal(HisFace.GetColData(pointer, "akc23", 0, "hj"));
            string strTotalMedical = HisFace.GetColData(pointer, "akc24sum", 0, "sumzhtc");
            if (string.IsNullOrEmpty(strTotalMedical))
            {
                strTotalMedical = "0";
            }
            print.Zhtczf = Convert.ToDecimal(strTotalMedical);
            print.Cjzzj = Convert.ToDecimal(HisFace.GetPara(pointer, "akc532"));
            print.Cwfbz = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "sumgwycb"));
            print.Fdxyxgb = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "sumgwybzyx"));
            print.Fdxysgb = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "sumgwybzys"));

            print.Jjtczf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25531"));
            print.Dejjzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25532"));
            print.Gwyjjzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25533"));
            print.Grzhzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25534"));
            print.Lxjjzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25536"));
            print.Eyjjzf = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25540"));
            print.Yysqbrje = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "akc25535"));
            print.Ybdfje = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "sumdfjj"));
            // Ylfzj_dx is kept as text, while Ylfzj next to it is parsed as a decimal.
            print.Ylfzj_dx= HisFace.GetColData(pointer, "akc24sum", 0, "sumalldx");
            print.Ylfzj = Convert.ToDecimal(HisFace.GetColData(pointer, "akc24sum", 0, "sumall"));
            print.Yy_gz= HisFace.GetColData(pointer, "akc24sum", 0, "akb021");

            print.Dyr = printer;
            print.Dyrq = dtPrint;
            return print;
        }
        #endregion

        #region 医保代码信息
        /// <summary>
        /// 下载医保代码表信息并记录
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="queryType"></param>
        public void GetCodeInfo(string tblName, string queryType)
        {
            // Each table is downloaded in its own request, in the order aka10, aka17, aka15.
            List<string> tblNames = new List<string>();
            tblNames.Add("aka10");
            tblNames.Add("aka17");
            tblNames.Add("aka15");
            foreach (string code in tblNames)
            {
                tblName = code;
                // Sets aka130 to "11" for these two tables before the request is built.
                if (code == "aka17" || code == "aka10")
                {
                    queryType = "11";
                }
                HisFace.PutPara(pointer, "FUCNO", "H0002");
                HisFace.PutPara(pointer, "tablname", tblName);
                HisFace.PutPara(pointer, "aka130", queryType);
                HandleProcess(pointer);
                // Rows are read from 0 to rowCount - 1. A count of 0 or less reads nothing for
                // that table.
                int rowCount = HisFace.GetRowCount(pointer, tblName);
                for (int row = 0; row < rowCount; row++)
                {
                    string info;
                    // Each table has its own key column. A table name not matched here is skipped
                    // by continue.
                    if (tblName == "aka48")
                    {
                        info = HisFace.GetColData(pointer, tblName, row, "aka073");
                    }
                    else if (tblName == "aka10")
                    {
                        info = HisFace.GetColData(pointer, tblName, row, "aka130");
                    }
                    else if (tblName == "aka17")
                    {
                        info = HisFace.GetColData(pointer, tblName, row, "aka304");
                    }
                    else if (tblName == "aka15")
                    {
                        info = HisFace.GetColData(pointer, tblName, row, "aka195");
                    }
                    else
                    {
                        continue;
                    }
                    // Each row becomes "key||aaa103 value"; for example, key "01" and name "X"
                    // give "01||X". The string is passed to ErrorHandler.LogError under the table
                    // name.
                    info = info + "||" + HisFace.GetColData(pointer, tblName, row, "aaa103");
                    ErrorHandler.LogError(tblName, info, null, false);
                }
            }
        }
        #endregion

        /// <summary>
        /// 销毁通讯指针
        /// </summary>
        public void DestroyInterface()
        {           
            // Passes the stored handle to the native DestroyInterface. The field keeps its value
            // afterwards, so later calls pass the same handle.
            HisFace.DestroyInterface(pointer);
        }

        #region 医保服务器端返回通讯数据

        /// <summary>
        /// Runs the request built on the handle in mode 2 and turns any non-zero status into an
        /// Exception carrying GetError's text. On 0, the reply is ready to read. The parameter
        /// hides the field, but every caller passes the field's value.
        /// </summary>
        private void HandleProcess(int pointer)
        {
            int ret = HisFace.Process(pointer, 2);
            if (ret != 0)
            {
                string msg = GetError(pointer, ret);
                throw new Exception(msg);
            }            
        }

        /// <summary>
        /// Maps known status codes to fixed messages. Only -203 reads the native error text,
        /// through GetErrMsg. -204 and -101 share one message. Any other code gives an empty
        /// string, so the Exception thrown by HandleProcess then has an empty message.
        /// </summary>
        private string GetError(int point, int errCode)
        {
            string errMsg="";
            switch (errCode)
            {
                case -204:
                    errMsg = "无法解析服务器机器名或域名，即init()方法的第一个入参";
                    break;
                case -203:
                    errMsg = HisFace.GetErrMsg(point);
                    break;
                case -202:
                    errMsg = "解析服务端返回的XML数据时发生错误";
                    break;
                case -201:
                    errMsg = "功能ID参数为空，调用服务功能时必须提供FUCNO参数";
                    break;
                case -103:
                    errMsg = "连接主机失败，请检查主机名或端口错误";
                    break;
                case -102:
                    errMsg = "Socket创建失败";
                    break;
                case -101:
                    errMsg = "无法解析服务器机器名或域名，即init()方法的第一个入参";
                    break;
                default:
                    errMsg = "";
                    break;
            }
            return errMsg;
        }

        #endregion
    }
}
