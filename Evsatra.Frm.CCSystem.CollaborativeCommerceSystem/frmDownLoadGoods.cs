/*
 * Downloads the lines of a platform order through WebServiceSet, passes them to CCSystemService,
 * and turns them into purchase lines for local goods. On Load the downloaded DataSet goes to
 * AddDownLoadGoods first; GetPurListListByCCSystem then matches that result and splits off the
 * lines it cannot match. Every matched line is stamped with InStkNo, so Order_Id and InStkNo must
 * be set before the form is shown. OK only succeeds when at least one matched line exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;

namespace AppPath
{
    /// <summary>
    /// 备货单明细：downloads the lines of one platform order (Order_Id), shows those that match a local
    /// goods record by GoodStdCode and hands them back (ListModelList, ListCCSList, ListMonCode) to
    /// frmDownLoadMain on OK.
    /// </summary>
    public class frmDownLoadGoods : Form
    {
        private readonly CCSystemService service = new CCSystemService();
        private readonly DataGridView dgvGoods = new DataGridView();

        public string Order_Id { get; set; }
        public string InStkNo { get; set; }
        public List<JXC_Trd_BuyList> ListModelList { get; set; }
        public List<JXC_Trd_MonCode> ListMonCode { get; set; }
        public List<JXC_Trd_CCSDownLoad> ListCCSList { get; set; }

        public frmDownLoadGoods()
        {
            Text = "备货单明细";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 420);
            dgvGoods.Dock = DockStyle.Fill;
            dgvGoods.ReadOnly = true;
            dgvGoods.AllowUserToAddRows = false;
            dgvGoods.AutoGenerateColumns = false;
            AddColumn("GoodCode", "商品编码");
            AddColumn("GoodName", "商品名称");
            AddColumn("Style", "规格");
            AddColumn("Factory", "生产厂家");
            AddColumn("BatchNo", "批号");
            AddColumn("Quantity", "数量");
            AddColumn("Price", "单价");
            AddColumn("TotalAmt", "金额");
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnOk = new Button { Text = "确 定", Bounds = new Rectangle(560, 8, 90, 25) };
            Button btnCancel = new Button { Text = "取 消", Bounds = new Rectangle(660, 8, 90, 25), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            pnl.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.Add(dgvGoods);
            Controls.Add(pnl);
            CancelButton = btnCancel;
        }

        private void AddColumn(string property, string header)
        {
            // Column names are "clm" plus the property, so GoodCode gives the column
            // "clmGoodCode", while binding uses the bare property name.
            dgvGoods.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "clm" + property });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                string strErrTip;
                // The call returns raw bytes and reports problems through strErrTip. Any non-empty
                // tip is shown, and the form closes before the service is called.
                byte[] resultByte = WebServiceSet.GetDownLoadGoods(Order_Id, out strErrTip);
                if (!string.IsNullOrEmpty(strErrTip))
                {
                    CommonUtil.ShowInformation(strErrTip);
                    Close();
                    return;
                }
                DataSet ds = DataConversion.GetDatasetByByte(resultByte);
                List<JXC_Trd_CCSDownLoad> notccsList;
                // The matching step works on AddDownLoadGoods' result, not on the raw DataSet.
                ListCCSList = service.AddDownLoadGoods(ds);
                ListModelList = service.GetPurListListByCCSystem(ListCCSList, out notccsList);
                // No money codes come out of this download, so callers always receive an empty
                // list here.
                ListMonCode = new List<JXC_Trd_MonCode>();
                foreach (JXC_Trd_BuyList item in ListModelList)
                {
                    item.InStkNo = InStkNo;
                }
                // Unmatched lines only appear as a count in this message; they are left out of
                // both the grid and ListModelList.
                if (notccsList.Count > 0)
                {
                    CommonUtil.ShowInformation("有" + notccsList.Count + "种商品在本地商品档案中不存在，未能下载！");
                }
                dgvGoods.DataSource = ListModelList;
            }
            catch (Exception ex)
            {
                // If anything throws, ListModelList may stay null, and btnOk_Click will then
                // refuse to confirm.
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "获取下载企业备货明细失败!", ex, true);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Null means the load failed; an empty list means no line of the order matched a local
            // good.
            if (ListModelList == null || ListModelList.Count == 0)
            {
                CommonUtil.ShowInformation("该订单没有可下载的商品！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
