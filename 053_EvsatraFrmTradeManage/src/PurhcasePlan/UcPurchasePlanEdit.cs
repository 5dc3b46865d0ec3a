/*
 * Edits one purchase plan: a header (plan number, supplier, time, maker, auditor, remark,
 * contacts) and a list of goods lines shown in dgvData. On load it fills the staff combos, gets a
 * new plan number from PurchasePlanService and locks the goods panel through isNeedSaveMain until
 * btnSaveMain_Click stores the header. After that, a good picked in ucGoodCode is bound into the
 * detail panel and added through InsertSinglePlanList, which reloads planLists from the service
 * and rebinds the grid. Edit and delete find their line in planLists by the selected grid row
 * index. Audit submits header and lines together, then resets the control for a fresh number.
 * Handlers report both success and failure by throwing an Exception that their own catch shows in
 * a MessageBox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Newtonsoft.Json;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcPurchasePlanEdit : UserControl
    {
        /// <summary>
        /// Created only when DesignMode is false, so it is null inside the designer and every
        /// handler that calls it assumes runtime.
        /// </summary>
        private readonly PurchasePlanService planService;
        /// <summary>
        /// 增加/编辑
        /// </summary>
        [Browsable(true)]
        public EPlanEditType EditType { get; set; } = EPlanEditType.Edit;

        /// <summary>
        /// 计划单明细
        /// </summary>
        List<jxc_trd_PurchasePlanList> planLists;
        /// <summary>
        /// 前置计划单明细(商家活动传入）
        /// </summary>
        List<jxc_trd_PurchasePlanList> prevPlanLists;

        /// <summary>
        /// 是否需要保存主信息
        /// </summary>
        private bool _isNeedSaveMain = false;

        /// <summary>
        /// 是否需要保存主信息
        /// </summary>
        private bool isNeedSaveMain
        {
            get
            {
                return this._isNeedSaveMain;
            }
            set
            {
                // Each assignment, even of an unchanged value, reapplies the lock. True disables
                // the goods picker and makes quantity and price read-only, so no line can be typed
                // before the header is saved. False unlocks them. Update repaints the panel at
                // once.
                this._isNeedSaveMain = value;
                ucGoodCode.Enabled = !this._isNeedSaveMain;
                nudQuantity.ReadOnly = this._isNeedSaveMain;
                nudPriceZb.ReadOnly = this._isNeedSaveMain;
                this.pnlDetail.Update();
            }
        }
        /// <summary>
        /// 计划单编号
        /// </summary>
        [Browsable(false)]
        public string PurPlanNum { get; set; }

        /// <summary>
        /// 从数据实体中绑定主信息控件值
        /// </summary>
        /// <param name="main"></param>
        private void SetMainValueFromModel(jxc_trd_PurchasePlanMain main)
        {
            // Writes every header field from the entity. The combos pick the item whose StaffCode
            // matches the id. btnAudit_Click calls this with a blank entity to clear the header.
            this.txtPurPlanNum.Text = main.PurPlanNum;
            this.txtSupplier.Text = main.SupplierName;
            this.txtSupplier.Tag = main.SupplierId;
            this.dtpPurPlanTime.Value = main.PurPlanTime;
            this.cmbMaker.SelectedValue = main.MakerId;
            this.cmbAudit.SelectedValue = main.AuditorId;
            this.txtRemark.Text = main.Remark;
            this.txtContactsYd.Text = main.ContactsYd;
            this.txtContactsTelYd.Text = main.ContactsTelYd;
        }

        /// <summary>
        /// 从控件值获取主实体
        /// </summary>
        /// <returns></returns>
        private jxc_trd_PurchasePlanMain GetMainModelFromForm()
        {
            // OrderNum repeats the plan number. txtSupplier.Tag holds the id set in
            // btnSupplier_Click and must be non-null here, or ToString throws.
            jxc_trd_PurchasePlanMain main = new jxc_trd_PurchasePlanMain
            {
                PurPlanNum = this.txtPurPlanNum.Text,
                SupplierId = this.txtSupplier.Tag.ToString(),
                SupplierName = this.txtSupplier.Text,
                PurPlanTime = this.dtpPurPlanTime.Value,
                ContactsYd = this.txtContactsYd.Text,
                ContactsTelYd = this.txtContactsTelYd.Text,
                OrderNum = this.txtPurPlanNum.Text
            };
            // SelectedIndex is -1 when no person is chosen (LoadInitial starts both combos there).
            // In that case the id and name are left at the entity's defaults.
            if (this.cmbMaker.SelectedIndex >= 0)
            {
                main.MakerId = Convert.ToInt32(this.cmbMaker.SelectedValue);
                main.MakerName = this.cmbMaker.Text;
            }
            if (this.cmbAudit.SelectedIndex >= 0)
            {
                main.AuditorId = Convert.ToInt32(this.cmbAudit.SelectedValue);
                main.AuditorName = this.cmbAudit.Text;
            }
            main.Remark = this.txtRemark.Text;
            return main;
        }

        /// <summary>
        /// Stops at the first empty field. The message is the field's label without its colon plus
        /// "为空！", so "供应商:" gives "供应商为空！".
        /// </summary>
        private void CheckControlValueMainBase()
        {
            if (string.IsNullOrWhiteSpace(this.txtPurPlanNum.Text))
            {
                throw new Exception(this.lblPurPlanNum.Text.Replace(":", "") + "为空！");
            }
            if (string.IsNullOrWhiteSpace(this.txtSupplier.Text))
            {
                throw new Exception(this.lblSupplier.Text.Replace(":", "") + "为空！");
            }
            if (string.IsNullOrWhiteSpace(this.cmbMaker.Text))
            {
                throw new Exception(this.lblMaker.Text.Replace(":", "") + "为空！");
            }
            if (string.IsNullOrWhiteSpace(this.cmbAudit.Text))
            {
                throw new Exception(this.lblAudit.Text.Replace(":", "") + "为空！");
            }
        }

        /// <summary>
        /// 检查计划单明细
        /// </summary>
        /// <param name="planList"></param>
        private void CheckInsertPlanListSingle(jxc_trd_PurchasePlanList planList)
        {
            // Quantity comes from Convert.ToInt32 of nudQuantity, which the designer limits to 0
            // to 99999999, so only the value 0 is rejected in practice.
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
        /// 转义SQL字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string. Backslashes are doubled and single quotes are doubled,
            // so a'b\c becomes a''b\\c before it is placed inside a quoted SQL literal.
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 绑定商品主信息
        /// </summary>
        /// <param name="model"></param>
        private void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            try
            {
                // Zeroed before the null check, so leaving the picker on an empty model still
                // clears the stock figure.
                this.nudQuantityCurrent.Value = 0;

                if (model == null || string.IsNullOrEmpty(model.GoodCode)) return;
                this.ucGoodCode.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtStyle.Text = model.Style;
                this.txtDoesType.Text = model.DoesType;
                this.txtFactory.Text = model.Factory;
                this.nudQuantityCurrent.Value = model.StkQty;//当前数量
                // Setting quantity to 0 fires nudQuantity_ValueChanged, and setting nudPriceZb
                // below fires it again. The total is therefore recomputed as 0 × price = 0.
                this.nudQuantity.Value = 0;
                this.nudPriceLast.Value = model.NewPurcPrice;//采购价
                this.txtApvNo.Text = model.ApvNo;
                this.txtFactoryAddr.Text = model.FactoryAddr;
                this.txtUnit.Text = model.Unit;
                this.nudPriceZb.Value = model.NewPurcPrice;
                this.nudPriceSale.Value = model.SalePrice;

                // Average daily sales is the summed quantity divided by a fixed 15, counting only
                // sales from the last 15 days; 45 units gives 3. A null result is shown as 0.
                object oQty = DBHelper.ExecuteScalar("select sum(Quantity)/15 as Quantity from jxc_trd_salelist where datediff(now(),TrdTime)<15 and goodcode='" + EscapeSql(model.GoodCode) + "' GROUP BY goodcode ;");
                // ExecuteScalar gives null when no sale rows match, because GROUP BY then returns
                // no row, and null is turned into 0. A value outside the control's range (-999999
                // to 99999999) throws, and the catch reports it.
                this.nudQuantityOneDaySale.Value = Convert.ToDecimal(oQty ?? "0");//日均销量
            }
            catch (Exception ex)
            {
                // Any failure, from the database or from a control range, lands here, and fields
                // set before the failure keep their new values.
                MessageBox.Show(ex.Message, "错误,请联系");
            }
            finally
            {
            }
        }

        /// <summary>
        /// 绑定商品主信息
        /// </summary>
        /// <param name="model"></param>
        private void BindGoodInfo(jxc_trd_PurchasePlanList model)
        {
            // Binds a line already in the plan. A null line is replaced by an empty entity, so
            // every field is blanked.
            if (model == null) model = new jxc_trd_PurchasePlanList();
            this.ucGoodCode.txtGoodCode.Text = model.GoodCode;
            this.txtGoodName.Text = model.GoodName;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.txtFactory.Text = model.Factory;
            this.nudPriceZb.Value = model.PriceZb;
            this.txtUsefulDate.Text = model.UsefulDate;
            this.nudQuantity.Value = model.Quantity;
            this.nudQuantityCurrent.Value = model.QuantityCurrent;
            this.nudQuantityOneDaySale.Value = model.QuantityOneDaySale;
            this.nudPriceLast.Value = model.PriceLast;
            this.nudPriceZb.Value = model.PriceZb;
            // Quantity and nudPriceZb above each triggered SetTotalAmt. This line then overwrites
            // the total with the stored TotalAmt, so the stored figure is what is shown.
            this.nudTotalAmt.Value = model.TotalAmt;
            this.nudPriceSale.Value = model.PriceSale;
            this.txtUnit.Text = model.Unit;
            this.txtFactoryAddr.Text = model.FactoryAddr;
            this.txtApvNo.Text = model.ApvNo;
            this.txtContacts.Text = model.Contacts;
            this.txtContactsTel.Text = model.ContactsTel;
        }

        /// <summary>
        /// 从界面中获取计划单明细实体
        /// </summary>
        /// <returns></returns>
        private jxc_trd_PurchasePlanList GetPlanListModelFromForm()
        {
            // PurPlanNum is taken from the header, which ties the line to the current plan.
            // QuantityZb is fixed at 0. The integer fields pass through Convert.ToInt32 from
            // NumericUpDown values.
            jxc_trd_PurchasePlanList planList = new jxc_trd_PurchasePlanList
            {
                PurPlanNum = this.txtPurPlanNum.Text,
                GoodCode = this.ucGoodCode.txtGoodCode.Text,
                GoodName = this.txtGoodName.Text,
                Style = this.txtStyle.Text,
                DoesType = this.txtDoesType.Text,
                Factory = this.txtFactory.Text,
                QuantityZb = 0,//标杆量
                UsefulDate = this.txtUsefulDate.Text,
                Quantity = Convert.ToInt32(this.nudQuantity.Value),//采购量
                QuantityCurrent = Convert.ToInt32(this.nudQuantityCurrent.Value),//当前库存量
                QuantityOneDaySale = Convert.ToInt32(this.nudQuantityOneDaySale.Value),//日均销量
                PriceLast = this.nudPriceLast.Value,//采购价
                PriceZb = this.nudPriceZb.Value,//标杆价
                TotalAmt = this.nudTotalAmt.Value,//总额
                PriceSale = this.nudPriceSale.Value,//零售价
                Unit = this.txtUnit.Text,//单位
                FactoryAddr = this.txtFactoryAddr.Text,//产地
                ApvNo = this.txtApvNo.Text,
                Contacts = this.txtContacts.Text,
                ContactsTel = this.txtContactsTel.Text,
                RemarkList = this.lblRemarkList.Text,//商品备注
                ImgUrl = this.lblImgUrl.Text//主图
            };
            return planList;
        }

        /// <summary>
        /// planService exists only when DesignMode is false.
        /// </summary>
        public UcPurchasePlanEdit()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                this.planService = new PurchasePlanService();
            }
        }

        /// <summary>
        /// The passed lines are kept and only inserted in UcPurchasePlanEdit_Load, after a plan
        /// number exists.
        /// </summary>
        public UcPurchasePlanEdit(List<jxc_trd_PurchasePlanList> pplanlist)
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                this.planService = new PurchasePlanService();
            }
            prevPlanLists = pplanlist;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcPurchasePlanEdit_Load(object sender, EventArgs e)
        {
            // LoadInitial must run first so txtPurPlanNum already holds the new number that each
            // passed line is stamped with.
            if (!this.DesignMode)
            {
                LoadInitial();
            }
            
            // InsertSinglePlanList does not look at isNeedSaveMain, so these lines go in while the
            // panel is still locked. An update statement is appended for every line, whatever its
            // insert returned.
            if (prevPlanLists != null && prevPlanLists.Count > 0)
            {
                //配送单-转-购进计划单
                string updsql ="";
                prevPlanLists.ForEach(ppl => {

                    ppl.PurPlanNum = this.txtPurPlanNum.Text.Trim();
                    InsertSinglePlanList(ppl);

                    updsql += "update jxc_good_shortsupply set State=1 where GoodCode='" + EscapeSql(ppl.GoodCode) + "';";
                });
                // All the collected update statements run as one batch after every insert.
                DBHelper.ExecuteNonQuery(updsql);
            }


        }
        /// <summary>
        /// Restores saved grid columns under the key "UcPurchasePlanEdit_" + grid name.
        /// btnSetColumn_Click uses the same key.
        /// </summary>
        private void LoadInitial()
        {
            //设置网格样式
            Common.SysCommon.StyleSet.SetDataGridView(this.dgvData);
            //加载列
            frmSetDgvCol.RefreshCoulums(this.dgvData, "UcPurchasePlanEdit_" + this.dgvData.Name, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);

            //门店人员
            var dt = DBHelper.GetDataTable("select StaffCode,UserName from jxc_s_user");
            // Each combo gets its own copy of the staff table, so the two have separate bindings
            // and choosing in one does not move the other.
            cmbAudit.DataSource = dt.Copy();
            cmbAudit.DisplayMember = "UserName";
            cmbAudit.ValueMember = "StaffCode";
            cmbAudit.SelectedIndex = -1;
            cmbMaker.DataSource = dt.Copy();
            cmbMaker.DisplayMember = "UserName";
            cmbMaker.ValueMember = "StaffCode";
            cmbMaker.SelectedIndex = -1;

            //新建-生产采购计划编号
            this.txtPurPlanNum.Text = planService.GetNewPurPlanNum();
            // A fresh plan starts locked until its header is saved.
            this.isNeedSaveMain = true;
        }

        /// <summary>
        /// 设置数据表列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // When the dialog returns OK, columns are reapplied with the same key used in
                // LoadInitial. Errors are logged through ErrorHandler rather than shown in a
                // MessageBox.
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvData);
                frmSetDgvCol.OuterDgvName = "UcPurchasePlanEdit_" + this.dgvData.Name;
                DialogResult result = frmSetDgvCol.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvData, frmSetDgvCol.OuterDgvName, Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据表设置列出错!", ex, true);
            }
        }

        /// <summary>
        /// 保存主信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            // Validation runs first, then the header is built and InsertMain is called. A false
            // result is turned into an exception so nothing below runs.
            try
            {
                //检查控件值
                this.CheckControlValueMainBase();
                //创建实体
                jxc_trd_PurchasePlanMain main = this.GetMainModelFromForm();
                
                if(!this.planService.InsertMain(main) )
                {
                    throw new Exception("添加主信息失败");
                }
                
                //设置界面
                
                this.btnSuggestion.Enabled = true;
                // btnActivity is enabled only when the supplier text is empty. The audit and
                // suggestion buttons are enabled unconditionally.
                if (string.IsNullOrWhiteSpace(this.txtSupplier.Text))
                {
                    this.btnActivity.Enabled = true;
                }
                this.btnAudit.Enabled = true;
                //主信息不可再被编辑
                this.isNeedSaveMain = false;
                // The success message travels through the catch like an error. Focus then moves to
                // the goods code box in either case.
                throw new Exception("添加主信息成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");

            }
            //聚焦查询框
            this.ucGoodCode.txtGoodCode.Focus();
        }

        /// <summary>
        /// 供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier cannot be changed once the grid has more than one row, except when
                // lines came in through the second constructor.
                if (this.dgvData.RowCount > 1 && (this.prevPlanLists == null || this.prevPlanLists.Count == 0))
                {
                    CommonUtil.ShowWarning("采购单已添加商品，不能更改供应商");
                    return;
                }
                frmQuerySeller fqp = new frmQuerySeller("", false);
                DialogResult result = fqp.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Tag takes the supplier id, which GetMainModelFromForm and btnAudit_Click
                    // later read back.
                    this.txtSupplier.Tag = fqp.Model.ID;
                    this.txtSupplier.Text = fqp.Model.SupplierName;
                    // Focus goes to the date picker when it is enabled, otherwise to the remark
                    // box.
                    if (this.dtpPurPlanTime.Enabled)
                    {
                        CommonUtil.SetControlFocus(this.dtpPurPlanTime);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(txtRemark);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
           
        }
        /// <summary>
        /// 畅销单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSuggestion_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 商家活动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnActivity_Click(object sender, EventArgs e)
        {

        }


     

        /// <summary>
        /// 加入计划清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavePurList_Click(object sender, EventArgs e)
        {
            // Refused while the header is unsaved. Otherwise the line is built from the panel,
            // validated, inserted, and the result is reported through the catch.
            try
            {
                //主信息已被修改
                if (isNeedSaveMain) throw new Exception("请先保存主信息");
                //获取采购单明细实体
                jxc_trd_PurchasePlanList planList = this.GetPlanListModelFromForm();
                //检查控件值
                this.CheckInsertPlanListSingle(planList);
                //添加AddList
                if (this.InsertSinglePlanList(planList))
                {
                    //聚焦商品查询框
                    CommonUtil.SetControlFocus(this.ucGoodCode.txtGoodCode);
                    throw new Exception("添加成功！");
                }
                throw new Exception("添加失败!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");

            }
        }

        /// <summary>
        /// On success the whole list is reloaded from the service for the current plan number
        /// rather than appended. DataSource is nulled first so the grid rebinds to the new list.
        /// Reset then clears the detail panel.
        /// </summary>
        private bool InsertSinglePlanList(jxc_trd_PurchasePlanList planList)
        {
            if (planService.InsertPlanList(planList))
            {
                this.planLists = this.planService.GetPlanList(this.txtPurPlanNum.Text);
                this.dgvData.DataSource = null;
                this.dgvData.DataSource = planLists;

                this.btnReset.PerformClick();
                return true;
            }
            else return false;
        }
        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Blanks every detail field. Zeroing quantity and price fires SetTotalAmt, and the
            // total is also zeroed explicitly. lblRemarkList and lblImgUrl are not touched.
            this.ucGoodCode.txtGoodCode.Text = string.Empty;
            this.txtGoodName.Text = string.Empty;
            this.txtStyle.Text = string.Empty;
            this.txtDoesType.Text = string.Empty;
            this.txtFactory.Text = string.Empty;
            this.nudPriceZb.Value = 0;
            this.txtUsefulDate.Text = string.Empty;
            this.nudQuantity.Value = 0;
            this.nudQuantityCurrent.Value = 0;
            this.nudQuantityOneDaySale.Value = 0;
            this.nudPriceLast.Value = 0;
            this.nudPriceZb.Value = 0;
            this.nudTotalAmt.Value = 0;
            this.nudPriceSale.Value = 0;
            this.txtUnit.Text = string.Empty;
            this.txtFactoryAddr.Text = string.Empty;
            this.txtApvNo.Text = string.Empty;
            this.txtContacts.Text = string.Empty;
            this.txtContactsTel.Text = string.Empty;
        }

        private void ucGoodCode_Leave(object sender, EventArgs e)
        {
            // Only a non-null Model from the picker is bound. Otherwise the panel keeps what it
            // shows.
            var model = this.ucGoodCode.Model;
            if (model != null)
            {
                BindGoodInfo(model);
            }
        }

        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click on a row acts like pressing Edit.
            this.btnEdit.PerformClick();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvData.SelectedRows.Count <= 0) throw new Exception("请选择产品");
                // The grid row index is used directly as an index into planLists, so this depends
                // on the grid showing the lines in list order.
                var planList = this.planLists[this.dgvData.SelectedRows[0].Index];
                BindGoodInfo(planList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");

            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvData.SelectedRows.Count <= 0) throw new Exception("请选择产品");
                var planList = this.planLists[this.dgvData.SelectedRows[0].Index];
                // Deletes by plan number and goods code. On success the local list drops the line
                // and the grid is rebound, without a reload from the service.
                if (this.planService.DeletePlanList(planList.PurPlanNum, planList.GoodCode))
                {
                    this.planLists.Remove(planList);
                    this.dgvData.DataSource = null;
                    this.dgvData.DataSource = this.planLists;
                    throw new Exception("删除成功！");
                }

                throw new Exception("删除失败！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the whole plan by number. planLists can still be null if no line was
                // ever added, hence ?. The panel is reset and locked again, so the header has to
                // be saved anew.
                if (this.planService.DeletePlan(this.txtPurPlanNum.Text))
                {
                    this.dgvData.DataSource = null;
                    this.planLists?.Clear();
                    this.btnReset.PerformClick();
                    this.isNeedSaveMain = true;
                    throw new Exception("删除成功！");
                }

                throw new Exception("删除失败！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");

            }
        }


        private void nudQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in pnlDetail's tab order. If that control
                // is a NumericUpDown, its text is selected from the start.
                Control control = this.pnlDetail.GetNextControl((Control)sender, true);
                control.Focus();
                if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).Select(0, ((NumericUpDown)control).Value.ToString().Length - 1);
                }
            }
          
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: header saved, maker, auditor, supplier text and id,
                // and at least one line.
                if (this.isNeedSaveMain)
                {
                    throw new Exception("没有保存主信息！");
                }
                if (string.IsNullOrEmpty(this.cmbMaker.Text))
                {
                    throw new Exception(this.lblMaker.Text.Replace(":", "") + "为空");
                }
                if (string.IsNullOrEmpty(this.cmbAudit.Text))
                {
                    throw new Exception(this.lblAudit.Text.Replace(":", "") + "为空");
                }
                if (string.IsNullOrEmpty(this.txtSupplier.Text) || string.IsNullOrEmpty((txtSupplier.Tag??"").ToString()))
                {
                    throw new Exception(this.lblSupplier.Text.Replace(":", "") + "为空");
                }
                // Requires both a bound grid with rows and a non-empty planLists.
                if (!(this.dgvData.DataSource != null && this.dgvData.RowCount > 0 && this.planLists != null && this.planLists.Count > 0))
                {
                    throw new Exception("没有产品信息！");
                }
                var dr = MessageBox.Show("确认提交审核？\n提交后将不能更改", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr != DialogResult.OK)
                {
                    return;
                }
                jxc_trd_PurchasePlanMain main = this.GetMainModelFromForm();
                // The header total is the sum of the line totals, for example 10.00 + 25.50 =
                // 35.50. Every line is then stamped with the current supplier id and name.
                main.TotalAmt = this.planLists.Sum(pl => pl.TotalAmt);
                this.planLists.ForEach(pl=> { pl.SupplierID = this.txtSupplier.Tag.ToSafeString(); pl.SupplierName = this.txtSupplier.Text; });
                if (this.planService.Audit(main, this.planLists))
                {
                    // After a successful audit the header is cleared with an entity whose only set
                    // field is the current time. The supplier, the detail panel and the list are
                    // then cleared, and the panel is relocked.
                    var m = new jxc_trd_PurchasePlanMain
                    {
                        PurPlanTime = DateTime.Now
                    };
                    SetMainValueFromModel(m);
                    this.txtSupplier.Text = "";
                    this.txtSupplier.Tag = null;
                    btnReset_Click(this.btnReset, null);
                    this.planLists.Clear();
                    this.dgvData.DataSource = null;
                    this.dgvData.DataSource = planLists;
                    this.isNeedSaveMain = true;
                    this.btnAudit.Enabled = false;
                    // The "JH" entry in Global.DicBillNo is emptied before GetNewPurPlanNum is
                    // asked for the next number.
                    Global.DicBillNo["JH"] = "";
                    //新建-生产采购计划编号
                    this.txtPurPlanNum.Text = planService.GetNewPurPlanNum();
                    throw new Exception("审核成功");
                }
                throw new Exception("审核失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");

            }
        }
        /// <summary>
        /// 数量变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudQuantity_ValueChanged(object sender, EventArgs e)
        {
            // Wired to both nudQuantity and nudPriceZb in the designer, so a change to either one
            // recomputes the total.
            this.SetTotalAmt();
        }

        private void SetTotalAmt()
        {
            // Total is quantity × price, for example 12 × 3.50 = 42.00.
            this.nudTotalAmt.Value = this.nudQuantity.Value * this.nudPriceZb.Value;
        }
    }
}
