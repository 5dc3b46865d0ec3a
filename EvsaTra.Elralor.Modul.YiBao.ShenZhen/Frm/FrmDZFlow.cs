// Missing own code of 011, written from its caller (FrmDayBill.btnQueryFlow): shows the centre's transaction flow
// of a day and pay channel, page by page, sent as FrmDayBill sends DZ001. The flow query's code is in no file:
// DZ002, the one after the day reconciliation, is taken (see README).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    public class FrmDZFlow : FrmBase
    {
        /// <summary>
        /// Used both as the request's transaction type and in the window title.
        /// </summary>
        private const string TransType = "DZ002";
        private readonly DataGridView dgvData = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly DateTime billTime;
        private readonly string channel;

        public FrmDZFlow(DateTime billTime, string channel)
        {
            this.billTime = billTime;
            this.channel = channel;
            Text = "对账流水-" + TransType;
            Width = 1000;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvData);
            Load += (s, e) => Query();
        }

        /// <summary>
        /// Requests pages from 1 upward, appending each page's outputlist, until the reply's
        /// totalpagecount is reached or a request fails. Whatever was gathered, even after a
        /// failure, is bound to the grid.
        /// </summary>
        private void Query()
        {
            var list = new List<SzybDzFlowBackList>();
            int pageno = 1;
            while (true)
            {
                DateTime dt;
                // Every page request takes a new serial number, which also goes into the
                // verification text made of type, serial and hospital code separated by bars.
                var serial = SzYbHelper.GetSerialNum(out dt);
                // Of the returned parts, index 2 becomes transVersion, and indexes 0 and 1 joined
                // by a bar become verifyCode.
                string[] verifyCode = YbkHelper.VerifyCode(TransType + "|" + serial + "|" + SzybConfig.HospitalCode + "|");
                var transData = new TransData<SzybDzFlowParam>()
                {
                    transType = TransType,
                    transReturnCode = "",
                    transReturnMessage = "",
                    transVersion = verifyCode[2],
                    serialNumber = serial ?? "",
                    operatorCode = SzybConfig.OperatorCode,
                    operatorName = SzybConfig.OperatorName,
                    operatorPass = SzybConfig.OperatorPass,
                    transBody = new SzybDzFlowParam { bad766 = billTime.ToString("yyyyMMdd"), aae011 = SzybConfig.OperatorCode, pageno = pageno },
                    transChannel = channel,
                    verifyCode = verifyCode[0] + "|" + verifyCode[1],
                    extendDeviceId = "",
                    extendUserId = "",
                    extendSerialNumber = ""
                };
                var result = SzYbHelper.RequstYb<TransData<SzybDzFlowBack>, TransData<SzybDzFlowParam>>(transData, "");
                // Any code other than "00000000" counts as failure; a null reply also fails here
                // and shows a message with an empty code and text.
                if (result?.transReturnCode != "00000000")
                {
                    MessageBox.Show("查询对账流水失败：" + result?.transReturnCode + ":" + result?.transReturnMessage);
                    break;
                }
                if (result.transBody?.outputlist != null)
                {
                    list.AddRange(result.transBody.outputlist);
                }
                // Stops after this page when the body is missing or pageno has reached
                // totalpagecount. A count of 0 or 1 means a single request, and a totalpagecount
                // of 3 gives requests for pages 1, 2 and 3.
                if (result.transBody == null || pageno >= result.transBody.totalpagecount)
                {
                    break;
                }
                pageno++;
            }
            dgvData.DataSource = list;
        }
    }
}
