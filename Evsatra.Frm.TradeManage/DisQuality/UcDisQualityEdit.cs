/*
 * Lists the shop's unqualified-drug records, fetched from the server by corp code, status and
 * apply-date range, and opens the details dialog to add a record or act on one. The list is
 * rebuilt on search, on Load outside the designer, and whenever the details dialog closes with OK.
 * Records are wrapped in DisQualityRow, so the grid binds plain properties plus a status name, and
 * the double-click handler reaches the record through Model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Frm.TradeManage.DisQuality
{
    /// <summary>
    /// 不合格品登记 (frmDisQualityMain): the shop's unqualified-drug records as the server keeps them
    /// (ApiElralorServer.GetDisQualityList), filtered by apply date and status; 新增 opens an application,
    /// a double-click opens the record (frmDisQualityDetails: pending ones may be changed, rejected ones resubmitted,
    /// approved ones go on to destruction).
    /// </summary>
    public class UcDisQualityEdit : UserControl
    {
        private readonly DateTimePicker dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly ComboBox cbStatus = new ComboBox { Width = 90, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button btnSearch = new Button { Text = "查询", Width = 70 };
        private readonly Button btnAdd = new Button { Text = "新增", Width = 70 };
        private readonly DataGridView dgvList = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
        };

        public UcDisQualityEdit()
        {
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] {
                new Label { Text = "申请时间:", AutoSize = true, Margin = new Padding(3, 8, 0, 0) }, dtpStart,
                new Label { Text = "至", AutoSize = true, Margin = new Padding(3, 8, 0, 0) }, dtpEnd,
                new Label { Text = "状态:", AutoSize = true, Margin = new Padding(3, 8, 0, 0) }, cbStatus, btnSearch, btnAdd });
            string[][] columns = {
                new[] { "DisNo", "不合格单号" }, new[] { "GoodCode", "商品编码" }, new[] { "GoodName", "商品名称" },
                new[] { "Style", "规格" }, new[] { "Factory", "生产厂家" }, new[] { "BatchNo", "批号" },
                new[] { "Quantity", "数量" }, new[] { "DisReason", "不合格原因" }, new[] { "ApplyName", "申请人" },
                new[] { "ApplyTime", "申请时间" }, new[] { "StatusName", "状态" }, new[] { "AuditOpinion", "审批意见" } };
            foreach (string[] c in columns)
            {
                // Each column's Name equals its data property, so a column can be looked up by
                // field name.
                dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c[1], Name = c[0] });
            }
            Controls.Add(dgvList);
            Controls.Add(top);

            // Each item's Key is the text shown and its Value the status number sent to the
            // server; 全部 sends 0.
            cbStatus.DisplayMember = "Key";
            cbStatus.ValueMember = "Value";
            cbStatus.DataSource = new List<KeyValuePair<string, int>> {
                new KeyValuePair<string, int>("全部", 0), new KeyValuePair<string, int>("待审批", (int)enumStatus.submit),
                new KeyValuePair<string, int>("已审批", (int)enumStatus.Audit), new KeyValuePair<string, int>("已销毁", (int)enumStatus.Done),
                new KeyValuePair<string, int>("已拒绝", (int)enumStatus.Reject) };
            // The default range covers the last month up to today.
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;

            btnSearch.Click += (s, e) => BindList();
            // Type 0 opens the details dialog for a new application.
            btnAdd.Click += (s, e) => OpenDetails(new frmDisQualityDetails(0));
            dgvList.CellDoubleClick += dgvList_CellDoubleClick;
            // The DesignMode check keeps the designer from calling the server.
            Load += (s, e) => { if (!DesignMode) BindList(); };
        }

        /// <summary>
        /// 按条件从服务端取不合格记录
        /// </summary>
        public void BindList()
        {
            BackResult<List<jxc_trd_disquality>> backResult;
            List<jxc_trd_disquality> list = new List<jxc_trd_disquality>();
            // The end date is pushed to one second before the next midnight, so records applied
            // during the end day are included. Page 1 with int.MaxValue as the page size asks for
            // every match at once.
            if (ApiElralorServer.GetDisQualityList(Global.GetInstance().CorpInfo.CorpCode, Convert.ToInt32(cbStatus.SelectedValue),
                dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), 1, int.MaxValue, out backResult).CurlIsSucess())
            {
                // On a failed request the grid is bound to an empty list, so the previous rows
                // disappear.
                list = backResult.Data;
            }
            dgvList.DataSource = list.ConvertAll(d => new DisQualityRow(d));
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            jxc_trd_disquality model = ((DisQualityRow)dgvList.Rows[e.RowIndex].DataBoundItem).Model;
            // A record without a status is passed on as -1.
            int status = model.Status ?? -1;
            // 1：待审批的变更申请；2：被拒绝后重新提交；已审批的去销毁
            int type = status == (int)enumStatus.Reject ? 2 : 1;
            OpenDetails(new frmDisQualityDetails(type, model.DisNo, status));
        }

        private void OpenDetails(frmDisQualityDetails frm)
        {
            // Only an OK result refreshes the list, so cancelling leaves the grid as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindList();
            }
        }

        /// <summary>
        /// 列表行：记录及其状态名
        /// </summary>
        private class DisQualityRow
        {
            /// <summary>
            /// Keeps the record so a double-click can hand it back to the details dialog; the other
            /// properties read through it whenever the grid asks.
            /// </summary>
            public DisQualityRow(jxc_trd_disquality model) { Model = model; }
            public jxc_trd_disquality Model { get; }
            public string DisNo => Model.DisNo;
            public string GoodCode => Model.GoodCode;
            public string GoodName => Model.GoodName;
            public string Style => Model.Style;
            public string Factory => Model.Factory;
            public string BatchNo => Model.BatchNo;
            public int? Quantity => Model.Quantity;
            public string DisReason => Model.DisReason;
            public string ApplyName => Model.ApplyName;
            public DateTime? ApplyTime => Model.ApplyTime;
            public string AuditOpinion => Model.AuditOpinion;
            public string StatusName
            {
                get
                {
                    // Statuses outside these cases, including null, show as an empty name; 已作废 and
                    // 未提交 can appear in rows even though the status filter offers no choice for
                    // them.
                    switch (Model.Status)
                    {
                        case (int)enumStatus.submit: return "待审批";
                        case (int)enumStatus.Audit: return "已审批";
                        case (int)enumStatus.Done: return "已销毁";
                        case (int)enumStatus.Cancel: return "已作废";
                        case (int)enumStatus.Reject: return "已拒绝";
                        case (int)enumStatus.nosubmit: return "未提交";
                        default: return "";
                    }
                }
            }
        }
    }

    /// <summary>
    /// 服务端请求结果：请求成功为真（ApiElralorServer 各方法的返回值）
    /// </summary>
    public static class CurlResultExtension
    {
        /// <summary>
        /// Returns the request flag unchanged; its only effect is to name the success check where
        /// the server is called.
        /// </summary>
        public static bool CurlIsSucess(this bool requestResult)
        {
            return requestResult;
        }
    }
}
