/*
 * Builds one rejection record per line in rejectionBuyList when the form loads, filling goods,
 * supplier, buyer, inspector and receipt details from the line and from buyMainModel, and binds
 * the records to a grid where only the last four columns can be edited. Saving commits the pending
 * cell edit, sends the header and records to AuditRej, and on success flags the header and closes
 * with OK. Both public fields must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 生成拒收报告: one rejection line for each receipt line with an unqualified quantity (UcBuyInMain
    /// hands them in), with the reason and the purchase, quality and principal opinions entered here;
    /// 保存 writes them and marks the receipt (JXC_Trd_BuyInService.AuditRej).
    /// </summary>
    public class frmRejectionEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Read in Load; it must not be null by then or the foreach throws.
        /// </summary>
        public List<JXC_Trd_BuyList> rejectionBuyList;
        public JXC_Trd_BuyMain buyMainModel;

        private readonly JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        /// <summary>
        /// Rebuilt in Load; the grid edits these same objects in place, so btnSave_Click sends
        /// whatever the user typed.
        /// </summary>
        private List<JXC_Trd_RejectionList> rejList = new List<JXC_Trd_RejectionList>();
        private DataGridView dgvRejection;
        private Button btnSave;
        private Button btnClose;

        public frmRejectionEdit()
        {
            dgvRejection = new DataGridView() { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
            AddColumn("GoodCode", "商品编号", true);
            AddColumn("GoodName", "商品名称", true);
            AddColumn("Style", "规格", true);
            AddColumn("Factory", "生产企业", true);
            AddColumn("BuyQty", "到货数量", true);
            AddColumn("RejectionQty", "拒收数量", true);
            AddColumn("RejectionReson", "拒收原因", false);
            AddColumn("PurchaseOpinion", "采购意见", false);
            AddColumn("QCOpinion", "质管意见", false);
            AddColumn("principalOpinion", "负责人意见", false);
            btnSave = new Button() { Text = "保存" };
            btnClose = new Button() { Text = "关闭", Left = 90 };
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Panel pnlButtons = new Panel() { Dock = DockStyle.Bottom, Height = 32 };
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Controls.Add(btnClose);
            Controls.Add(dgvRejection);
            Controls.Add(pnlButtons);
            ClientSize = new System.Drawing.Size(900, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "拒收报告";
            Load += frmRejectionEdit_Load;
        }

        /// <summary>
        /// Name matches the property so a column can be looked up by property name;
        /// DataPropertyName binds it to the JXC_Trd_RejectionList member.
        /// </summary>
        private void AddColumn(string property, string header, bool readOnly)
        {
            dgvRejection.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = property, Name = property, HeaderText = header, ReadOnly = readOnly });
        }

        private void frmRejectionEdit_Load(object sender, EventArgs e)
        {
            JXC_S_User user = Global.GetInstance().UserInfo;
            DateTime now = DateTime.Now;
            rejList = new List<JXC_Trd_RejectionList>();
            foreach (JXC_Trd_BuyList item in rejectionBuyList)
            {
                // Purchase and arrival quantities both take item.Quantity, and CheckQty adds
                // qualified and unqualified, e.g. 8 qualified and 2 unqualified give CheckQty 10
                // and RejectionQty 2. Missing operator or inspector IDs become 0, and a missing
                // arrival time falls back to the load time.
                rejList.Add(new JXC_Trd_RejectionList()
                {
                    ID = CommonUtil.CreateGUID(),
                    GoodCode = item.GoodCode,
                    GoodName = item.GoodName,
                    DrugName = item.DrugName,
                    Style = item.Style,
                    DoesType = item.DoesType,
                    Unit = item.Unit,
                    ApvNo = item.ApvNo,
                    Factory = item.Factory,
                    FactoryAddr = item.FactoryAddr,
                    SupplierID = buyMainModel.SupplierID,
                    SupplierName = buyMainModel.SupplierName,
                    PurchaseQty = item.Quantity,
                    BuyQty = item.Quantity,
                    BuyManID = buyMainModel.OperID ?? 0,
                    BuyMan = buyMainModel.OperName,
                    BuyTime = buyMainModel.GoodArrTime ?? now,
                    CheckQty = item.QlfQty + item.UnqlfQty,
                    CheckManID = buyMainModel.InspectorID ?? 0,
                    CheckMan = buyMainModel.InspectorName,
                    CheckTime = buyMainModel.GoodArrTime ?? now,
                    RejectionQty = item.UnqlfQty,
                    RejectionReson = item.UnqlfRsn,
                    RejectionManID = user.ID ?? 0,
                    RejectionMan = user.UserName,
                    RejectionTime = now,
                    PurchaseOpinionTime = now,
                    QCOpinionTime = now,
                    principalOpinionTime = now,
                    InStkNo = buyMainModel.InStkNo,
                    BuyListID = item.ID
                });
            }
            // A plain List binding writes cell edits back to the objects but does not show items
            // added or removed later.
            dgvRejection.DataSource = rejList;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without it the last typed reason or opinion
            // would not reach rejList before saving.
            dgvRejection.EndEdit();
            if (buyInService.AuditRej(buyMainModel, rejList))
            {
                // Set on the shared header object in memory, so the caller sees the flag without
                // reloading it.
                buyMainModel.IsCreatedRej = true;
                CommonUtil.ShowInformation("拒收报告已生成！");
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The form stays open on failure, so the user can retry with the same entries.
                CommonUtil.ShowError("拒收报告生成失败！");
            }
        }
    }
}
