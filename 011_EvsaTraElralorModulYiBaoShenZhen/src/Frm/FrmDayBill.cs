/*
 * Loads one day's payment records for the chosen channel from MySQL, shows them in a grid, and
 * submits them as a DZ001 reconciliation request. btnQuery_Click fills realList and outList2.
 * btnDZ_Click reads both lists, so a query must run before reconciling. The request totals the
 * records' amounts, lists every payment item, attaches a check string from YbkHelper.VerifyCode
 * and is sent through SzYbHelper.RequstYb. The reply fields are shown in the result labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Elralor.Modul.YiBao.Log;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;
using EvsaTra.Elralor.Modul.YiBao.Utility;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    public partial class FrmDayBill : Form
    {
        /// <summary>
        /// Records from the last query. They are null until the first query, and the first entry
        /// supplies the request header fields.
        /// </summary>
        private List<jxc_szsb_realpayback> realList;
        /// <summary>
        /// Payment items belonging to the queried records; their count is what the 50-entry limit
        /// checks.
        /// </summary>
        private List<jxc_szsb_realpayout2> outList2;
        private DbOperate server = null;

        public FrmDayBill()
        {
            InitializeComponent();
            server = new DbOperate(SzybConfig.CnnStr, "MySql.Data.MySqlClient", false);
        }

        private void FrmDayBill_Load(object sender, EventArgs e)
        {

            // The designer columns bind through DataPropertyName, so this stops the grid adding a
            // column for every other property of the bound records.
            dgvData.AutoGenerateColumns = false;

            BindComboBoxItem();
        }

        /// <summary>
        /// TypeNo is the value used as PayChannel in both queries. Selecting index 0 makes the
        /// first channel the default.
        /// </summary>
        private void BindComboBoxItem()
        {
            try
            {
                List<ReadType> list = new List<ReadType>();
                list.Add(new ReadType() { TypeNo = "10", TypeName = "HIS刷卡" });
                list.Add(new ReadType() { TypeNo = "20", TypeName = "微信支付" });
                list.Add(new ReadType() { TypeNo = "21", TypeName = "平安城市服务" });
                list.Add(new ReadType() { TypeNo = "2A", TypeName = "平安付" });
                list.Add(new ReadType() { TypeNo = "2B", TypeName = "平安支付" });
                list.Add(new ReadType() { TypeNo = "22", TypeName = "支付宝支付" });
                list.Add(new ReadType() { TypeNo = "23", TypeName = "建行" });
                list.Add(new ReadType() { TypeNo = "24", TypeName = "银联" });

                cmbReadType.DataSource = list;
                cmbReadType.DisplayMember = "TypeName";
                cmbReadType.ValueMember = "TypeNo";
                cmbReadType.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both queries share the same channel and date filter. DATEDIFF = 0 keeps rows whose
        /// TrdTime falls on the picked calendar day, whatever the time of day.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //查询院端支付记录表
            string strSql = string.Format("select back.*,sm.Payment,sm.SBPayAmt from jxc_szsb_realpayback back " +
                                            "left join jxc_trd_salemain sm on back.SaleNo=sm.SaleNo " +
                                            "where PayChannel='{0}' and DATEDIFF(back.TrdTime,'{1}')=0", cmbReadType.SelectedValue, dtpBillTime.Value);
            realList = server.ReaderToList<jxc_szsb_realpayback>(strSql, CommandType.Text);

            strSql = string.Format("select list.* from jxc_szsb_realpayback back " +
                "left join jxc_szsb_realpayout2 list on back.RealBackNo=list.RealBackNo " +
                "where PayChannel='{0}' and DATEDIFF(back.TrdTime,'{1}')=0", cmbReadType.SelectedValue, dtpBillTime.Value);
            // Same filter as above, joined to the item table, so one record can yield several item
            // rows.
            outList2 = server.ReaderToList<jxc_szsb_realpayout2>(strSql, CommandType.Text);

            // Clearing the source first makes the grid drop the old binding before it shows the
            // new list.
            dgvData.DataSource = null;
            dgvData.DataSource = realList;
        }

        private void btnDZ_Click(object sender, EventArgs e)
        {
            // Nothing is sent until a query has returned at least one record.
            if (dgvData.DataSource == null || realList == null || realList.Count == 0)
            {
                return;
            }

            // The limit counts item rows, not records: three records with 20 items each give 60
            // and are blocked.
            if (outList2 != null && outList2.Count > 50)
            {
                MessageBox.Show("对账最多一次不能超过50条！");
                return;
            }

            #region 对账
            try
            {
                List<SzybDzParamList> paramList = new List<SzybDzParamList>();
                ///医保支付列表
                if (outList2 != null && outList2.Count > 0)
                {
                    foreach (var item in outList2)
                    {
                        paramList.Add(new SzybDzParamList()
                        {
                            aaa036 = item.PayItemCode,
                            aae019 = item.PayItemAmt.ToString(),
                        });
                    }
                }

                // Records with a null PayTotalAmt count as 0 in the total, so 12.50, null and 7.50
                // give akc264 = 20.00. listsize always equals the number of item entries.
                jxc_szsb_realpayback head = realList[0];
                //入参
                SzybDzParam dzParam = new SzybDzParam()
                {
                    bad766 = head.TrdTime?.ToString("yyyyMMdd"),
                    aae011 = head.OperId,
                    bke107 = "3",
                    cke555 = head.PayChannel,
                    akc264 = realList.Sum(r => r.PayTotalAmt ?? 0).ToString(),
                    listsize = paramList.Count,
                    inputlist = paramList,
                };

                DateTime dt;
                var serial = SzYbHelper.GetSerialNum(out dt);
                // The check string is "DZ001|serial|hospital code|" with a trailing bar. The first
                // two returned parts are rejoined as verifyCode, and the third is sent as
                // transVersion.
                string[] verifyCode = YbkHelper.VerifyCode("DZ001|" + serial + "|" + SzybConfig.HospitalCode + "|");

                TransData<SzybDzParam> transData = new TransData<SzybDzParam>()
                {
                    transType = "DZ001",
                    transReturnCode = "",
                    transReturnMessage = "",
                    transVersion = verifyCode[2],
                    serialNumber = serial ?? "",
                    operatorCode = SzybConfig.OperatorCode,
                    operatorName = SzybConfig.OperatorName,
                    operatorPass = SzybConfig.OperatorPass,
                    transBody = dzParam,
                    transChannel = realList[0].PayChannel,
                    verifyCode = verifyCode[0] + "|" + verifyCode[1],
                    extendDeviceId = "",
                    extendUserId = "",
                    extendSerialNumber = ""
                };

                TransData<SzybDzBack> result = SzYbHelper.RequstYb<TransData<SzybDzBack>, TransData<SzybDzParam>>(transData, "");
                // Any code other than "00000000", including a null result, shows the returned code
                // and message.
                if (result?.transReturnCode != "00000000")
                {
                    MessageBox.Show("对账失败：" + result?.transReturnCode + ":" + result?.transReturnMessage);
                }

                //返回结果
                SzybDzBack dzBack = result.transBody;
                lblDZResult.Text = dzBack?.aae531;
                lblDZResultDesc.Text = dzBack?.bce574;
                lblSaleCount.Text = dzBack?.ahb516;

            }
            catch (Exception ex)
            {
                // Exceptions are written to the log only; the user sees no message.
                LogHelper.Error("对账提交" + System.Environment.NewLine + ex.Message);
            }
            #endregion
        }

        private void btnQueryFlow_Click(object sender, EventArgs e)
        {
            // The flow form always gets channel "10" together with the picked date, whatever
            // channel is selected.
            FrmDZFlow frm = new FrmDZFlow(dtpBillTime.Value, "10");
            frm.ShowDialog();
        }
    }

    /// <summary>
    /// Item type bound to the channel combo box, which shows TypeName and returns TypeNo.
    /// </summary>
    public class ReadType
    {
        public string TypeNo { get; set; }

        public string TypeName { get; set; }
    }
}
