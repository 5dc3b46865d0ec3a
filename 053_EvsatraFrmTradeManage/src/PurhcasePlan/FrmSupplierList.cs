/*
 * A reusable dialog for choosing a supplier before placing a purchase order. On load it reads the
 * skin colour and the local seller table. BindControl then asks PlaceOrderServer for suppliers
 * that match the search text, keeps only those whose name exists locally, and puts one fixed local
 * seller first. Clicking an entry can validate the seller's licences. It then marks the entry as
 * selected, publishes the choice to PlaceOrderServer.PlaceType and the static fields of
 * FrmGeneralizedPurchasePlan, raises OverClick and hides the form. Closing by the user only hides
 * the form, so the same instance and its lists can be shown again.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Skin;
using Evsatra.Frm.AppForm;
using Evsatra.Busi.Entity;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using EvsaTra.Base.Busi.Api.Order;
namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class FrmSupplierList : BaseFormNew
    {
        public delegate void OverClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after a supplier is chosen, once the static supplier fields have been set, so
        /// handlers can read them.
        /// </summary>
        public event OverClickEventHandler OverClick;

        public List<UcSupplierItem> supplierList;
        /// <summary>
        /// Loaded once in Load. BindControl and Supplier_Click both match suppliers to it by name,
        /// so neither works before Load has run.
        /// </summary>
        private List<JXC_B_Seller> sellerList;
        private Color color;



        public FrmSupplierList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷新皮肤数据
        /// </summary>
        public void RefreshSkin()
        {
            if (DesignMode)
            {
                return;
            }
            //主界面图片   20131218 
            Image oldSearchImage = this.picSearch.Image;
            // Uses the skin's image file if it exists on disk, and the built-in resource
            // otherwise.
            this.picSearch.Image = System.IO.File.Exists(SkinClass.Instance.CurrentDetial.UcSelectConditionSearch) ? System.Drawing.Image.FromFile(SkinClass.Instance.CurrentDetial.UcSelectConditionSearch) : Resources.SelectConditionSearch;
            // The previous image is disposed unless it is the built-in resource.
            if (oldSearchImage != null && oldSearchImage != Resources.SelectConditionSearch)
            {
                oldSearchImage.Dispose();
            }

            // Draws a frame around the search box onto a fresh bitmap the size of pnlTop: rounded
            // arcs on the left, and straight lines on the top, bottom and right edge where
            // picSearch sits. The frame is drawn in the skin colour taken from Load.
            Bitmap backPic = new Bitmap(pnlTop.Width, pnlTop.Height);
            Graphics g1 = Graphics.FromImage(backPic);
            Pen p1 = new Pen(color);
            g1.DrawArc(p1, rtxInput.Location.X - 10, rtxInput.Location.Y - 1, 10, 10, 180, 90);
            g1.DrawArc(p1, rtxInput.Location.X - 10, rtxInput.Location.Y + rtxInput.Height - 9, 10, 10, 90, 90);
            g1.DrawLine(p1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y - 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y + rtxInput.Height + 1);
            g1.DrawLine(p1, rtxInput.Location.X - 10, rtxInput.Location.Y + 4, rtxInput.Location.X - 10, rtxInput.Location.Y + rtxInput.Height - 4);
            g1.DrawLine(p1, rtxInput.Location.X - 5, rtxInput.Location.Y - 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y - 1);
            g1.DrawLine(p1, rtxInput.Location.X - 5, rtxInput.Location.Y + rtxInput.Height + 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y + rtxInput.Height + 1);
            p1.Dispose();
            g1.Dispose();
            Image oldBackPic = pnlTop.BackgroundImage;
            pnlTop.BackgroundImage = backPic;
            // The replaced background bitmap is disposed only after the new one is assigned,
            // because every Paint creates a new bitmap.
            if (oldBackPic != null)
            {
                oldBackPic.Dispose();
            }
        }

        private void FrmSupplierList_Load(object sender, EventArgs e)
        {
            // Places the search button so it overlaps the box's right edge by one pixel, which
            // lines it up with the frame drawn in RefreshSkin.
            picSearch.Location = new Point(rtxInput.Location.X + rtxInput.Width - 1, rtxInput.Location.Y - 1);
            supplierList = new List<UcSupplierItem>();
            var color = SkinClass.Instance.CurrentMain.ColorRgb;
            // The skin colour is stored as an "r,g,b" string, e.g. "0,120,215", and each part is
            // parsed as an int.
            this.color = System.Drawing.Color.FromArgb(int.Parse(color.Split(',')[0]),
                 int.Parse(color.Split(',')[1]),
                 int.Parse(color.Split(',')[2]));
            sellerList = DBHelper.ReaderToList<JXC_B_Seller>("select * from JXC_B_Seller");
            BindControl();

        }

        #region 绑定UI界面
        private void BindControl()
        {
            // Clears the old entries first, so every search rebuilds the list from scratch.
            pnlMiddle.Controls.Clear();
            supplierList.Clear();
            var supplis = PlaceOrderServer.GetSupplierList(1, 0, rtxInput.Text);
            if (supplis == null)
            {
                MessageBox.Show("服务器返回值异常！获取供应商失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Any errorCode other than "00" is treated as a failure, and the server's own message
            // is shown.
            if (supplis.errorCode != "00")
            {
                MessageBox.Show(supplis.errorMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A local seller with this fixed name is added first. It is tagged with its own
            // EPlaceOrderType, whether or not the server returned it.
            var huayuan = sellerList.FirstOrDefault(d => d.SupplierName == "安徽华源医药股份有限公司");
            if (huayuan != null)
            {
                SupplierItem supplier = new SupplierItem { supplier_id = huayuan.ID, supplier_name = huayuan.SupplierName, tel = huayuan.MobileNumber };
                UcSupplierItem item = new UcSupplierItem(supplier);
                item.Click += Supplier_Click;
                item.Dock = DockStyle.Top;
                item.Tag = EPlaceOrderType.华源采购平台;
                supplierList.Add(item);
            }
            if (supplis.rows != null)
            {
                // Server suppliers are kept only if their name matches a local seller, and they
                // are tagged with the other order type.
                supplierList.AddRange(supplis.rows.Where(d => sellerList.Any(a => a.SupplierName == d.supplier_name)).Select(d =>
                {
                    SupplierItem supplier = new SupplierItem { supplier_id = d.supplier_id, supplier_name = d.supplier_name, tel = d.tel };
                    UcSupplierItem item = new UcSupplierItem(supplier);
                    item.Click += Supplier_Click;
                    item.Dock = DockStyle.Top;
                    item.Tag = EPlaceOrderType.Y云购;
                    return item;
                }));
            }
            pnlMiddle.Controls.AddRange(supplierList.ToArray());

        }
        #endregion
        private void Supplier_Click(object sender, EventArgs e)
        {
            UcSupplierItem item = sender as UcSupplierItem;
            var seller = sellerList.FirstOrDefault(d => d.SupplierName == item.supplierItem.supplier_name);

            // The licence checks run only when the global ControlSupplier switch is on. Any
            // failure message stops the selection.
            if (Global.GetInstance().ControlSupplier)
            {
                string tips = ValidateSupplier(seller);
                if (!string.IsNullOrWhiteSpace(tips)) 
                {
                    MessageBox.Show(tips);
                    return;
                }
            }
            item.IsSelected = true;
            PlaceOrderServer.PlaceType = (EPlaceOrderType)item.Tag;
            // Deselects every other entry by supplier_id, so only the clicked one stays selected.
            foreach (var a in supplierList.Where(d => d.supplierItem.supplier_id != item.supplierItem.supplier_id))
            {
                a.IsSelected = false;
            }
            // These static fields are written before OverClick is raised, because the subscribers
            // read them.
            FrmGeneralizedPurchasePlan.SupplierName = item.supplierItem.supplier_name;
            FrmGeneralizedPurchasePlan.SupplierID = item.supplierItem.supplier_id;
            FrmGeneralizedPurchasePlan.LocalSupplierID = seller.ID;
            OnOverClick(e);
            this.Hide();
        }
        /// <summary>
        /// 验证供应商是否可用
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string ValidateSupplier(JXC_B_Seller model)
        {
            // Collects one line for each failed check. An empty result means the seller passed.
            string tips = string.Empty;
            // Expiry dates are compared with the time from CommonService, so a date earlier than
            // that counts as expired.
            var now = CommonService.GetInstance().GetNow();
            if (!model.IsFirstApvTable)
            {
                tips += "供应商未通过首营！\r\n";
            }
            if (model.BusinessLicenseValidity < now)
            {
                tips += "营业执照过期！\r\n";
            }
            if (model.LicenseValidity < now)
            {
                tips += "药品经营许可证过期！\r\n";
            }
            if (model.CertificationValidity < now)
            {
                tips += "质量认证证书过期！\r\n";
            }
            if (model.OrgDeptNovalidity < now)
            {
                tips += "组织机构证书过期！\r\n";
            }
            return tips;
        }
        #region ==事件响应=========================================================================
        private void OnOverClick(EventArgs e)
        {
            // Checked for null because there may be no subscribers.
            if (OverClick != null)
                OverClick(this, e);
        }
        private void FrmSupplierList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and turned into Hide, which keeps this instance alive.
            // Other close reasons, such as the application exiting, close the form normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void FrmSupplierList_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the skin images on every paint, so the frame follows pnlTop's current size.
            RefreshSkin();
        }

        private void FrmSupplierList_Resize(object sender, EventArgs e)
        {
            // Refresh forces a repaint, which runs RefreshSkin with the new size.
            this.Refresh();
        }

        private void paging_PageIndexChanged(object sender, EventArgs e)
        {
            BindControl();
        }

        //检索
        private void picSearch_Click(object sender, EventArgs e)
        {
            BindControl();
        }

        /// <summary>
        /// Only the Enter key starts a search; other keys just edit the text.
        /// </summary>
        private void rtxInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            BindControl();
        }
        #endregion
    }
}
