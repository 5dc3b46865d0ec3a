/*
 * Edits one purchase plan: a header (number, supplier, time, maker, auditor, remark) plus goods
 * rows, held in the in-memory list planLists that is bound to dgvData. LoadInitial either resumes
 * the last open plan or takes a new number; then the header must be saved before rows can be
 * added, which isNeedSaveMain enforces. A good is picked through ucGoodCode, its details are
 * filled from the remote product data and the local database, and InsertSinglePlanList writes it
 * through PurchasePlanService and refreshes the grid. Audit posts the rows as a JSON order to the
 * chain API, stores the returned order number on the header, calls planService.Audit and resets
 * the control for a fresh plan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using JXC_Good_BaseInfoService = Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcPurchasePlanEdit : UserControl
    {

        /// <summary>
        /// Created in the constructor only outside design mode; every database action on plan
        /// headers and rows goes through it.
        /// </summary>
        private readonly PurchasePlanService planService;
        /// <summary>
        /// Rows of the current plan; the grid is bound to this list, and edit/delete look up a row
        /// by the grid's selected row index, so grid order must match list order.
        /// </summary>
        List<jxc_trd_PurchasePlanList> planLists;
        /// <summary>
        /// Plan number to open when EditType is Update; LoadInitial ignores it otherwise.
        /// </summary>
        [Browsable(false)]
        public string PurPlanNum
        {
            get; set;
        }

        /// <summary>
        /// Copies a header into the controls; the supplier id goes into txtSupplier.Tag, which
        /// GetMainModelFromForm reads back.
        /// </summary>
        private void SetMainValueFromModel(jxc_trd_PurchasePlanMain main)
        {
            txtPurPlanNum.Text = main.PurPlanNum;
            txtSupplier.Text = main.SupplierName;
            txtSupplier.Tag = main.SupplierId;
            dtpPurPlanTime.Value = main.PurPlanTime;
            cmbMaker.SelectedValue = main.MakerId;
            cmbAudit.SelectedValue = main.AuditorId;

            txtRemark.Text = main.Remark;
        }

        /// <summary>
        /// Builds a header from the controls; txtSupplier.Tag is read with ToString, so it must
        /// already hold a supplier id from the picker or a loaded plan.
        /// </summary>
        private jxc_trd_PurchasePlanMain GetMainModelFromForm()
        {
            jxc_trd_PurchasePlanMain main = new jxc_trd_PurchasePlanMain
            {
                PurPlanNum = txtPurPlanNum.Text,
                SupplierId = txtSupplier.Tag.ToString(),
                SupplierName = txtSupplier.Text,
                PurPlanTime = dtpPurPlanTime.Value,
            };
            // SelectedIndex is -1 until a user is chosen (LoadInitial sets it so), and then
            // MakerId and MakerName are left unset.
            if (cmbMaker.SelectedIndex >= 0)
            {
                main.MakerId = Convert.ToInt32(cmbMaker.SelectedValue);
                main.MakerName = cmbMaker.Text;
            }
            if (cmbAudit.SelectedIndex >= 0)
            {
                main.AuditorId = Convert.ToInt32(cmbAudit.SelectedValue);
                main.AuditorName = cmbAudit.Text;
            }

            main.Remark = txtRemark.Text;
            return main;
        }



        /// <summary>
        /// Builds the message from the label with its colon removed, e.g. "单号:" gives "单号为空！"; the
        /// exception is shown by the caller's catch.
        /// </summary>
        private void CheckControlValueMainBase()
        {
            if (string.IsNullOrWhiteSpace(txtPurPlanNum.Text))
            {
                throw new Exception(lblPurPlanNum.Text.Replace(":", "") + "为空！");
            }
            if (string.IsNullOrWhiteSpace(txtSupplier.Text))
            {
                throw new Exception(lblSupplier.Text.Replace(":", "") + "为空！");
            }

        }

        /// <summary>
        /// True while the current plan number has no saved header; adding rows and auditing refuse
        /// to run until btnSaveMain_Click clears it.
        /// </summary>
        bool isNeedSaveMain = false;

        /// <summary>
        /// Fills the detail panel from a remote product pick, adding the product to the local base
        /// table first if needed; errors are shown and the loading layer is hidden in finally.
        /// </summary>
        private void BindGoodInfo(EvsaTra.Base.Busi.Api.Chain.ChainApiSelectProductInfoReturn modelRemote)
        {
            myLoading.Visible = true;
            try
            {
                nudQuantityCurrent.Value = 0M;
                // No product or no spid means nothing was picked, so the detail fields are cleared
                // instead.
                if (modelRemote == null || string.IsNullOrEmpty(modelRemote.spid))
                {
                    btnReset.PerformClick();
                    return;
                }
                // Must run before the select below, which expects a local JXC_Good_BaseInfo row
                // for this code.
                CheckProductExists(modelRemote);
                // Backslashes and single quotes are doubled so the code can sit inside the quoted
                // SQL literals below.
                var goodCode = modelRemote.spid.Replace("\\", "\\\\").Replace("'", "''");
                var model = DBHelper.ReaderToModel<JXC_Good_BaseInfo>($"select * from JXC_Good_BaseInfo where goodcode='{goodCode}'", System.Data.CommandType.Text, null, null);

                ucGoodCode.txtGoodCode.Text = modelRemote.spid;
                txtGoodName.Text = modelRemote.spmch;
                txtStyle.Text = modelRemote.shpgg;
                txtDoesType.Text = model.DoesType;
                txtFactory.Text = model.Factory;
                nudQuantityCurrent.Value = (decimal)model.StkQty;

                nudQuantity.Value = 0M;
                nudPriceLast.Value = model.SalePrice;
                txtApvNo.Text = model.ApvNo;

                txtFactoryAddr.Text = modelRemote.shpchd;
                txtUnit.Text = modelRemote.dw;
                // Average daily sales over the last 15 days: e.g. 45 units sold in that window
                // gives 45/15 = 3; with no sales the query returns no row and the null result
                // becomes 0.
                var quantityOneDaySale = DBHelper.ExecuteScalar($"select sum(Quantity)/15 as Quantity from jxc_trd_salelist where datediff(now(),TrdTime)<15 and goodcode='{goodCode}' GROUP BY goodcode ;", System.Data.CommandType.Text, null, null);
                nudQuantityOneDaySale.Value = Convert.ToDecimal(quantityOneDaySale ?? "0");

                nudQuantityZb.Value = Convert.ToDecimal(modelRemote.kcshl);
                txtUsefulDate.Text = modelRemote.sxrq?.ToString() ?? "";
                nudPriceZb.Value = Convert.ToDecimal(modelRemote.zdshj);
                nudPriceSale.Value = Convert.ToDecimal(modelRemote.lshj);

                this.lblImgUrl.Text = modelRemote.ImgUrl?.ToString() ?? "";
                this.lbllblBatchNo.Text = modelRemote.pihao;

                //设置采购数量上限为总部数量
                nudQuantity.Text = string.Empty;
                // The quantity cannot exceed the headquarters stock; e.g. kcshl of 20 caps
                // nudQuantity at 20.
                nudQuantity.Maximum = nudQuantityZb.Value;

                nudQuantity.Focus();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误,请联系");
            }
            finally
            {
                myLoading.Visible = false;
            }
        }

        /// <summary>
        /// Adds a local base record built from the remote product when its spid is not yet stored,
        /// with unit count and conversion rate both 1.
        /// </summary>
        private void CheckProductExists(EvsaTra.Base.Busi.Api.Chain.ChainApiProductInfo model)
        {
            var service = new JXC_Good_BaseInfoService();
            if (!service.IsExists(model.spid))
            {
                var good = new JXC_Good_BaseInfo()
                {
                    GoodCode = model.spid,
                    GoodName = model.spmch,
                    Style = model.shpgg,
                    Unit = model.dw,
                    Factory = model.shpchd,
                    DoesType = model.jixing,
                    State = 1,
                    SalePrice = model.lshj,
                    MinUnitCount = 1,
                    ConvertRate = 1
                };
                service.Add(good);
            }
        }

        /// <summary>
        /// Loads a saved plan row back into the detail panel for editing; a null row yields
        /// empty/zero fields.
        /// </summary>
        private void BindGoodInfo(jxc_trd_PurchasePlanList model)
        {
            if (model == null)
                model = new jxc_trd_PurchasePlanList();
            ucGoodCode.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            txtFactory.Text = model.Factory;
            nudPriceZb.Value = model.PriceZb;
            nudQuantityZb.Value = model.QuantityZb;
            // Maximum is raised before Value is set, because setting a NumericUpDown value above
            // its Maximum throws; e.g. a saved quantity of 30 with a cap of 20 raises the cap to
            // 30 first.
            if (nudQuantity.Maximum < model.Quantity)
                nudQuantity.Maximum = model.Quantity;
            txtUsefulDate.Text = model.UsefulDate; nudQuantity.Value = model.Quantity;
            nudQuantityCurrent.Value = model.QuantityCurrent;
            nudQuantityOneDaySale.Value = model.QuantityOneDaySale;
            nudPriceLast.Value = model.PriceLast;
            nudPriceZb.Value = model.PriceZb;
            nudTotalAmt.Value = model.TotalAmt;
            nudPriceSale.Value = model.PriceSale;
            txtUnit.Text = model.Unit;

            txtFactoryAddr.Text = model.FactoryAddr;

            txtApvNo.Text = model.ApvNo;

            txtContacts.Text = model.Contacts;
            txtContactsTel.Text = model.ContactsTel;
            this.lblRemarkList.Text = model.RemarkList;
            this.lblImgUrl.Text = model.ImgUrl;
            this.lbllblBatchNo.Text = model.BatchNo;
        }

        /// <summary>
        /// Reads the detail panel into a plan row; the quantity controls show whole numbers, so
        /// Convert.ToInt32 keeps their value, and TotalAmt is whatever SetTotalAmt last computed.
        /// </summary>
        private jxc_trd_PurchasePlanList GetPlanListModelFromForm()
        {
            jxc_trd_PurchasePlanList planList = new jxc_trd_PurchasePlanList()
            {
                PurPlanNum = txtPurPlanNum.Text,
                GoodCode = ucGoodCode.txtGoodCode.Text,
                GoodName = txtGoodName.Text,
                Style = txtStyle.Text,
                DoesType = txtDoesType.Text,
                Factory = txtFactory.Text,
                QuantityZb = Convert.ToInt32(nudQuantityZb.Value),
                UsefulDate = txtUsefulDate.Text,
                Quantity = Convert.ToInt32(nudQuantity.Value),
                QuantityCurrent = Convert.ToInt32(nudQuantityCurrent.Value),
                QuantityOneDaySale = Convert.ToInt32(nudQuantityOneDaySale.Value),
                PriceLast = nudPriceLast.Value,
                PriceZb = nudPriceZb.Value,
                TotalAmt = nudTotalAmt.Value,
                PriceSale = nudPriceSale.Value,
                Unit = txtUnit.Text,
                FactoryAddr = txtFactoryAddr.Text,
                ApvNo = txtApvNo.Text,
                Contacts = txtContacts.Text,
                ContactsTel = txtContactsTel.Text,
                RemarkList = this.lblRemarkList.Text,
                ImgUrl = this.lblImgUrl.Text,
                BatchNo = this.lbllblBatchNo.Text
            };
            return planList;
        }

        /// <summary>
        /// Rejects a row with no good code or a quantity of zero or less; the message is shown by
        /// the caller.
        /// </summary>
        private void CheckInsertPlanListSingle(jxc_trd_PurchasePlanList planList)
        {
            if (string.IsNullOrWhiteSpace(planList.GoodCode))
            {
                throw new Exception("请选择产品！");
            }
            if (planList.Quantity <= 0)
            {
                throw new Exception("数量为空！");
            }
        }
        /// <summary>
        /// Edit resumes the most recent open plan; Update opens the plan named by PurPlanNum.
        /// </summary>
        [Browsable(true)]
        public EPlanEditType EditType { get; set; } = EPlanEditType.Edit;
        public UcPurchasePlanEdit()
        {
            this.InitializeComponent();
            if (!DesignMode)
            {
                this.planService = new PurchasePlanService();
            }
        }

        /// <summary>
        /// Skipped in the designer because LoadInitial queries the database and uses planService.
        /// </summary>
        private void UcPurchasePlanEdit_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                this.LoadInitial();
            }
        }

        /// <summary>
        /// Sets up the grid, fills the user combos, picks the plan to edit and wires the good
        /// selector's callback.
        /// </summary>
        private void LoadInitial()
        {
            StyleSet.SetDataGridView(dgvData);
            // The column-layout key "UcPurchasePlanEdit_dgvData" must match the one
            // btnSetColumn_Click saves under.
            frmSetDgvCol.RefreshCoulums(this.dgvData, "UcPurchasePlanEdit_" + this.dgvData.Name, StyleSet.dgvWidth_Emb);
            var dtUsers = DBHelper.GetDataTable("select StaffCode,UserName from jxc_s_user", System.Data.CommandType.Text, null);

            // Each combo gets its own copy of the table; binding both to the same table would
            // share one currency position, so picking a maker would also move the auditor.
            cmbAudit.DataSource = dtUsers.Copy();
            cmbAudit.DisplayMember = "UserName";
            cmbAudit.ValueMember = "StaffCode";
            cmbAudit.SelectedIndex = -1;
            //制单人控件获取数据
            cmbMaker.DataSource = dtUsers.Copy();
            cmbMaker.DisplayMember = "UserName";
            cmbMaker.ValueMember = "StaffCode";
            cmbMaker.SelectedIndex = -1;
            var main = planService.GetLastPlanMain();
            if (EditType == EPlanEditType.Update)
            {
                main = planService.GetPlanMain(this.PurPlanNum);
            }
            // A header with PurPlanStatus 0 is still open, so its rows are loaded and the header
            // counts as saved; any other result starts a new plan number that needs its header
            // saved.
            if (main != null && main.PurPlanStatus == 0)//最近一条单据还在未保存状态
            {
                planLists = planService.GetPlanList(main.PurPlanNum);
                SetMainValueFromModel(main);
                btnSuggestion.Enabled = true;
                btnActivity.Enabled = true;
                btnAudit.Enabled = true;
                isNeedSaveMain = false;
            }
            else
            {
                this.txtPurPlanNum.Text = planService.GetNewPurPlanNum();
                btnSuggestion.Enabled = false;
                btnActivity.Enabled = false;
                btnAudit.Enabled = false;
                this.planLists = new List<jxc_trd_PurchasePlanList>();
                isNeedSaveMain = true;
            }

            // Binding here fires DataSourceChanged, which fills the list total.
            this.dgvData.DataSource = this.planLists;
            this.myLoading.Dock = DockStyle.Fill;

            // After a pick in the good selector, the detail panel is filled from its remote model.
            ucGoodCode.AfterPurchasePlanSelect = () =>
            {
                BindGoodInfo(this.ucGoodCode.ModelRemote);
            };
        }

        /// <summary>
        /// Opens the column settings dialog and, on OK, reloads the grid's columns under the same
        /// key.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                var dgvColSet = new frmSetDgvCol(this.dgvData);
                dgvColSet.OuterDgvName = "UcPurchasePlanEdit_" + this.dgvData.Name;
                DialogResult result = dgvColSet.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvData, dgvColSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据表设置列出错!", ex, true);
            }
        }

        /// <summary>
        /// Saves the header; success enables the later steps and lets rows be added.
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                CheckControlValueMainBase();
                var main = GetMainModelFromForm();
                bool isInsert = planService.InsertMain(main);
                if (!isInsert)
                {
                    throw new Exception("添加主信息失败");
                }
                btnSuggestion.Enabled = true;
                if (string.IsNullOrWhiteSpace(txtSupplier.Text))
                {
                    btnActivity.Enabled = true;
                }
                btnAudit.Enabled = true;
                btnActivity.Enabled = true;
                isNeedSaveMain = false;
                // Success is reported by throwing, so the catch shows the message in the same box
                // as errors.
                throw new Exception("添加主信息成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            // Runs after success or failure so the user can go straight on to picking a good.
            ucGoodCode.txtGoodCode.Focus();
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen seller's ID becomes the supplier id in Tag and its name the shown
                // text.
                var form = new frmQuerySeller("", false);
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtSupplier.Tag = form.Model.ID;
                    txtSupplier.Text = form.Model.SupplierName;
                    // btnSuggestion is enabled only once a header is saved or loaded, so this
                    // enables activities only for a saved plan.
                    if (btnSuggestion.Enabled)
                    {
                        btnActivity.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void btnSuggestion_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The activity form calls back with new products and promoted products; both are added as
        /// rows of the current plan number.
        /// </summary>
        private void btnActivity_Click(object sender, EventArgs e)
        {
            var item = new FrmActiveHtml((newProduct, active) =>
            {
                NewProductAdd(newProduct);
                ActiveProductAdd(active);
            });
            item.ShowDialog();
        }

        /// <summary>
        /// 新增的 新品活动时会添加到 采购计划列表中
        /// </summary>
        /// <param name="listNewAdd"></param>
        private void NewProductAdd(IEnumerable<EvsaTra.Base.Busi.Api.Chain.ChainApiNewProductInfo> listNewAdd)
        {
            foreach (var item in listNewAdd)
            {
                // New products carry their order count, converted to int, as the quantity.
                var add = new jxc_trd_PurchasePlanList
                {
                    PurPlanNum = txtPurPlanNum.Text,
                    GoodCode = item.spid,
                    GoodName = item.spmch,
                    Style = item.shpgg,
                    Factory = item.shpchd,
                    DoesType = item.jixing,
                    UsefulDate = item.sxrq?.ToString() ?? "",
                    Unit = item.dw,

                    Contacts = item.ywy?.ToString() ?? "",
                    ContactsTel = item.dh,
                    RemarkList = item.beizhu,

                    BatchNo = item.pihao,

                    Quantity = Convert.ToInt32(item.count)
                };
                InsertSinglePlanList(add);
            }
        }

        /// <summary>
        /// 新增的 爆款活动时会添加到 采购计划列表中
        /// </summary>
        /// <param name="listActiveAdd"></param>
        private void ActiveProductAdd(IEnumerable<EvsaTra.Base.Busi.Api.Chain.ChainApiProductInfoActive> listActiveAdd)
        {
            foreach (var item in listActiveAdd)
            {
                // Promoted products carry no quantity, so the row keeps the entity's default
                // quantity and price.
                var add = new jxc_trd_PurchasePlanList
                {
                    PurPlanNum = txtPurPlanNum.Text,
                    GoodCode = item.spid,
                    GoodName = item.spmch,
                    Style = item.shpgg,
                    Factory = item.shpchd,
                    UsefulDate = item.sxrq?.ToString() ?? "",
                    Unit = item.dw,

                    Contacts = item.ywy?.ToString() ?? "",
                    ContactsTel = item.dh,

                    BatchNo = item.pihao,
                };
                InsertSinglePlanList(add);
            }
        }

        /// <summary>
        /// Adds the detail panel's good to the plan once the header is saved and the row passes the
        /// checks; the outcome is shown as a message either way.
        /// </summary>
        private void btnSavePurList_Click(object sender, EventArgs e)
        {
            try
            {
                if (isNeedSaveMain)
                {
                    throw new Exception("请先保存主信息");
                }
                var planList = GetPlanListModelFromForm();
                CheckInsertPlanListSingle(planList);
                if (InsertSinglePlanList(planList))
                {
                    throw new Exception("添加成功！");
                }
                else
                {
                    throw new Exception("添加失败!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            ucGoodCode.txtGoodCode.Focus();
        }



        /// <summary>
        /// Writes the row through planService and, on success, replaces any row with the same good
        /// code in planLists, so the list holds one row per good.
        /// </summary>
        private bool InsertSinglePlanList(jxc_trd_PurchasePlanList planList)
        {
            if (planService.InsertPlanList(planList))
            {

                var list = planLists.Where(pl => pl.GoodCode == planList.GoodCode);//删除已存在的 商品
                if (list.Any())
                {
                    planLists.Remove(planLists.First(pl => pl.GoodCode == planList.GoodCode));
                }
                planLists.Add(planList);
                // A plain List raises no change events, so the grid is unbound and rebound to show
                // the change; rebinding also refreshes the list total.
                this.dgvData.DataSource = null;
                this.dgvData.DataSource = planLists;
                // Clears the detail panel so the next good starts empty.
                btnReset.PerformClick();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Clears every detail field, including the hidden labels, so no image url, batch or remark
        /// carries over to the next good.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ucGoodCode.txtGoodCode.Text = string.Empty;
            txtGoodName.Text = string.Empty;
            txtStyle.Text = string.Empty;
            txtDoesType.Text = string.Empty;
            txtFactory.Text = string.Empty;
            nudPriceZb.Value = 0M;
            txtUsefulDate.Text = string.Empty;
            nudQuantity.Value = 0M;
            nudQuantityCurrent.Value = 0M;
            nudQuantityOneDaySale.Value = 0M;
            nudPriceLast.Value = 0M;
            nudPriceZb.Value = 0M;
            nudTotalAmt.Value = 0M;
            nudPriceSale.Value = 0M;
            txtUnit.Text = string.Empty;
            txtFactoryAddr.Text = string.Empty;
            txtApvNo.Text = string.Empty;
            txtContacts.Text = string.Empty;
            txtContactsTel.Text = string.Empty;
            this.lblImgUrl.Text = string.Empty;
            this.lbllblBatchNo.Text = string.Empty;
            this.lblRemarkList.Text = string.Empty;
        }

        /// <summary>
        /// Leaving the selector binds its current remote product; nothing happens when none was
        /// picked.
        /// </summary>
        private void ucGoodCode_Leave(object sender, EventArgs e)
        {
            var good = ucGoodCode.ModelRemote;
            if (good != null)
            {
                BindGoodInfo(good);
            }
        }

        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnEdit.PerformClick();
        }

        /// <summary>
        /// Loads the selected row into the detail panel; saving it again replaces the row, since
        /// InsertSinglePlanList drops the old row with the same good code.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(this.dgvData.SelectedRows.Count > 0))
                {
                    throw new Exception("请选择产品");
                }
                // The grid row index is used directly as the list index.
                var model = this.planLists[this.dgvData.SelectedRows[0].Index];
                BindGoodInfo(model);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }

        }

        /// <summary>
        /// Deletes the selected good from the stored plan by plan number and good code, then from
        /// planLists, and rebinds the grid.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(this.dgvData.SelectedRows.Count > 0))
                {
                    throw new Exception("请选择产品");
                }
                var model = this.planLists[this.dgvData.SelectedRows[0].Index];
                if (planService.DeletePlanList(model.PurPlanNum, model.GoodCode))
                {
                    this.planLists.Remove(model);
                    this.dgvData.DataSource = null;
                    this.dgvData.DataSource = this.planLists;
                    throw new Exception("删除成功！");
                }
                else
                {
                    throw new Exception("删除失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Deletes the whole plan under the current number; on success the rows, details and
        /// supplier text are cleared and the header must be saved again, while the number itself is
        /// kept.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.planService.DeletePlan(txtPurPlanNum.Text))
                {
                    this.dgvData.DataSource = null;
                    this.planLists.Clear();
                    btnReset.PerformClick();
                    this.txtSupplier.Text = string.Empty;
                    isNeedSaveMain = true;
                    throw new Exception("删除成功！");
                }
                throw new Exception("删除失败！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Enter moves focus to the control after nudQuantity in the detail panel's tab order; the
        /// same handler serves ucGoodCode, so Enter there also lands after the quantity.
        /// </summary>
        private void nudQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var next = pnlDetail.GetNextControl(nudQuantity, true);
                next.Focus();
            }
        }

        /// <summary>
        /// Posts the plan as an order to the chain API, then audits it locally; checks run in order
        /// (saved header, maker, auditor, rows) and the loading layer is hidden in finally, also
        /// when the user cancels.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                this.myLoading.Visible = true;
                if (isNeedSaveMain)
                {
                    throw new Exception("没有保存主信息！");
                }
                if (string.IsNullOrEmpty(this.cmbMaker.Text))
                {
                    throw new Exception(lblMaker.Text.Replace(":", "") + "为空");
                }
                if (string.IsNullOrEmpty(this.cmbAudit.Text))
                {
                    throw new Exception(lblAudit.Text.Replace(":", "") + "为空");
                }
                if (this.dgvData.RowCount <= 0 || !(this.planLists.Count > 0))
                {
                    throw new Exception("没有产品信息！");
                }
                var result = MessageBox.Show("确认提交审核？\n提交后将不能更改", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.OK)
                {
                    return;
                }

                var main = GetMainModelFromForm();
                // The header total is the sum of the row totals, e.g. rows of 42.00 and 10.50 give
                // 52.50.
                main.TotalAmt = planLists.Sum(pl => pl.TotalAmt);

                #region EntityToJson

                // One JSON object per row with spid, quantity shl, headquarters price hshj and
                // batch number, e.g. spid "A1", shl 5, hshj "3.50"; the other fields are sent
                // empty or zero.
                var jsonData = planLists.Select(pl => "{ \"djbh\":\"\",\"spid\":\"" + pl.GoodCode + "\",\"shl\":" + pl.Quantity + ", \"hshj\":\"" + pl.PriceZb + "\"  , \"sxrq\":\"\" ,\"kcshl\":0 , \"ImgUrl\":\"\",\"ywy\":\"\",\"Tel\":\"\" ,batchNo:\"" + pl.BatchNo + "\"}");

                var datastr = string.Join(",", jsonData);
                // Rows are wrapped in an envelope with this site's Global.CorpCode as RegCode and
                // sent as a form field named data.
                var data = "data={\"ResultCode\":\"200\",\"Status\":\"OK\",\"Remarks\":\"\",\"RegCode\":\"" + Global.CorpCode + "\",\"Data\":[" + datastr + "]}";
                EvsaTra.Base.Busi.Api.Chain.ChainApiReturnData<EvsaTra.Base.Busi.Api.Chain.ChainApiProductOrderReturn> res = null;
                // Status is compared in upper case, so "ok" also passes; the first returned djbh
                // becomes the header's order number, and an empty Data list fails the audit.
                if (EvsaTra.Base.Busi.Api.Chain.ChainApiElralorService.OrderAdd(data, out res)
                    && res.Status.ToUpper() == "OK")
                {
                    if (res.Data != null && res.Data.Count > 0)
                    {
                        main.OrderNum = res.Data.First().djbh;
                    }
                    else
                    {
                        throw new Exception("订单返回失败\n审核失败");
                    }
                }
                else
                {
                    throw new Exception("上传订单失败\n审核失败");
                }

                #endregion
                // Only after the order upload succeeds is the plan audited locally; success resets
                // the form to an empty header dated now with a new plan number that must be saved
                // again.
                if (planService.Audit(main, planLists))
                {
                    var m = new jxc_trd_PurchasePlanMain()
                    {
                        PurPlanTime = DateTime.Now
                    };
                    SetMainValueFromModel(m);
                    planLists.Clear();
                    this.dgvData.DataSource = null;
                    this.dgvData.DataSource = planLists;
                    this.txtPurPlanNum.Text = planService.GetNewPurPlanNum();
                    isNeedSaveMain = true;
                    throw new Exception("审核成功");
                }
                else
                {
                    throw new Exception("审核失败");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            finally
            {
                this.myLoading.Visible = false;
            }
        }

        /// <summary>
        /// Also wired to nudPriceZb.ValueChanged, so the total follows both quantity and price.
        /// </summary>
        private void nudQuantity_ValueChanged(object sender, EventArgs e)
        {
            SetTotalAmt();
        }

        /// <summary>
        /// Total equals quantity times headquarters price, e.g. 12 × 3.50 = 42.00.
        /// </summary>
        private void SetTotalAmt()
        {
            nudTotalAmt.Value = nudQuantity.Value * nudPriceZb.Value;
        }

        /// <summary>
        /// Runs on every rebind; the ".00" format keeps two decimals, e.g. 1234.5 shows "1234.50"
        /// and 0 shows ".00".
        /// </summary>
        private void dgvData_DataSourceChanged(object sender, EventArgs e)
        {
            txtListTotal.Text = planLists.Sum(l => l.TotalAmt).ToString(".00");
        }
    }
}
