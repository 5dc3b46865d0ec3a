/*
 * Confirms how many units a newly scanned supervision code covers on one bill line. The caller
 * sets type, the line model that matches it, and a starting Quantity. Load picks the line by type
 * and shows its name, specification and batch. The spinner starts at Quantity, forced into range.
 * OK rejects zero, writes the number back into Quantity and closes with OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.GoodMonCode
{
    /// <summary>
    /// 监管码商品数量确认: a new supervision code was scanned for a bill line; the dialog shows the line
    /// (by type: GJ buy-in, TR return-in, TC return-out, CK disposal, else dispensing) and lets the user
    /// confirm how many units the code stands for. OK hands the confirmed Quantity back.
    /// </summary>
    public partial class frmGoodMonCode : frmEdit
    {
        private Label lblGood;
        private Label lblQty;
        private NumericUpDown numQuantity;
        private Button btnSave;
        private Button btnBCancel;

        /// <summary>单据类型</summary>
        public string type { get; set; }

        /// <summary>
        /// Only the model that matches type needs to be set. The others may stay null.
        /// </summary>
        public JXC_Trd_BuyList buyInModel { get; set; }

        public JXC_Trd_RtnInList rtnInModel { get; set; }

        public JXC_Trd_RtnOutList rtnOutModel { get; set; }

        public JXC_Trd_DisDrugList disDrugModel { get; set; }

        public JXC_Trd_DrugDispList drugDispModel { get; set; }

        /// <summary>监管码对应数量</summary>
        public int Quantity { get; set; }

        public frmGoodMonCode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblGood = new Label();
            this.lblQty = new Label();
            this.numQuantity = new NumericUpDown();
            this.btnSave = new Button();
            this.btnBCancel = new Button();
            this.lblGood.AutoSize = true;
            this.lblGood.Location = new System.Drawing.Point(20, 12);
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(20, 44);
            this.lblQty.Text = "数量";
            this.numQuantity.Location = new System.Drawing.Point(80, 40);
            this.numQuantity.Maximum = 100000;
            this.numQuantity.Size = new System.Drawing.Size(120, 21);
            this.panelData.Controls.Add(this.lblGood);
            this.panelData.Controls.Add(this.lblQty);
            this.panelData.Controls.Add(this.numQuantity);
            this.btnSave.Location = new System.Drawing.Point(216, 6);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "确 认";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(302, 6);
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.Text = "关  闭";
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(393, 170);
            this.Text = "监管码商品";
            this.Load += new EventHandler(this.frmGoodMonCode_Load);
        }

        private void frmGoodMonCode_Load(object sender, EventArgs e)
        {
            string goodName = "", style = "", batchNo = "";
            // If type matches but its model is null, the checks fall through to the dispensing
            // model. If that is null too, the label shows empty fields.
            if (type == "GJ" && buyInModel != null)
            {
                goodName = buyInModel.GoodName; style = buyInModel.Style; batchNo = buyInModel.BatchNo;
            }
            else if (type == "TR" && rtnInModel != null)
            {
                goodName = rtnInModel.GoodName; style = rtnInModel.Style; batchNo = rtnInModel.BatchNo;
            }
            else if (type == "TC" && rtnOutModel != null)
            {
                goodName = rtnOutModel.GoodName; style = rtnOutModel.Style; batchNo = rtnOutModel.BatchNo;
            }
            else if (type == "CK" && disDrugModel != null)
            {
                goodName = disDrugModel.GoodName; style = disDrugModel.Style; batchNo = disDrugModel.BatchNo;
            }
            else if (drugDispModel != null)
            {
                goodName = drugDispModel.GoodName; style = drugDispModel.Style; batchNo = drugDispModel.BatchNo;
            }
            this.lblGood.Text = string.Format("商品：{0}  {1}  批号：{2}", goodName, style, batchNo);
            // The starting value is clamped because setting Value outside the range throws. For
            // example, -3 becomes 0 and 250000 becomes 100000.
            this.numQuantity.Value = Math.Max(0, Math.Min(Quantity, (int)numQuantity.Maximum));
            CommonUtil.SetControlFocus(numQuantity);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Zero is refused, so an OK result always carries at least one unit.
            if (numQuantity.Value <= 0)
            {
                CommonUtil.ShowWarning("数量必须大于0!");
                return;
            }
            this.Quantity = (int)numQuantity.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
