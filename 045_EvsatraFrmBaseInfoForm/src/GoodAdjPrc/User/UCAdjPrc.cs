using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryGood;
using System.Drawing;
using Evsatra.Common.UserDataCrl.CheckDayAndWeek;

namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc.User
{
    public partial class UCAdjPrc : UserControl
    {
        /// <summary>
        /// 调价Service
        /// </summary>
        JXC_Good_AdjustPrcService ServiceAdj = new JXC_Good_AdjustPrcService();
        /// <summary>
        /// 调价时间起点
        /// </summary>
        string FTime = string.Empty;
        /// <summary>
        /// 调价时间终点
        /// </summary>
        string TTime = string.Empty;
        /// <summary>
        /// 判断是增加还是修改
        /// </summary>
        bool AddFlag = true;
        /// <summary>
        /// 调价前父窗体曾经的价格类型
        /// </summary>
        string forwardPrcType = string.Empty;
        /// <summary>
        /// 控制用于多商品同时调价，防止状态覆盖
        /// </summary>
        bool bManyAdj = false;
        /// <summary>
        /// 已调入的商品列表
        /// </summary>
        List<object[]> ExecuteBody = new List<object[]>();
        /// <summary>
        /// 选择的商品实体
        /// </summary>
        JXC_Good_BaseInfo EntityBase = new JXC_Good_BaseInfo();

        /// <summary>
        /// Checks permission names such as "新增" or "审核" against the permissions list; SetMainEnable
        /// and LoadUcAdjPrc both go through it before enabling the document buttons.
        /// </summary>
        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Starts empty and is filled only in LoadUcAdjPrc, so a SetMainEnable call made before
        /// loading finds no permission and leaves the permission-guarded buttons as they are.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// 被调价的价格类型
        /// </summary>
        string DePrc = "SalePrice";
        /// <summary>
        /// 基准价的价格类型
        /// </summary>
        string DeBasePrc = "SalePrice";
        /// <summary>
        /// 加减符号
        /// </summary>
        string CharacFlag = "+";
        /// <summary>
        /// 变价的价格类型
        /// </summary>
        string DeChangePrc = "SalePrice";
        /// <summary>
        /// 取小数位
        /// </summary>
        int DeCount = 2;
        /// <summary>
        /// 当前编辑行
        /// </summary>
        int rowIndex = -1;

        /// <summary>
        /// 供父窗体跳转至此页未修改状态
        /// </summary>
        public bool EditFlag { get; set; }
        public TabControl tcMain { get; set; }
        public TabPage tpMain { get; set; }
        /// <summary>
        /// 需要在当前页面显示的实体
        /// </summary>
        public JXC_Good_AdjPrcMain EntitySelectMain { get; set; }

        /// <summary>
        /// Builds the controls only; the host must call LoadUcAdjPrc afterwards to bind the lists,
        /// load permissions and show a document.
        /// </summary>
        public UCAdjPrc()
        {
            // Creates the controls and wires their events (grid edits, combo changes, button
            // clicks, the date and time checks).
            InitializeComponent();
        }

        #region 初始框架加载数据

        /// <summary>
        /// 初始化控件状态
        /// </summary>
        public void LoadUcAdjPrc()
        {
            // Gives the red "已审核" label the shared background colour so it blends with the grid it
            // sits on.
            lbChkState.BackColor = StyleSet.bgColor;
            //加载界面表格样式设置
            StyleSet.SetDataGridView(dgvExMainDetails);

            // Loads the permission list for code "0107"; it must be filled before dgvDefaultBind
            // or BindByModel call SetMainEnable, which reads it to decide which buttons to enable.
            permissions = new CommonHandle().GetPermissionsByCode("0107");

            // Runs before any data is bound because BindByModel and InitialFrmControl set
            // SelectedIndex on the combos, which needs their data sources in place.
            this.InitialValue();

            // The New button starts disabled in the designer and is enabled here only when the
            // user's permissions include "新增".
            if (permissionService.IsPermissionMatch(permissions, "新增"))
            {
                this.btnBMainAdd.Enabled = true;
            }

            //如果是从其他窗体跳转至当前窗体
            if (EntitySelectMain != null)
            {
                // Passing null makes BindByModel query the detail rows itself by the document
                // number.
                BindByModel(EntitySelectMain, null);
            }
            else
            {
                // With no document handed in, the screen falls back to the newest stored document,
                // or to an empty new number when none exist.
                dgvDefaultBind();
            }
        }

        #region 价格类型转换
        /// <summary>
        /// 整型转换为价格列表项
        /// </summary>
        /// <param name="iPrcType"></param>
        /// <returns></returns>
        private string CalculationValue(int iPrcType)
        {
            // Maps a list position to the price field name used in the grid and in GetPrc; the
            // setting combos pass their SelectedIndex here, so index 6 gives "TimePrice", while -1
            // or anything above 7 falls back to "SalePrice".
            switch (iPrcType)
            {
                case 0:
                    return "SalePrice";
                case 1:
                    return "RetailPrice";
                case 2:
                    return "MinSalePrice";
                case 3:
                    return "MemberPrice";
                case 4:
                    return "OPrice";
                case 5:
                    return "DaySpcPrice";
                case 6:
                    return "TimePrice";
                case 7:
                    return "SpecialOfferValue";
                default:
                    return "SalePrice";
            }
        }

        /// <summary>
        /// 价格类型字符串转换
        /// </summary>
        /// <param name="strPrcType"></param>
        /// <returns></returns>
        private int CalcalationValue(string strPrcType)
        {
            // Inverse of CalculationValue, used to store a row's PriceType as an integer;
            // "DaySpcPrice" gives 5, and an unknown or empty name gives 0, the same code as
            // "SalePrice".
            switch (strPrcType)
            {
                case "SalePrice":
                    return 0;
                case "RetailPrice":
                    return 1;
                case "MinSalePrice":
                    return 2;
                case "MemberPrice":
                    return 3;
                case "OPrice":
                    return 4;
                case "DaySpcPrice":
                    return 5;
                case "TimePrice":
                    return 6;
                case "SpecialOfferValue":
                    return 7;
                default:
                    return 0;
            }
        }
        #endregion

        /// <summary>
        /// 绑定价格锁定列表
        /// </summary>
        private void BindCmbPrcType()
        {
            // Any exception while filling the lists is logged and the remaining combos stay
            // unbound, which makes later SelectedIndex = 0 calls in InitialFrmControl fail.
            try
            {
                ComboBoxItemService ServiceCmb = new ComboBoxItemService();

                // Each of the three formula combos gets the result of its own GetPrcType call;
                // their SelectedIndexChanged handlers turn the index back into a field name
                // through CalculationValue.
                cmbBAdjPrc.DataSource = ServiceCmb.GetPrcType(-1);
                cmbBAdjPrc.DisplayMember = "Text";
                cmbBAdjPrc.ValueMember = "Value";

                cmbBBasePrc.DataSource = ServiceCmb.GetPrcType(-1);
                cmbBBasePrc.DisplayMember = "Text";
                cmbBBasePrc.ValueMember = "Value";

                cmbBChangePrc.DataSource = ServiceCmb.GetPrcType(-1);
                cmbBChangePrc.DisplayMember = "Text";
                cmbBChangePrc.ValueMember = "Value";

                // The batch type combo uses GetPrcType(0) instead of -1;
                // cmbBUseType_SelectedIndexChanged treats position 0 as "no change" and resets to
                // it after each conversion.
                cmbBUseType.DataSource = ServiceCmb.GetPrcType(0);
                cmbBUseType.DisplayMember = "Text";
                cmbBUseType.ValueMember = "Value";

                // The order matters: cmbBChar_SelectedIndexChanged reads position 0 as "+" and any
                // other position as "-", ignoring the item values.
                List<ComboBoxItem> lst = new List<ComboBoxItem>();
                lst.Add(new ComboBoxItem { Value = "+", Text = "+" });
                lst.Add(new ComboBoxItem { Value = "-", Text = "-" });
                cmbBChar.DataSource = lst;
                cmbBChar.DisplayMember = "Text";
                cmbBChar.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                //输入日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "价格下拉列表值绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 初始化页面值
        /// </summary>
        public void InitialValue()
        {
            // Failures are logged instead of thrown, so LoadUcAdjPrc continues with whatever lists
            // were bound before the error.
            try
            {
                ComboBoxItemService ServiceCmb = new ComboBoxItemService();
                // Operator list; SaveFrm stores cmbBRsn.SelectedIndex as OperID, and BindByModel
                // restores the selection by that same position.
                List<ComboBoxItem> Lst = ServiceCmb.GetUserList(0); ;
                cmbBRsn.DataSource = Lst;
                cmbBRsn.DisplayMember = "text";
                cmbBRsn.ValueMember = "value";

                // Limits the percentage factor used by GetPresentPrc to 0–100, replacing the
                // larger maximum set in the designer.
                nUDFlotCount.Maximum = 100;
                nUDFlotCount.Minimum = 0;

                // The formula combos are bound here rather than at construction, so DePrc and the
                // other settings keep their "SalePrice" / "+" defaults until a combo selection
                // changes.
                BindCmbPrcType();

                // The default end date is one month after today's date taken from CommonService,
                // not from the local clock.
                dtBTDate.Value = CommonService.GetInstance().GetNow().Date.AddMonths(1);
            }
            catch (Exception ex)
            {
                //输入日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "下拉列表值绑定失败", ex, true);
            }
        }

        /// <summary>
        /// 调价单未打开单据之前的默认绑定
        /// </summary>
        public void dgvDefaultBind()
        {
            // Errors are logged; a failure part-way can leave the grid cleared but the header from
            // an earlier document.
            try
            {
                //清空数据列表
                while (dgvExMainDetails.Rows.Count > 0)
                {
                    // Removes rows from the end one at a time so each index stays valid while the
                    // collection shrinks.
                    int index = dgvExMainDetails.Rows.Count - 1;
                    if (index < 0)
                    {
                        break;
                    }
                    dgvExMainDetails.Rows.RemoveAt(index);
                }

                // An empty result means no adjustment document is stored yet.
                string AdjPrcNo = ServiceAdj.GetMaxAdjPrcNo();
                
                //数据列表无数据的情况
                if (string.IsNullOrEmpty(AdjPrcNo))
                {
                    // With nothing to show, the next free number is displayed and every document
                    // action except New (per permission) is disabled.
                    txtBNo.Text = ServiceAdj.GetMaxNo();

                    // EnableFlag false would enable Modify, Delete and Audit for permitted users,
                    // so the three lines below switch them off again because there is no saved
                    // document to act on.
                    SetMainEnable(false, false, false);
                    btnBModify.Enabled = false;
                    btnBMainDel.Enabled = false;
                    btnBChk.Enabled = false;
                }
                else
                {
                    //存在数据列表信息
                    JXC_Good_AdjPrcMain mainTemp = ServiceAdj.GetMaxCodeModel();
                    // Any ChkState other than 0 is treated as audited, which locks every action
                    // except New and shows the red audit label.
                    SetMainEnable(false, mainTemp.ChkState != 0, false);
                    // The PriceType combo column must have its items before rows are filled, so
                    // the field names written by RowBind match an entry in the column.
                    BindPriceTypeColumn();
                    // BindByModel repeats the SetMainEnable and BindPriceTypeColumn calls above
                    // with the same arguments.
                    BindByModel(mainTemp, ServiceAdj.GetMaxNoList());
                    if (dgvExMainDetails.Rows.Count > 0)
                    {
                        // Selects the first row's price-type cell and loads that row's goods
                        // entity for the info line under the grid.
                        dgvExMainDetails.Rows[0].Cells["PriceType"].Selected = true;
                        // EntityBase keeps the first row's goods record; the info text is built
                        // from it in the next line.
                        EntityBase = ServiceAdj.GetModelGood(dgvExMainDetails.Rows[0].Cells["GoodCode"].Value.ToString());
                        lblGoodInfo.Text = ShowGoodInfo(EntityBase);
                    }
                }

                // White marks the two editable columns as not editable in this read-only view;
                // SetCellBackColor switches them to the edit colour when editing starts.
                if (this.dgvExMainDetails.Columns["PresentPrc"] != null)
                {
                    dgvExMainDetails.Columns["PresentPrc"].DefaultCellStyle.BackColor = Color.White;

                }
                if (this.dgvExMainDetails.Columns["PriceType"] != null)
                {
                    dgvExMainDetails.Columns["PriceType"].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单默认绑定失败！", ex, true);
            }
        }
        #endregion

        #region 控件相关方法

        /// <summary>
        /// 初始化控件值
        /// </summary>
        public void InitialFrmControl()
        {
            // All dates and times come from CommonService.GetNow, so a new document starts with
            // today as both special-price start and the document date.
            dtBFDate.Value = CommonService.GetInstance().GetNow().Date;
            dtBTDate.Value = CommonService.GetInstance().GetNow().Date.AddMonths(1);
            // Start and end of the time window are set to the same minute; tGP_Leave and DataValid
            // then judge the window through tGP.GetTimeArea.
            tGP.TimeS = CommonService.GetInstance().GetNow().ToString("HH:mm");
            tGP.TimeE = CommonService.GetInstance().GetNow().ToString("HH:mm");
            dtBMain.Value = CommonService.GetInstance().GetNow();
            // Each SelectedIndex = 0 below requires its combo to hold at least one item, which
            // InitialValue and BindCmbPrcType provide.
            cmbBRsn.SelectedIndex = 0;
            // Resets the running difference total; rows removed at the end of this method are not
            // subtracted from it.
            nTxtBDiffAmt.Text = "0";
            txtBRemark.Text = string.Empty;
            // Setting the formula combos to position 0 raises their SelectedIndexChanged handlers,
            // which reset DePrc, DeBasePrc, DeChangePrc and CharacFlag to "SalePrice"/"+".
            cmbBAdjPrc.SelectedIndex = 0;
            cmbBBasePrc.SelectedIndex = 0;
            cmbBChangePrc.SelectedIndex = 0;
            cmbBChar.SelectedIndex = 0;
            nUDFlotCount.Value = 0;
            // Raises nUDDecimalPlaces_ValueChanged, which sets DeCount back to 2.
            nUDDecimalPlaces.Value = Convert.ToDecimal(2);
            chkBToZero.Checked = true;
            // Pre-decrement loop removes rows from the last index down to 0, emptying the grid.
            int i = this.dgvExMainDetails.Rows.Count;
            while (--i >= 0)
            {
                dgvExMainDetails.Rows.RemoveAt(i);
            }
        }

        /// <summary>
        /// 根据实体及数据列表信息绑定图形化界面
        /// </summary>
        /// <param name="mainTemp"></param>
        /// <param name="detailTemp"></param>
        public void BindByModel(JXC_Good_AdjPrcMain mainTemp, List<JXC_Good_AdjPrcList> detailTemp)
        {
            // Any exception is logged and the screen keeps whatever fields were already filled
            // before it.
            try
            {
                // The header fields are filled first; the grid is rebuilt after SetMainEnable has
                // set the edit state.
                txtBNo.Text = mainTemp.AdjPrcNo;
                // Stored dates go through CommonHandle.GetValidDTime together with the picker, so
                // the picker receives a value from that helper rather than the raw field.
                dtBFDate.Value = CommonHandle.GetValidDTime(mainTemp.AdjPrcFData, dtBFDate);//生效日期起点
                dtBTDate.Value = CommonHandle.GetValidDTime(mainTemp.AdjPrcTData, dtBTDate);
                tGP.TimeS = mainTemp.AdjPrcFTime;
                tGP.TimeE = mainTemp.AdjPrcTTime;
                dtBMain.Value = CommonHandle.GetValidDTime(mainTemp.MakeTime, dtBMain);
                // Text is set and then SelectedIndex is set to OperID, which SaveFrm stored as a
                // list position; the operator only reappears correctly while the user list keeps
                // the same order.
                cmbBRsn.Text = mainTemp.OperName;
                cmbBRsn.SelectedIndex = mainTemp.OperID;
                txtBRemark.Text = mainTemp.Remark;
                // The header's stored total is shown as is; RowBind below only subtracts old row
                // amounts, and the freshly cleared grid has none, so this figure stays.
                nTxtBDiffAmt.Text = mainTemp.DiffTotalAmt;

                // Opens the document read-only, and fully locked when ChkState is non-zero.
                SetMainEnable(false, mainTemp.ChkState != 0, false);
                BindPriceTypeColumn();

                //先清空
                int i = dgvExMainDetails.Rows.Count - 1;
                while (i >= 0)
                {
                    dgvExMainDetails.Rows.RemoveAt(i--);
                }
                if (detailTemp != null)
                {
                    dgvBind(detailTemp, -1);
                }
                else
                {
                    // Fetches the detail rows by document number; CommonUtil.InputText is applied
                    // to the number before it is placed in the quoted filter.
                    dgvBind(ServiceAdj.GetListAdjList(string.Format(" AdjPrcNo='{0}' ", CommonUtil.InputText(mainTemp.AdjPrcNo)), null), -1);
                }

                // Loads the document's special day/week list so the dialog, SaveFrm and
                // GetTranBody all work with this document's value.
                specialOfferList = mainTemp.SpecialOfferList;
            }
            catch (Exception ex)
            {
                //输入日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "界面信息绑定失败！", ex, true);
            }
        }
        #endregion

        #region 数据列表定义

        /// <summary>
        /// 根据数据列表绑定
        /// </summary>
        /// <param name="listDetail"></param>
        /// <param name="RowIndex"></param>
        private void dgvBind(List<JXC_Good_AdjPrcList> listDetail, int RowIndex)
        {
            // Errors while filling rows are logged; rows bound before the failure stay in the
            // grid.
            try
            {
                // Drops the current last row and lets btnBSubAdd_Click add a fresh blank one,
                // which it does only when the row now last has a GoodCode or the grid is empty; an
                // edit in progress in the trailing row is discarded before RowIndex is reused.
                int index = dgvExMainDetails.Rows.Count - 1;
                if (index > -1)
                {
                    dgvExMainDetails.Rows.RemoveAt(index);
                    btnBSubAdd_Click(null, null);
                }
                // The info line shows only the first bound item, looked up again from the goods
                // table.
                lblGoodInfo.Text = string.Empty;
                for (int i = 0; i < listDetail.Count; i++)
                {
                    JXC_Good_AdjPrcList detailInfo = listDetail[i];
                    if (i == 0)
                    {
                        lblGoodInfo.Text = ShowGoodInfo(ServiceAdj.GetModelGood(detailInfo.GoodCode));
                    }

                    int currRowIndex;
                    // With RowIndex -1 every item gets a new row; with RowIndex ≥ 0 the first item
                    // fills that existing row and the rest are appended, e.g. a dialog returning 3
                    // goods for row 4 fills row 4 and adds two more rows.
                    if (RowIndex < 0 && i == 0)
                    {
                        currRowIndex = dgvExMainDetails.Rows.Add();
                    }
                    else if (RowIndex >= 0 && i == 0)
                    {
                        currRowIndex = RowIndex;
                    }
                    else
                    {
                        currRowIndex = dgvExMainDetails.Rows.Add();
                    }

                    // RowBind also adjusts the running total for the row being overwritten.
                    RowBind(currRowIndex, detailInfo);
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据列表绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 根据商品实体绑定数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="detailTemp"></param>
        private void RowBind(int rowIndex,JXC_Good_AdjPrcList detailTemp)
        {
            // Takes the target row's old DiffPrcAmt out of the running total; the incoming item's
            // DiffPrcAmt is not added here, so BindByModel keeps the header total and
            // GoodToAdjPrcList rows start at zero difference.
            nTxtBDiffAmt.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(this.nTxtBDiffAmt.Text) - CommonHandle.ValidPrc(dgvExMainDetails["DiffPrcAmt", rowIndex].Value));

            DataGridViewRow iRow = this.dgvExMainDetails.Rows[rowIndex];
            iRow.Cells["ID"].Value = detailTemp.ID;
            iRow.Cells["AdjPrcNo"].Value = detailTemp.AdjPrcNo;
            iRow.Cells["GoodCode"].Value = detailTemp.GoodCode;
            iRow.Cells["GoodName"].Value = detailTemp.GoodName;
            // The stored integer type is turned back into its field name so it matches a Value of
            // the PriceType combo column.
            iRow.Cells["PriceType"].Value = CalculationValue(detailTemp.PriceType);
            // Prices are written as strings formatted by CommonHandle.ValidStrPrc; later code
            // reads them back with ValidPrc.
            iRow.Cells["OriginalPrc"].Value = CommonHandle.ValidStrPrc(detailTemp.OriginalPrc);
            iRow.Cells["PresentPrc"].Value = CommonHandle.ValidStrPrc(detailTemp.PresentPrc);
            iRow.Cells["DiffPrc"].Value = CommonHandle.ValidStrPrc(detailTemp.DiffPrc);
            iRow.Cells["DiffPrcAmt"].Value = CommonHandle.ValidStrPrc(detailTemp.DiffPrcAmt);
            iRow.Cells["Unit"].Value = detailTemp.Unit;
            iRow.Cells["Quantity"].Value = detailTemp.Quantity;
            iRow.Cells["Style"].Value = detailTemp.Style;
            iRow.Cells["Factory"].Value = detailTemp.Factory;
            iRow.Cells["FactoryAddr"].Value = detailTemp.FactoryAddr;
            // Locks the code cell once a good is bound, so only the blank trailing row accepts a
            // typed code.
            iRow.Cells["GoodCode"].ReadOnly = true;
        }

        /// <summary>
        /// 绑定数据列表的价格类型
        /// </summary>
        private void BindPriceTypeColumn()
        {
            try
            {
                ComboBoxItemService ServiceCmb = new ComboBoxItemService();
                //绑定商品类型列表
                DataGridViewComboBoxColumn TypeCol = (DataGridViewComboBoxColumn)dgvExMainDetails.Columns["PriceType"];
                // The cell values written into this column ("SalePrice", "TimePrice", …) must be
                // among the Value entries of this list, or the combo cells report a data error
                // when drawn.
                TypeCol.DataSource = ServiceCmb.GetPrcType(-1);
                TypeCol.DisplayMember = "Text";
                TypeCol.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据列表中的价格类型绑定失败！", ex, true);
            }
        }
        #endregion

        #region 主菜单栏方法

        /// <summary>
        /// 新增主记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBMainAdd_Click(object sender, EventArgs e)
        {
            // Starts a new document: AddFlag makes SaveFrm insert a header rather than update one.
            lblGoodInfo.Text = string.Empty;
            EditFlag = false;
            AddFlag = true;
            // Takes a new number before the controls are reset; the number goes into each row's
            // AdjPrcNo through GoodToAdjPrcList.
            txtBNo.Text = ServiceAdj.GetMaxNo();
            // Editing mode: Save and Cancel on, other document buttons off, detail and setting
            // controls on.
            SetMainEnable(true, false, true);
            // Clears the grid and header fields; this has to happen before the next call, which
            // adds a row only to an empty grid or after a coded row.
            InitialFrmControl();
            // Adds the blank entry row where a code can be typed.
            this.btnBSubAdd_Click(null, null);
            SetCellBackColor();
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSubDel_Click(object sender, EventArgs e)
        {
            // Only a row holding a GoodCode is removed, so the blank trailing row stays; its
            // DiffPrcAmt leaves the total first, e.g. a total of 30.00 and a row amount of 12.50
            // leave 17.50.
            DataGridViewRow dgvRow = dgvExMainDetails.CurrentCell.RowIndex >= 0 ? dgvExMainDetails.Rows[dgvExMainDetails.CurrentCell.RowIndex] : null;
            if (dgvRow != null && dgvRow.Cells["GoodCode"].Value != null)
            {
                nTxtBDiffAmt.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(nTxtBDiffAmt.Text) - CommonHandle.ValidPrc(dgvRow.Cells["DiffPrcAmt"].Value));
                dgvExMainDetails.Rows.RemoveAt(dgvRow.Index);
            }
        }

        /// <summary>
        /// 导入商品调价项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag chooses whether the current row's code counts as already present, but
                // with rowIndex -1 GetGoodCodes excludes no row either way, so every coded row is
                // passed to the dialog.
                DataGridViewRow rowTemp = dgvExMainDetails.CurrentCell != null ? dgvExMainDetails.Rows[dgvExMainDetails.CurrentCell.RowIndex] : null;
                bool execFlag = rowTemp != null && rowTemp.Cells["GoodCode"].Value != null;
                frmQueryGoods frm = new frmQueryGoods();
                frm.AdjPrcNo = txtBNo.Text;
                // The dialog receives the codes already listed so it can leave them out of its
                // results.
                frm.GoodCodes = GetGoodCodes(execFlag, -1);
                frm.FilterStr = string.Empty;
                System.Windows.Forms.DialogResult result = frm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The picked goods start at the last grid row, which is the blank trailing
                    // row, and further goods are appended after it.
                    dgvBind(frm.GetAdjPrcGoodList, dgvExMainDetails.Rows.Count - 1);
                }

                // Runs after the dialog whether or not OK was chosen, making sure a blank entry
                // row sits at the bottom.
                btnBSubAdd_Click(null, null);
                SetCellBackColor();
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "商品调入失败！", ex, true);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBChk_Click(object sender, EventArgs e)
        {
            try
            {
                // Auditing ends any edit mode before the confirmation question is shown.
                this.EditFlag = false;
                System.Windows.Forms.DialogResult rultSure = MessageBox.Show("注意：单据审核后,货品的价格则立即生效,您要审核当前单号吗?", "审核提示", MessageBoxButtons.YesNo);
                if (rultSure == DialogResult.Yes)
                {
                    
                    // The same SET fragment (ChkState=1, AdjPrcOverFlag=1) is used for both the
                    // header and the detail rows, so both are marked audited and finished.
                    string UpdateSql = string.Empty;
                    JXC_S_User user = Global.GetInstance().UserInfo;
                    UpdateSql = string.Format(" ChkState={0}", 1);
                    UpdateSql += string.Format(" ,AdjPrcOverFlag = {0}", 1);

                    string UpdateAudit = string.Empty;
                    List<DbParameter> spsMain = new List<DbParameter>();
                    spsMain.Add(DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, txtBNo.Text));
                    // The audit time is passed as the string of CommonService's current time, not
                    // as a DateTime parameter.
                    spsMain.Add(DBFactory.CreateParameter("?ChkTime", System.Data.DbType.String, CommonService.GetInstance().GetNow().ToString()));
                    // When no user is logged in only the audit time is written and the auditor
                    // columns keep their previous values.
                    if (user!=null)
                    {
                        UpdateAudit = "ChkTime=?ChkTime,AuditorID=?AuditorID ,AuditorName=?AuditorName";
                        spsMain.Add(DBFactory.CreateParameter("?AuditorID", System.Data.DbType.Int32, user.ID));
                        spsMain.Add(DBFactory.CreateParameter("?AuditorName", System.Data.DbType.String, user.LoginName));
                    }
                    else
                    {
                        UpdateAudit = "ChkTime=?ChkTime";
                    }
                        
                    // The detail rows additionally get AdjPrcTime, the moment the new prices were
                    // applied.
                    string MainUpdateSql = "AdjPrcTime=?AdjPrcTime";

                    // Commands are object[3] entries of SQL text, CommandType and parameter array,
                    // the shape DBHelper.ExecuteNonQueryTran takes.
                    List<object[]> cmdLst = new List<object[]>(3);
                    object[] mainCmd = new object[3];
                    object[] detailCmd = new object[3];
                    object[] goodCmd = new object[3];

                    // Header update: ChkState, AdjPrcOverFlag and the audit fields for the
                    // document number in txtBNo.
                    string strSqlMain = string.Format(" UPDATE JXC_Good_AdjPrcMain SET {0} WHERE AdjPrcNo = ?AdjPrcNo", UpdateSql + "," + UpdateAudit);
                    mainCmd[0] = strSqlMain;
                    mainCmd[1] = CommandType.Text;
                    mainCmd[2] = spsMain.ToArray();
                    cmdLst.Add(mainCmd);

                    string strFailBodys = string.Empty;

                    // Detail update for every row of the document, with its own parameter array.
                    string strSqlBody = string.Format(" UPDATE JXC_Good_AdjPrcList SET {0} WHERE AdjPrcNo = ?AdjPrcNo ", UpdateSql + "," + MainUpdateSql);
                    DbParameter[] spsBody = { 
                                              DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, txtBNo.Text),
                                              DBFactory.CreateParameter("?AdjPrcTime", System.Data.DbType.String, CommonService.GetInstance().GetNow().ToString())
                                          };
                    detailCmd[0] = strSqlBody;
                    detailCmd[1] = CommandType.Text;
                    detailCmd[2] = spsBody;
                    cmdLst.Add(detailCmd);

                    // A null result with no rows leaves only the header and detail updates in the
                    // list. After an exception in GetTranBody nothing is written.
                    goodCmd = GetTranBody(out strFailBodys);
                    if (goodCmd != null)
                    {
                        cmdLst.Add(goodCmd);
                    }
                    else if (dgvExMainDetails.Rows.Count > 0)
                    {
                        return;
                    }
                    
                    // Header, details and goods price updates are submitted as one list; the
                    // screen is locked as audited only when ExecuteNonQueryTran reports success.
                    if (DBHelper.ExecuteNonQueryTran(cmdLst))
                    {
                        if (!string.IsNullOrEmpty(strFailBodys.Trim()))
                        {
                            MessageBox.Show(string.Format("以下商品没有进行调价,特价日期或特价时段不在调价设定范围:\r\n{0}", strFailBodys), "调价提示", MessageBoxButtons.OK);
                        }
                        // Shows the document as audited: all actions except New are disabled and
                        // the red label appears.
                        SetMainEnable(false, true, false);
                    }

                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单审核失败！", ex, true);

            }
        }

        /// <summary>
        /// 批量计算新价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAutoAdjPrc_Click(object sender, EventArgs e)
        {
            try
            {
                // Tells PriceType_SelectedIndexChange to recalculate even if the selected type did
                // not change; that handler clears the flag after its next run.
                this.bManyAdj = true;
                // The display texts of the combos are read only to build the confirmation message;
                // the calculation itself uses DePrc, DeBasePrc, DeChangePrc and CharacFlag.
                string adjType = ((ComboBoxItem)cmbBAdjPrc.SelectedItem).Text.ToString();
                string basePrcType = ((ComboBoxItem)cmbBBasePrc.SelectedItem).Text.ToString();
                string changePrcType = ((ComboBoxItem)cmbBChangePrc.SelectedItem).Text.ToString();
                string flag = cmbBChar.SelectedValue.ToString();
                string flotTive = nUDFlotCount.Value.ToString();
                DialogResult rsTemp;
                // When retail price is being adjusted the message warns that goods that cannot be
                // split are marked and left unchanged.
                if (this.DePrc == "RetailPrice")
                {
                    rsTemp = MessageBox.Show(
                       string.Format("警告：\r\n\r\n您的{0}现价=原{1} {2} ({3}) * {4}%\r\n\r\n不能拆零商品将用红色字体标识且不做处理\r\n\r\n您要自动调整{0}吗？",
                       adjType, basePrcType, flag, changePrcType, flotTive), "自动批量调价提示", MessageBoxButtons.YesNo);
                }
                else
                {
                    rsTemp = MessageBox.Show(
                  string.Format("警告：\r\n\r\n您的{0}现价=原{1} {2} ({3}) * {4}%\r\n\r\n您要自动调整{0}吗？",
                  adjType, basePrcType, flag, changePrcType, flotTive), "自动批量调价提示", MessageBoxButtons.YesNo);
                }
                if (rsTemp == DialogResult.Yes)
                {
                    // The total is rebuilt from scratch over all rows.
                    this.nTxtBDiffAmt.Text = "0";
                    string total = "0";
                    for (int i = 0; i < dgvExMainDetails.Rows.Count; i++)
                    {
                        DataGridViewRow drow = dgvExMainDetails.Rows[i];
                        object goodCode = drow.Cells["GoodCode"].Value;
                        // Clears the marking left by an earlier batch run before the row is judged
                        // again.
                        drow.DefaultCellStyle.ForeColor = Color.Black;
                        if (goodCode != null)
                        {
                            JXC_Good_BaseInfo gInfo = ServiceAdj.GetModelGood(goodCode.ToString());
                            if (this.DePrc == "RetailPrice")
                            {
                                // A good that cannot be split keeps its previous values; its old
                                // DiffPrcAmt still counts toward the new total, and the row is
                                // coloured and given a tooltip.
                                if (!gInfo.IsCanRetail)
                                {
                                    drow.DefaultCellStyle.ForeColor = Color.Pink;
                                    drow.Cells["GoodCode"].ToolTipText = "该行没有进行自动调价";
                                    total = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(total) + CommonHandle.ValidPrc(drow.Cells["DiffPrcAmt"].Value));
                                    continue;
                                }
                                else
                                {
                                    // Retail prices are compared against retail stock, so unit and
                                    // quantity switch to the retail figures; other types use the
                                    // normal unit and stock.
                                    drow.Cells["Unit"].Value = gInfo.RetailUnit;
                                    drow.Cells["Quantity"].Value = gInfo.RetailStkQty;
                                }
                            }
                            else
                            {
                                drow.Cells["Unit"].Value = gInfo.Unit;
                                drow.Cells["Quantity"].Value = gInfo.StkQty;
                            }

                            drow.Cells[0].ToolTipText = string.Empty;
                            // New price = base price ± change price × percent / 100, e.g. base 10,
                            // change 10, "+", 20% gives 12.00; against an original of 10 the
                            // difference is 2.
                            decimal presentPrc = GetPresentPrc(gInfo);
                            decimal diffPrc = presentPrc - GetPrc(gInfo, DePrc);
                            // With "变价小于零记为零" checked a negative difference counts as 0 in the
                            // cell, the amount and the total, while PresentPrc keeps the lower
                            // computed price; e.g. 8 against 10 stores DiffPrc 0.
                            if (diffPrc < 0 && chkBToZero.Checked)
                            {
                                drow.Cells["DiffPrc"].Value = 0m;
                                diffPrc = 0;
                            }
                            else
                            {
                                drow.Cells["DiffPrc"].Value = CommonHandle.ValidStrPrc(diffPrc);
                            }
                            // Every processed row takes the adjusted price type from the formula,
                            // replacing the row's own type.
                            drow.Cells["PriceType"].Value = this.DePrc;
                            drow.Cells["OriginalPrc"].Value = CommonHandle.ValidPrc(GetPrc(gInfo, DePrc));

                            drow.Cells["PresentPrc"].Value = presentPrc;

                            // The absolute quantity is used, so a negative stock of -5 multiplies
                            // like 5: a difference of 2 gives an amount of 10.00.
                            int iRealQC = Math.Abs(Convert.ToInt32(drow.Cells["Quantity"].Value));
                            drow.Cells["DiffPrcAmt"].Value = CommonHandle.ValidStrPrc(diffPrc * iRealQC);

                            total = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(total) + (diffPrc * iRealQC));
                        }
                    }
                    // Shows the rebuilt total and marks the editable columns again.
                    this.nTxtBDiffAmt.Text = total;
                    SetCellBackColor();
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "自动批量调价失败！", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBMainDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the header and all detail rows of the shown number in one command list;
                // both commands use the same parameter array.
                List<object[]> cmdLst = new List<object[]>(2);
                object[] mainCmd = new object[3];
                object[] detailCmd = new object[3];
                DbParameter[] spsMain = { 
                                          DBFactory.CreateParameter("AdjPrcNo", System.Data.DbType.String, txtBNo.Text)
                                      };

                string strSqlMain = "DELETE FROM JXC_Good_AdjPrcMain WHERE AdjPrcNo=?AdjPrcNo";
                mainCmd[0] = strSqlMain;
                mainCmd[1] = CommandType.Text;
                mainCmd[2] = spsMain;
                cmdLst.Add(mainCmd);

                string strSqlDetail = "DELETE FROM JXC_Good_AdjPrcList WHERE AdjPrcNo=?AdjPrcNo";
                detailCmd[0] = strSqlDetail;
                detailCmd[1] = CommandType.Text;
                detailCmd[2] = spsMain;
                cmdLst.Add(detailCmd);
                // On success the control is reloaded from scratch with no selected entity, so it
                // falls back to the newest remaining document.
                if (DBHelper.ExecuteNonQueryTran(cmdLst))
                {
                    CommonUtil.ShowInformation(string.Format("调价单{0}删除成功！", txtBNo.Text));
                    this.EntitySelectMain = null;
                    LoadUcAdjPrc();
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBModify_Click(object sender, EventArgs e)
        {
            // AddFlag false makes SaveFrm update the header and replace all detail rows of this
            // number.
            EditFlag = true;//设定可以修改
            AddFlag = false;
            // Opens the shown document for editing and adds a blank entry row under its rows.
            SetMainEnable(true, false, true);
            this.btnBSubAdd_Click(null, null);
            SetCellBackColor();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBMainCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling discards edits by reloading the newest stored document, not
                // necessarily the one that was open.
                EditFlag = false;
                InitialFrmControl();
                dgvDefaultBind();
                // Clears any date or time error icons left from validation.
                errorP.Clear();
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单加载失败", ex, true);

            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveFrm does its own validation and control locking; exceptions from it are only
                // logged here.
                SaveFrm();
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "商品保存失败！", ex, true);
            }
        }

        #endregion

        #region 详细菜单栏方法

        /// <summary>
        /// 加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSubAdd_Click(object sender, EventArgs e)
        {
            // Keeps at most one blank row at the bottom: nothing is added while the last row still
            // has no GoodCode.
            if (dgvExMainDetails.Rows.Count > 0)
            {
                object obj = dgvExMainDetails.Rows[dgvExMainDetails.Rows.Count - 1].Cells["GoodCode"].Value;
                if (obj == null)
                {
                    return;
                }
            }

            // Rebinds the combo column so the "SalePrice" value set below is among its items.
            BindPriceTypeColumn();
            // Rows.Add(1) returns the index of the row it added.
            int rowIndex = dgvExMainDetails.Rows.Add(1);
            DataGridViewRow row = new DataGridViewRow();
            row = dgvExMainDetails.Rows[rowIndex];
            row.Selected = true;
            row.ReadOnly = false;
            // New rows default to sale price and zero prices as strings, so totals read them as 0
            // until a good is bound.
            row.Cells["PriceType"].Value = "SalePrice";
            row.Cells["OriginalPrc"].Value = "0";
            row.Cells["PresentPrc"].Value = "0";
            row.Cells["DiffPrc"].Value = "0";
            row.Cells["DiffPrcAmt"].Value = "0";
            // Only this cell is opened for typing; ProcessCmdKey handles the code entered here.
            row.Cells["GoodCode"].ReadOnly = false;
            row.Cells["GoodCode"].Selected = true;
            dgvExMainDetails.Rows[rowIndex].Selected = true;
            SetCellBackColor();
        }

        /// <summary>
        /// Special day/week list of the document: loaded in BindByModel, edited in
        /// btnSpecialOfferList_Click, saved by SaveFrm and written to goods by GetTranBody for
        /// SpecialOfferValue rows; InitialFrmControl does not reset it, so a new document starts
        /// with the previous value.
        /// </summary>
        public string specialOfferList = ""; //特价日周
        /// <summary>
        /// 特价日周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpecialOfferList_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog works on a temporary goods entity that carries only the list; nothing
                // else of that entity is used.
                FrmCheckDayAndWeek frm2 = new FrmCheckDayAndWeek();
                frm2.EntityGoodInfo = new JXC_Good_BaseInfo();
                frm2.EntityGoodInfo.SpecialOfferList = specialOfferList;
                DialogResult rag = frm2.ShowDialog();
                if (rag == System.Windows.Forms.DialogResult.OK)
                {
                    // The list is copied back only when the dialog ends with OK.
                    specialOfferList = frm2.EntityGoodInfo.SpecialOfferList;
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "打开选择特价日(周)对话框失败！", ex, true);
            }
        }
        #endregion

        #region 数据列表方法

        /// <summary>
        /// 在行改变的时候查询商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExMainDetails_SelectionChanged(object sender, EventArgs e)
        {            
            // Shows name, style, origin, sale price and last purchase price of the good in the
            // current row; rows without a code leave the line unchanged.
            if (dgvExMainDetails.CurrentCell != null)
            {
                object codeTemp = dgvExMainDetails.Rows[dgvExMainDetails.CurrentCell.RowIndex].Cells["GoodCode"].Value;
                if (codeTemp != null)
                {
                    lblGoodInfo.Text = ShowGoodInfo(ServiceAdj.GetModelGood(codeTemp.ToString()));//查询商品信息
                }
            }
        }

        /// <summary>
        /// Recalculates only when the PresentPrc cell finishes editing; ProcessCmdKey may also run
        /// PresentPrcChange for the same edit, which leaves the total unchanged because the old
        /// amount is removed before the new one is added.
        /// </summary>
        private void dgvExMainDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewColumn dgvCol = this.dgvExMainDetails.Columns[e.ColumnIndex];
            object gCode = dgvExMainDetails["GoodCode", e.RowIndex].Value;
            string strColName = dgvCol.Name;
            if (strColName == "PresentPrc")//现价改变
            {
                PresentPrcChange(gCode, e.RowIndex);
            }
        }

        /// <summary>
        /// 价格类型改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriceType_SelectedIndexChange(object sender, EventArgs e)
        {
            try
            {
                // Runs from the editing combo of the PriceType column, which EditingControlShowing
                // subscribes; the row is the one holding the current cell.
                DataGridViewRow drow = dgvExMainDetails.CurrentCell != null ? dgvExMainDetails.Rows[dgvExMainDetails.CurrentCell.RowIndex] : null;
                ComboBox cmb = sender as ComboBox;

                if (drow != null)
                {
                    object codeTemp = drow.Cells["GoodCode"].Value;
                    if (cmb.SelectedValue != null && codeTemp != null)
                    {
                        string strPrcType = ((ComboBoxItem)cmb.SelectedItem).Value.ToString();

                        // Works only when the type differs from the one at the start of the edit
                        // or the last applied one, or when the batch flag asks for a
                        // recalculation.
                        if (forwardPrcType != strPrcType || this.bManyAdj)
                        {
                            decimal diffAmt = CommonHandle.ValidPrc(nTxtBDiffAmt.Text);
                            JXC_Good_BaseInfo gInfo = ServiceAdj.GetModelGood(codeTemp.ToString());

                            if (gInfo != null)
                            {
                                decimal af = GetPrc(gInfo, strPrcType);

                                // For a good that cannot be split the retail type is refused and
                                // the combo is set back; that assignment raises this handler
                                // again, which then finds the type equal to forwardPrcType and
                                // does nothing.
                                if (strPrcType == "RetailPrice" && !gInfo.IsCanRetail)
                                {
                                    MessageBox.Show(string.Format("商品{0}不可拆零", gInfo.GoodCode));
                                    cmb.SelectedValue = forwardPrcType;
                                    return;
                                }
                                if (strPrcType == "RetailPrice" && gInfo.IsCanRetail)
                                {
                                    // Retail type switches the row to the retail unit and retail
                                    // stock; any other type uses the normal unit and stock.
                                    drow.Cells["Unit"].Value = gInfo.RetailUnit;
                                    drow.Cells["Quantity"].Value = gInfo.RetailStkQty;
                                }
                                else
                                {
                                    drow.Cells["Unit"].Value = gInfo.Unit;
                                    drow.Cells["Quantity"].Value = gInfo.StkQty;
                                }

                                // Changing type discards the row's adjustment: its amount leaves
                                // the total and original and new price both become the price of
                                // the new type, e.g. sale 10 to member 9 gives 9 / 9 / 0.
                                diffAmt = diffAmt - CommonHandle.ValidPrc(drow.Cells["DiffPrcAmt"].Value);
                                drow.Cells["DiffPrcAmt"].Value = "0";
                                drow.Cells["OriginalPrc"].Value = CommonHandle.ValidPrc(GetPrc(gInfo, strPrcType));
                                drow.Cells["PresentPrc"].Value = CommonHandle.ValidPrc(drow.Cells["OriginalPrc"].Value);
                                drow.Cells["DiffPrc"].Value = "0";

                                nTxtBDiffAmt.Text = CommonHandle.ValidStrPrc(diffAmt);
                                // Remembers the applied type so repeated change events for the
                                // same value do no further work.
                                forwardPrcType = strPrcType;
                            }
                        }
                        // The batch flag is cleared once a row with a code has been handled.
                        bManyAdj = false;
                    }
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "价格信息加载失败", ex, true);
            }
        }

        /// <summary>
        ///在数据列表进入编辑状态时定义加载事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExMainDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Records the row being edited in the rowIndex field.
            DataGridViewCell dgvCell = this.dgvExMainDetails.CurrentCell;
            string strColName = dgvExMainDetails.Columns[dgvCell.ColumnIndex].Name;
            rowIndex = dgvCell.RowIndex;
            if (strColName.ToLower() == "pricetype")
            {
                ComboBox cmb = e.Control as ComboBox;
                // The value at the start of the edit becomes forwardPrcType, the reference
                // PriceType_SelectedIndexChange compares against and falls back to.
                forwardPrcType = cmb.SelectedValue.ToString();
                // DataGridView reuses one editing combo for the column, so the handler is removed
                // before being added; otherwise it would be attached once more per edit and run
                // several times.
                cmb.SelectedIndexChanged -= new EventHandler(PriceType_SelectedIndexChange);
                cmb.SelectedIndexChanged += new EventHandler(PriceType_SelectedIndexChange);
            }
            else if (strColName == "GoodCode")
            {
                TextBox tb = e.Control as TextBox;
            }
            // Marks the editable columns with the edit colour each time an editor opens.
            SetCellBackColor();
        }

        /// <summary>
        /// 回车建查询商品、现价计算
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Handles Enter or Tab only while a grid cell is being edited, before the grid
                // moves to the next cell.
                if (((keyData == Keys.Return) || (keyData == Keys.Tab)) && (this.dgvExMainDetails.IsCurrentCellInEditMode))
                {
                    int colIndex = this.dgvExMainDetails.CurrentCell.ColumnIndex;
                    int rowIndex = this.dgvExMainDetails.CurrentCell.RowIndex;
                    // Decides by the column's DataPropertyName, which the designer sets equal to
                    // the column names.
                    string columnName = dgvExMainDetails.Columns[colIndex].DataPropertyName;
                    DataGridViewRow rowTemp = rowIndex > -1 ? dgvExMainDetails.Rows[rowIndex] : null;
                    // EditedFormattedValue gives the typed text before it is committed; for the
                    // PresentPrc column this variable holds the typed price, not a code.
                    object gCode = rowTemp.Cells[colIndex].EditedFormattedValue;
                    List<JXC_Good_AdjPrcList> detailLstTemp = new List<JXC_Good_AdjPrcList>();

                    if (columnName == "GoodCode")
                    {
                        //编码为空
                        if (gCode == null)
                        {
                            // With no code, the query dialog opens unfiltered for this row;
                            // returning false lets the key reach no further handler here.
                            BindManyGoods(rowTemp.Index, string.Empty);
                            btnBSubAdd_Click(null, null);
                            return false;
                        }
                        else //不为空
                        {
                            string strBareCode = string.Empty;
                            List<JXC_Good_BaseInfo> gInfoLst = new List<JXC_Good_BaseInfo>();
                            JXC_Good_BaseInfo gInfo = new JXC_Good_BaseInfo();

                            //先判断是否在列表中存在，做提示
                            string currCodes = GetGoodCodes(false, rowTemp.Index);
                            // Refuses a code already present in another row; returning true
                            // swallows the key so the cell stays in edit mode.
                            if (currCodes.Split(',').Contains(gCode.ToString()) && !string.IsNullOrEmpty(currCodes))
                            {
                                CommonUtil.ShowWarning("该编码已存在列表中，不能重复添加！");
                                return true;
                            }

                            //严格编码或者条码查找
                            gInfo = ServiceAdj.GetModelGood(gCode.ToString());
                            if (gInfo != null)
                            {
                                // An exact match becomes a detail row at sale price with zero
                                // difference, fills this row, and a new blank entry row follows.
                                detailLstTemp.Add(GoodToAdjPrcList(gInfo));
                                dgvBind(detailLstTemp, rowTemp.Index);
                                this.btnBSubAdd_Click(null, null);
                                // Returning true consumes Enter/Tab so the grid does not also move
                                // the current cell.
                                return true;
                            }
                            else//模糊编码和条码查找
                            {
                                StringBuilder sbCodeBarCode = new StringBuilder();
                                // The second search matches DoCode or GoodBarCode by equality with
                                // the typed text, which CommonUtil.InputText processes before it
                                // is quoted into the filter.
                                sbCodeBarCode.Append(string.Format("( DoCode='{0}'", CommonUtil.InputText(gCode.ToString())));
                                sbCodeBarCode.Append(string.Format(" or GoodBarCode='{0}')", CommonUtil.InputText(gCode.ToString())));//模糊方式查找条码
                                if (!String.IsNullOrEmpty(currCodes))
                                {
                                    // Excludes goods already in the grid; codes "A1,B2" become
                                    // "'A1','B2'" inside GoodCode not in (…).
                                    string quotedCodes = string.Join(",", currCodes.Split(',').Select(c => string.Format("'{0}'", CommonUtil.InputText(c))).ToArray());
                                    sbCodeBarCode.Append(string.Format(" AND (GoodCode not in ({0}))", quotedCodes));
                                }

                                gInfoLst = ServiceAdj.GetListGood(sbCodeBarCode.ToString(), null);
                                // Exactly one hit is bound directly; zero or several hits open the
                                // query dialog filtered by the typed text.
                                if (gInfoLst.Count == 1)
                                {
                                    detailLstTemp.Add(GoodToAdjPrcList(gInfoLst[0]));
                                    dgvBind(detailLstTemp, rowTemp.Index);
                                    this.btnBSubAdd_Click(null, null);
                                    return true;
                                }
                                else
                                {
                                    BindManyGoods(rowTemp.Index, gCode.ToString());

                                    this.btnBSubAdd_Click(null, null);
                                    return true;
                                }
                            }
                        }
                    }
                    else if (columnName == "PresentPrc")
                    {
                        // A typed price is recalculated here and the key is still passed on to the
                        // grid.
                        PresentPrcChange(gCode, rowIndex);
                    }
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "商品查找失败！", ex, true);
                // Logs the error and reports the key as not handled.
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick goods for one row through the query dialog, filtered by strSql and
        /// excluding codes of the other rows; returns whether the dialog ended with OK.
        /// </summary>
        private bool BindManyGoods(int RowIndex, string strSql)
        {
            try
            {
                frmQueryGoods frmGoods = new frmQueryGoods();
                frmGoods.AdjPrcNo = txtBNo.Text;
                frmGoods.GoodCodes = this.GetGoodCodes(false, RowIndex);
                frmGoods.FilterStr = strSql;
                DialogResult dr = frmGoods.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmGoods.GetAdjPrcGoodList.Count > 0)
                    {
                        // The picked goods fill RowIndex and the rows after it through dgvBind.
                        dgvBind(frmGoods.GetAdjPrcGoodList, RowIndex);
                    }
                    else
                    {
                        // OK with no selection or a cancelled dialog removes the row; callers add
                        // a new blank row afterwards with btnBSubAdd_Click.
                        this.dgvExMainDetails.Rows.RemoveAt(RowIndex);
                    }
                    return true;
                }
                else
                {
                    this.dgvExMainDetails.Rows.RemoveAt(RowIndex);
                    return false;
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价明细添加失败！", ex, true);
                return false;
            }
        }

        /// <summary>
        /// 通过商品初始化调价列表
        /// </summary>
        /// <param name="EntityGood"></param>
        /// <returns></returns>
        private JXC_Good_AdjPrcList GoodToAdjPrcList(JXC_Good_BaseInfo EntityGood)
        {
            // New rows start at sale price with original and new price equal, zero difference,
            // normal stock quantity and the current document number; a unit of "请选择" is stored as
            // empty.
            return new JXC_Good_AdjPrcList()
            {
                GoodCode = EntityGood.GoodCode,
                GoodName = EntityGood.GoodName,
                AdjPrcNo = txtBNo.Text,
                DiffPrc = 0,
                DiffPrcAmt = 0,
                Factory = EntityGood.Factory,
                FactoryAddr = EntityGood.FactoryAddr,
                OriginalPrc = EntityGood.SalePrice,
                PresentPrc = EntityGood.SalePrice,
                PriceType = 0,
                Quantity = EntityGood.StkQty,
                Style = EntityGood.Style,
                Unit = EntityGood.Unit != "请选择" ? EntityGood.Unit : string.Empty
            };
        }

        /// <summary>
        /// 设置数据列表单元格背景颜色
        /// </summary>
        private void SetCellBackColor()
        {
            // Gives the two editable columns the edit colour; dgvDefaultBind turns them back to
            // white for viewing.
            if (this.dgvExMainDetails.Columns["PresentPrc"] != null)
            {
                dgvExMainDetails.Columns["PresentPrc"].DefaultCellStyle.BackColor = Global.CellEditColor;

            }
            if (this.dgvExMainDetails.Columns["PriceType"] != null)
            {
                dgvExMainDetails.Columns["PriceType"].DefaultCellStyle.BackColor = global::Evsatra.Common.SysCommon.Global.CellEditColor;
            }

        }
        #endregion

        #region 其他方法

        /// <summary>
        /// 批量现价置零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBResetPrc_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the total from the coded rows below.
                nTxtBDiffAmt.Text = "0";
                decimal decAmt = 0;
                for (int i = 0; i < dgvExMainDetails.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row = dgvExMainDetails.Rows[i];
                    if (row.Cells["GoodCode"].Value != null)
                    {
                        JXC_Good_BaseInfo EntitytTemp = ServiceAdj.GetModelGood(row.Cells["GoodCode"].Value.ToString());
                        // The original price is read again from the goods table for each row's
                        // current type, so the PriceType cell must hold a value.
                        row.Cells["OriginalPrc"].Value = CommonHandle.ValidPrc(GetPrc(EntitytTemp, row.Cells["PriceType"].Value.ToString()));
                        //调价批量置为零
                        row.Cells["PresentPrc"].Value = 0m;
                        // The difference is the negative original price, or "0" when negative
                        // differences are set to zero; quantity is not refreshed here.
                        row.Cells["DiffPrc"].Value = chkBToZero.Checked ? "0" : "-" + CommonHandle.ValidStrPrc(row.Cells["OriginalPrc"].Value);
                        // Amount = difference × |quantity|, e.g. original 12.50 and quantity 4
                        // give -50.00, or 0 with the zero option checked.
                        decimal diffAmt = CommonHandle.ValidPrc(row.Cells["DiffPrc"].Value) * Math.Abs(Convert.ToInt32(row.Cells["Quantity"].Value));
                        decAmt = decAmt + diffAmt;
                        row.Cells["DiffPrcAmt"].Value = diffAmt;
                    }
                }
                // Formats the total with the chosen number of decimal places, e.g. 2 places gives
                // the pattern "0.00".
                nTxtBDiffAmt.Text = decAmt.ToString(string.Format("{0}", ResultFlotCount(Convert.ToInt32(nUDDecimalPlaces.Value))));
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "批量现价置零计算错误", ex, true);
            }
        }

        #region 自动调价处理状态变化事件

        /// <summary>
        /// The adjusted price type used by the batch formula and by GetPrc; the list position is
        /// mapped through CalculationValue.
        /// </summary>
        private void cmbBAdjPrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DePrc = CalculationValue(cmbBAdjPrc.SelectedIndex);
        }

        /// <summary>
        /// Base price type of the formula, read by GetPresentPrc.
        /// </summary>
        private void cmbBBasePrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeBasePrc = CalculationValue(cmbBBasePrc.SelectedIndex);
        }

        /// <summary>
        /// Position 0 means "+", any other position "-"; GetPresentPrc reads this flag.
        /// </summary>
        private void cmbBChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            CharacFlag = cmbBChar.SelectedIndex == 0 ? "+" : "-";
        }

        /// <summary>
        /// Change price type of the formula, multiplied by the percentage in GetPresentPrc.
        /// </summary>
        private void cmbBChangePrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeChangePrc = CalculationValue(cmbBChangePrc.SelectedIndex);
        }

        /// <summary>
        /// Stores the decimal places in DeCount; GetPresentPrc and btnBResetPrc_Click read
        /// nUDDecimalPlaces directly.
        /// </summary>
        private void nUDDecimalPlaces_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DeCount = Convert.ToInt32(nUDDecimalPlaces.Value);
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "小数点位数设置错误", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 计算现价
        /// </summary>
        /// <param name="EntityTemp"></param>
        private decimal GetPresentPrc(JXC_Good_BaseInfo EntityTemp)
        {
            // Returns 0 if the calculation throws, after logging the error.
            decimal _presentPrc;
            try
            {
                // Both prices come from the same good; an empty entity makes GetPrc return 0 for
                // each.
                decimal basePrc = GetPrc(EntityTemp, DeBasePrc);
                decimal changePrc = GetPrc(EntityTemp, DeChangePrc);

                decimal tempPrc;
                if (CharacFlag == "+")
                {
                    // The percentage is first made an int and scaled by 0.01, so 15 becomes 0.15;
                    // e.g. base 9.99 + 9.99 × 0.15 = 11.4885.
                    tempPrc = basePrc + changePrc * CommonHandle.ValidPrc(Convert.ToInt32(nUDFlotCount.Value) * 0.01);
                }
                else
                {
                    tempPrc = basePrc - changePrc * CommonHandle.ValidPrc(Convert.ToInt32(nUDFlotCount.Value) * 0.01);
                }

                // Formatting with the decimal-places pattern rounds the result before it is parsed
                // back, so 11.4885 with 2 places becomes 11.49.
                _presentPrc = CommonHandle.ValidPrc(tempPrc.ToString(string.Format("{0}", ResultFlotCount(Convert.ToInt32(nUDDecimalPlaces.Value)))));
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "计算现价错误！", ex, true);
                _presentPrc = 0;
            }
            return _presentPrc;
        }

        /// <summary>
        /// 结果位数设定
        /// </summary>
        /// <param name="flotCount"></param>
        /// <returns></returns>
        private string ResultFlotCount(int flotCount)
        {
            // Builds a numeric format string: 2 gives "0.00", 1 gives "0.0".
            string strFlag = "0.";
            for (int i = 0; i < flotCount; i++)
            {
                strFlag += "0";
            }
            // With 0 places "0." has no digits after the dot, so the plain "0" pattern is returned
            // instead.
            if (strFlag.Split('.')[1].Trim().Length <= 0)
            {
                strFlag = "0";
            }
            return strFlag;
        }

        /// <summary>
        /// 时间信息必要性检测
        /// </summary>
        /// <returns>时间信息是否合法</returns>
        private bool DataValid()
        {
            string strSql = string.Empty;
            // A negative time-window result is refused; this check runs before the dates.
            int timeArea = tGP.GetTimeArea();
            if (timeArea < 0)
            {
                CommonUtil.SetError(errorP, tGP, "结束时间不能早于等于起始时间");
                CommonUtil.SetControlFocus(tGP);
                return false;
            }
            else
            {
                // Copies the time window into FTime and TTime, which SaveFrm reads when building
                // its parameters, so DataValid must run before those parameters are created.
                FTime = tGP.TimeS;
                TTime = tGP.TimeE;
                // Compares full DateTime values, time of day included; an end before the start is
                // refused.
                if (dtBFDate.Value.CompareTo(dtBTDate.Value) > 0)
                {
                    CommonUtil.SetError(errorP, dtBTDate, "结束日期不能早于起始日期！");
                    return false;
                }
                else
                {
                    // Clears every error icon on the control, including ones on other fields.
                    errorP.Clear();
                    return true;
                }
            }
        }

        /// <summary>
        /// 调价时间终点检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtBTDate_ValueChanged(object sender, EventArgs e)
        {
            // The designer wires both date pickers to this handler, so changing either start or
            // end re-checks the order.
            if (dtBTDate.Value >= dtBFDate.Value)
            {
                // An end equal to or after the start clears all error icons; otherwise the end
                // picker is marked and focused.
                errorP.Clear();
            }
            else
            {
                CommonUtil.SetError(errorP, dtBTDate, "结束日期不能早于起始日期！");
                CommonUtil.SetControlFocus(dtBTDate);
            }
        }

        /// <summary>
        /// 调价时间段检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tGP_Leave(object sender, EventArgs e)
        {
            // Requires a result above 0 from tGP.GetTimeArea, while DataValid refuses only
            // negative results, so a result of 0 is marked here but still saved.
            int timeArea = tGP.GetTimeArea();
            if (timeArea > 0)
            {
                errorP.Clear();
            }
            else
            {

                CommonUtil.SetError(errorP, tGP, "结束时间不能早于起始时间");
                CommonUtil.SetControlFocus(tGP);

            }
        }

        /// <summary>
        /// 保存处理
        /// </summary>
        public void SaveFrm()
        {
            // Invalid dates or times keep the screen in edit mode and nothing is written.
            if (!DataValid())
            {
                EditFlag = true;
                return;
            }
            EditFlag = false;
            // Locks the screen before writing; a failed write unlocks it again further down.
            SetMainEnable(false, false, false);

            List<object[]> cmdLst = new List<object[]>();
            object[] parm = new object[3];
            // One timestamp is used as MakeTime for the header and every detail row of this save.
            DateTime dtTemp = CommonService.GetInstance().GetNow();

            StringBuilder SqlAdj = ServiceAdj.InsertSqlAdjMain();
            StringBuilder UpdateSqlAdj = ServiceAdj.UpdateSqlAdjMain();

            // Insert parameters: ChkState 0, audit fields null, the current user as maker, and the
            // operator's list position as OperID.
            DbParameter[] spsAdj = { 
                                                             DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, 32, txtBNo.Text),
                                                             DBFactory.CreateParameter("?ChkState", System.Data.DbType.Int32, 0),
                                                             DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 1000,txtBRemark.Text),
                                                             DBFactory.CreateParameter("?MakerID", System.Data.DbType.Int32,Global.GetInstance().UserInfo.ID),
                                                             DBFactory.CreateParameter("?MakerName", System.Data.DbType.String, 32,Global.GetInstance().UserInfo.UserName),
                                                             DBFactory.CreateParameter("?MakeTime", System.Data.DbType.DateTime, dtTemp),
                                                             DBFactory.CreateParameter("?AuditorID", System.Data.DbType.Int32, null),
                                                             DBFactory.CreateParameter("?AuditorName", System.Data.DbType.String, 32,null),
                                                             DBFactory.CreateParameter("?ChkTime", System.Data.DbType.DateTime,null),
                                                             DBFactory.CreateParameter("?AdjPrcTime", System.Data.DbType.DateTime, null),                                                             
                                                             DBFactory.CreateParameter("?OperID", System.Data.DbType.Int32, cmbBRsn.SelectedIndex),
                                                             DBFactory.CreateParameter("?OperName", System.Data.DbType.String, 32,cmbBRsn.Text),
                                                             DBFactory.CreateParameter("?AdjPrcFData", System.Data.DbType.DateTime, dtBFDate.Value),
                                                             DBFactory.CreateParameter("?AdjPrcTData", System.Data.DbType.DateTime, dtBTDate.Value),
                                                             DBFactory.CreateParameter("?AdjPrcFTime", System.Data.DbType.String, FTime),
                                                             DBFactory.CreateParameter("?AdjPrcTTime", System.Data.DbType.String, TTime),
                                                             DBFactory.CreateParameter("?AdjPrcOverFlag", System.Data.DbType.Int32, 0),
                                                             DBFactory.CreateParameter("?DiffTotalAmt", System.Data.DbType.String,nTxtBDiffAmt.Text),
                                                             DBFactory.CreateParameter("?SpecialOfferList", System.Data.DbType.String,specialOfferList)
                                                        };

            // Update parameters carry no maker fields; AuditorID and AuditorName take the current
            // user, and the audit time stays null.
            DbParameter[] updateSpsAdj = { 
                                                             DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, 32, txtBNo.Text),
                                                             DBFactory.CreateParameter("?ChkState", System.Data.DbType.Int32, 0),
                                                             DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 1000,txtBRemark.Text),
                                                             DBFactory.CreateParameter("?AuditorID", System.Data.DbType.Int32,Global.GetInstance().UserInfo.ID),
                                                             DBFactory.CreateParameter("?AuditorName", System.Data.DbType.String, 32,Global.GetInstance().UserInfo.UserName),
                                                             DBFactory.CreateParameter("?ChkTime", System.Data.DbType.DateTime,null),
                                                             DBFactory.CreateParameter("?AdjPrcTime", System.Data.DbType.DateTime, null),                                                             
                                                             DBFactory.CreateParameter("?OperID", System.Data.DbType.Int32, cmbBRsn.SelectedIndex),
                                                             DBFactory.CreateParameter("?OperName", System.Data.DbType.String, 32,cmbBRsn.Text),
                                                             DBFactory.CreateParameter("?AdjPrcFData", System.Data.DbType.DateTime, dtBFDate.Value),
                                                             DBFactory.CreateParameter("?AdjPrcTData", System.Data.DbType.DateTime, dtBTDate.Value),
                                                             DBFactory.CreateParameter("?AdjPrcFTime", System.Data.DbType.String, FTime),
                                                             DBFactory.CreateParameter("?AdjPrcTTime", System.Data.DbType.String, TTime),
                                                             DBFactory.CreateParameter("?AdjPrcOverFlag", System.Data.DbType.Int32, 0),
                                                             DBFactory.CreateParameter("?DiffTotalAmt", System.Data.DbType.String,nTxtBDiffAmt.Text),
                                                             DBFactory.CreateParameter("?SpecialOfferList", System.Data.DbType.String,specialOfferList)
                                                        };

            StringBuilder SqlList = ServiceAdj.InsertSqlAdjList();
            StringBuilder UpdateSqlList = ServiceAdj.UpdateSqlAdjList();

            // A new document inserts its header; an existing one updates the header and deletes
            // all its detail rows, so the inserts below rewrite the full detail set.
            if (DataValid() && AddFlag)
            {
                parm[0] = SqlAdj.ToString().Trim();
                parm[1] = CommandType.Text;
                parm[2] = spsAdj;
                cmdLst.Add(parm);
            }
            else if (DataValid() && !AddFlag)
            {
                parm[0] = UpdateSqlAdj.ToString().Trim();
                parm[1] = CommandType.Text;
                parm[2] = updateSpsAdj;
                cmdLst.Add(parm);

                object[] parmTemp = new object[3];
                StringBuilder DeleteSql = new StringBuilder();
                DeleteSql.Append("delete from JXC_Good_AdjPrcList ");
                DeleteSql.Append(" where AdjPrcNo=?AdjPrcNo  ");
                DbParameter[] sps = { 
                                                             DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, txtBNo.Text)
                                                        };
                parmTemp[0] = DeleteSql.ToString().Trim();
                parmTemp[1] = CommandType.Text;
                parmTemp[2] = sps;
                cmdLst.Add(parmTemp);
            }
            else
            {
                return;
            }

            // Stops before the last row, the blank entry row added by btnBSubAdd_Click; rows
            // without a code are removed from the grid instead of saved.
            for (int i = 0; i < dgvExMainDetails.Rows.Count - 1; i++)
            {
                DataGridViewRow dgvRow = dgvExMainDetails.Rows[i];
                if (dgvRow.Cells["GoodCode"].Value != null)
                {
                    // GetDetailParas returns null for a row whose AdjPrcNo cell is empty.
                    cmdLst.Add(new object[] { SqlList.ToString().Trim(), CommandType.Text, GetDetailParas(dgvRow, dtTemp) });
                }
                else
                {
                    dgvExMainDetails.Rows.RemoveAt(i);
                }
            }

            // On failure editing is re-enabled and a warning shown; the grid keeps its trailing
            // blank row.
            if (!DBHelper.ExecuteNonQueryTran(cmdLst))
            {
                EditFlag = true;
                SetMainEnable(true, false, true);
                CommonUtil.ShowWarning("调价单保存失败！");
                return;
            }

            // After a successful save the blank entry row is removed, leaving exactly the saved
            // rows in the locked view.
            dgvExMainDetails.Rows.RemoveAt(dgvExMainDetails.Rows.Count - 1);

        }

        /// <summary>
        /// 获取数据列表中的商品编码列表
        /// </summary>
        /// <param name="ContainCurrRow">是否包含当前行</param>
        /// <param name="rowIndex">当前行号</param>
        /// <returns></returns>
        private string GetGoodCodes(bool ContainCurrRow,int rowIndex)
        {
            // Returns the grid's codes joined by commas, e.g. rows A1, blank, B2 with
            // ContainCurrRow false and rowIndex 2 give "A1"; an empty grid gives "".
            string Str = string.Empty;
            //包含当前行
            int rowCount = dgvExMainDetails.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                DataGridViewRow dgvr = dgvExMainDetails.Rows[i];
                if (dgvr != null && dgvr.Cells["GoodCode"].Value != null)
                {
                    // Rows are skipped only when ContainCurrRow is false and the index equals
                    // rowIndex, so -1 excludes nothing.
                    if (ContainCurrRow || i != rowIndex)
                    {
                        Str = Str + dgvExMainDetails.Rows[i].Cells["GoodCode"].Value.ToString() + ",";
                    }
                }
            }
            // Trims the trailing comma left by the loop.
            if (rowCount > 0)
            {
                Str = Str.TrimEnd(',');
            }
            return Str;
        }

        /// <summary>
        /// 获取MYSQL数据
        /// </summary>
        /// <param name="dgvRowTemp"></param>
        /// <returns></returns>
        private DbParameter[] GetDetailParas(DataGridViewRow dgvRowTemp, DateTime CurrDT)
        {
            DbParameter[] parms = null;

            // Rows with an empty AdjPrcNo cell produce null parameters.
            if (dgvRowTemp.Cells["AdjPrcNo"].Value != null)
            {
                decimal presentPrc = CommonHandle.ValidPrc(dgvRowTemp.Cells["PresentPrc"].Value);
                decimal originalPrc = CommonHandle.ValidPrc(dgvRowTemp.Cells["OriginalPrc"].Value);
                // The PriceType cell's field name is stored as its integer code, e.g.
                // "MemberPrice" as 3.
                int iPrcType = CalcalationValue(dgvRowTemp.Cells["PriceType"].Value.ToString());

                object style = dgvRowTemp.Cells["Style"].Value;
                object unit = dgvRowTemp.Cells["Unit"].Value;
                object factory = dgvRowTemp.Cells["Factory"].Value;
                object addrStr = dgvRowTemp.Cells["FactoryAddr"].Value;
                object goodName = dgvRowTemp.Cells["GoodName"].Value;

                // AdjPrcNo is taken from txtBNo, not from the row's cell, so every row is saved
                // under the header number; ChkState and AdjPrcOverFlag start at 0 and AdjPrcTime
                // is null until auditing.
                parms = new DbParameter[]{   
                                                DBFactory.CreateParameter("?AdjPrcTime", System.Data.DbType.DateTime, null),
                                                DBFactory.CreateParameter("?DiffPrcAmt", System.Data.DbType.Decimal,CommonHandle.ValidPrc(dgvRowTemp.Cells["DiffPrcAmt"].Value)),
                                                DBFactory.CreateParameter("?PriceType", System.Data.DbType.Int32, iPrcType),
                                                DBFactory.CreateParameter("?Style", System.Data.DbType.String,style==null?string.Empty:style.ToString()),
                                                DBFactory.CreateParameter("?Factory", System.Data.DbType.String, 64,factory==null?string.Empty:factory.ToString()),
                                                DBFactory.CreateParameter("?FactoryAddr", System.Data.DbType.String, 128,addrStr==null?string.Empty:addrStr.ToString()),
                                                DBFactory.CreateParameter("?MakerID", System.Data.DbType.Int32, Global.GetInstance().UserInfo.ID),
                                                DBFactory.CreateParameter("?MakerName", System.Data.DbType.String, 32,Global.GetInstance().UserInfo.UserName),
                                                DBFactory.CreateParameter("?MakeTime", System.Data.DbType.DateTime, CurrDT),
                                                DBFactory.CreateParameter("?AdjPrcNo", System.Data.DbType.String, 32,txtBNo.Text),
                                                DBFactory.CreateParameter("?AdjPrcOverFlag", System.Data.DbType.Int32, 0),
                                                DBFactory.CreateParameter("?ChkState", System.Data.DbType.Int32, 0),
                                                DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, 8,dgvRowTemp.Cells["GoodCode"].Value.ToString()),
                                                DBFactory.CreateParameter("?GoodName", System.Data.DbType.String, 128,goodName==null?string.Empty:goodName.ToString()),
                                                DBFactory.CreateParameter("?Unit", System.Data.DbType.String, 10,unit==null?"":unit.ToString()),
                                                DBFactory.CreateParameter("?Quantity", System.Data.DbType.Int32,  Convert.ToInt32(dgvRowTemp.Cells["Quantity"].Value)),
                                                DBFactory.CreateParameter("?OriginalPrc", System.Data.DbType.Decimal, originalPrc),
                                                DBFactory.CreateParameter("?PresentPrc", System.Data.DbType.Decimal, presentPrc),
                                                DBFactory.CreateParameter("?DiffPrc", System.Data.DbType.Decimal, CommonHandle.ValidPrc(dgvRowTemp.Cells["DiffPrc"].Value)) 
                                       };
            }
            return parms;
        }

        /// <summary>
        /// 设置控件可编辑属性
        /// </summary>
        /// <param name="EnableFlag">功能按钮可编辑属性</param>
        /// <param name="ChkStateFlag">是否已审核</param>
        /// <param name="ModifyFlag">明细及设置控件enable属性</param>
        private void SetMainEnable(bool EnableFlag, bool ChkStateFlag, bool ModifyFlag)
        {            if (!ChkStateFlag)
            {
                // EnableFlag true is editing mode: Save and Cancel on, New, Delete, Modify and
                // Audit off; buttons whose permission is missing keep their current state.
                btnBSave.Enabled = EnableFlag;
                btnBMainCancel.Enabled = EnableFlag;

                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    this.btnBMainAdd.Enabled = !EnableFlag;
                }
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnBMainDel.Enabled = !EnableFlag;
                }
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    this.btnBModify.Enabled = !EnableFlag;
                }
                if (permissionService.IsPermissionMatch(permissions, "审核"))
                {
                    this.btnBChk.Enabled = !EnableFlag;
                }

                lbChkState.Visible = false;
            }
            else
            {
                // An audited document allows only New (when permitted); everything else is
                // switched off and the audit label shown.
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    this.btnBMainAdd.Enabled = true;
                }
                btnBSave.Enabled = false;
                btnBMainCancel.Enabled = false;
                btnBMainDel.Enabled = false;
                btnBModify.Enabled = false;
                btnBChk.Enabled = false;

                lbChkState.Visible = true;
            }


            // ModifyFlag drives everything that changes rows or the batch settings, independently
            // of the audit state.
            this.btnBAutoAdjPrc.Enabled = ModifyFlag;
            this.btnBSubAdd.Enabled = ModifyFlag;
            this.btnBSubDel.Enabled = ModifyFlag;

            this.btnBResetPrc.Enabled = ModifyFlag;
            this.btnBImport.Enabled = ModifyFlag;

            this.cmbBAdjPrc.Enabled = ModifyFlag;
            this.cmbBBasePrc.Enabled = ModifyFlag;
            this.cmbBChangePrc.Enabled = ModifyFlag;
            this.cmbBChar.Enabled = ModifyFlag;

            this.nUDFlotCount.Enabled = ModifyFlag;
            this.nUDDecimalPlaces.Enabled = ModifyFlag;

            // The batch type combo always starts disabled; only checking chkBChangePrcType enables
            // it.
            this.cmbBUseType.Enabled = false;
            this.chkBToZero.Enabled = ModifyFlag;
            this.chkBChangePrcType.Enabled = ModifyFlag;

            // Grid-level ReadOnly overrides the column settings below, so in view mode PriceType
            // and PresentPrc stay locked too; in edit mode only those two columns are editable.
            this.dgvExMainDetails.ReadOnly = !ModifyFlag;
            for (int i = 0; i < dgvExMainDetails.Columns.Count; i++)
            {
                DataGridViewColumn dgvCol = dgvExMainDetails.Columns[i];

                if (dgvCol.Name == "PriceType")
                {
                    dgvCol.ReadOnly = false;
                }
                else if (dgvCol.Name == "PresentPrc")
                {
                    dgvCol.ReadOnly = false;
                }
                else
                {
                    dgvCol.ReadOnly = true;
                }
            }

            // Header fields follow ModifyFlag; the document number and date stay read-only or are
            // set by code.
            this.dtBFDate.Enabled = ModifyFlag;
            this.dtBTDate.Enabled = ModifyFlag;
            this.tGP.Enabled = ModifyFlag;
            this.txtBRemark.Enabled = ModifyFlag;
            this.cmbBRsn.Enabled = ModifyFlag;
        }

        /// <summary>
        /// 获取从调入窗体返回的商品List
        /// </summary>
        /// <param name="CodeLike">模糊查询代码</param>
        /// <returns></returns>
        private List<JXC_Good_AdjPrcList> GetImportList(object CodeLike)
        {
            // Returns an empty list when CodeLike is null or the dialog finds no goods, the picked
            // goods on OK, and null on cancel, so callers have to tell null from empty.
            List<JXC_Good_AdjPrcList> lstTemp = new List<JXC_Good_AdjPrcList>();
            if (CodeLike != null)
            {
                frmQueryGoods frmGoods = new frmQueryGoods();
                frmGoods.AdjPrcNo = txtBNo.Text;
                // Excludes the current row's code from the codes sent, so that row may be
                // replaced.
                frmGoods.GoodCodes = this.GetGoodCodes(false, dgvExMainDetails.CurrentCell.RowIndex);
                frmGoods.FilterStr = CodeLike.ToString();
                if (frmGoods.GoodsCount > 0)
                {
                    DialogResult dr = frmGoods.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        lstTemp = frmGoods.GetAdjPrcGoodList;
                    }
                    else
                    {
                        lstTemp = null;
                    }
                }
            }
            return lstTemp;
        }

        /// <summary>
        /// 显示商品相关信息
        /// </summary>
        /// <param name="EntityTemp"></param>
        private string ShowGoodInfo(JXC_Good_BaseInfo EntityTemp)
        {
            // Returns an empty string for a null entity, which clears the info line.
            string totalStr = string.Empty;
            if (EntityTemp != null)
            {
                totalStr = totalStr + "商品名称:" + EntityTemp.GoodName;
                totalStr = totalStr + "  规格:" + EntityTemp.Style;
                totalStr = totalStr + "  产地:" + EntityTemp.FactoryAddr;
                totalStr = totalStr + "  零售价:" + EntityTemp.SalePrice.ToString();
                totalStr = totalStr + "  最后进价:" + EntityTemp.NewPurcPrice.ToString();
            }
            return totalStr;
        }

        /// <summary>
        /// 生成Body的语句
        /// </summary>
        /// <returns></returns>
        private object[] GetTranBody(out string FailGoods)
        {
            // FailGoods is set to empty here and not changed later in this method.
            FailGoods = string.Empty;
            try
            {
                // An empty grid returns null, so btnBChk_Click writes only the header and detail
                // updates.
                if (dgvExMainDetails.Rows.Count <= 0)
                {
                    return null;
                }
                object[] obj = new object[3];
                StringBuilder sb = new StringBuilder();
                List<DbParameter> parms = new List<DbParameter>();
                // Shared parameters for the time window, date range and day/week list; rows that
                // don't need them simply don't reference them.
                parms.Add(DBFactory.CreateParameter("?TimeSpcStart", System.Data.DbType.String, tGP.TimeS));
                parms.Add(DBFactory.CreateParameter("?TimeSpcEnd", System.Data.DbType.String, tGP.TimeE));
                parms.Add(DBFactory.CreateParameter("?SpcPriceFDate", System.Data.DbType.String, dtBFDate.Value.ToString()));
                parms.Add(DBFactory.CreateParameter("?SpcPriceTDate", System.Data.DbType.String, dtBTDate.Value.ToString()));
                parms.Add(DBFactory.CreateParameter("?SpecialOfferList", System.Data.DbType.String, specialOfferList));
                
                // Builds one UPDATE per row, joined with semicolons into a single command text.
                string StrBody = "UPDATE JXC_Good_BaseInfo " + " SET ";
                string PreBody = " WHERE GoodCode=?GoodCode{0} ";
                for (int i = 0; i < dgvExMainDetails.Rows.Count; i++)
                {
                    string TimeBody = string.Empty;
                    DataGridViewRow row = dgvExMainDetails.Rows[i];
                    
                    // A row without a GoodCode or with a code GetModelGood can't find throws; the
                    // catch then returns null and btnBChk_Click writes nothing.
                    JXC_Good_BaseInfo gInfo = ServiceAdj.GetModelGood(row.Cells["GoodCode"].Value.ToString());

                    // The row's PriceType name is used directly as the column to update in
                    // JXC_Good_BaseInfo.
                    string PriceType = row.Cells["PriceType"].Value.ToString();
                    if (PriceType == "TimePrice")//时段特价
                    {
                        // Time-window prices also store the window, day prices the date range, and
                        // day/week prices the list, before the price column itself.
                        TimeBody = string.Format(" {0}=?TimeSpcStart,{1}=?TimeSpcEnd,", "TimeSpcStart", "TimeSpcEnd");
                    }
                    else if (PriceType == "DaySpcPrice")//日特价
                    {
                        // The dates are sent as strings from DateTime.ToString, so their format
                        // follows the current culture.
                        TimeBody = string.Format(" {0}=?SpcPriceFDate,{1}=?SpcPriceTDate ,", "SpcPriceFDate", "SpcPriceTDate");
                    }
                    else if (PriceType == "SpecialOfferValue")//特价日周
                    {
                        TimeBody = string.Format(" {0}=?SpecialOfferList ,", "SpecialOfferList");
                    }

                    // Parameter names carry the row index so each row gets its own ?PresentPrcN
                    // and ?GoodCodeN in the shared list, e.g. row 0 ends with "TimePrice =
                    // ?PresentPrc0 WHERE GoodCode=?GoodCode0 ;".
                    TimeBody = TimeBody + string.Format(" {0} = ?PresentPrc{1}", PriceType, i);
                    parms.Add(DBFactory.CreateParameter("?PresentPrc" + i, System.Data.DbType.Decimal, CommonHandle.ValidPrc(row.Cells["PresentPrc"].Value)));
                    parms.Add(DBFactory.CreateParameter("?GoodCode" + i, System.Data.DbType.String, gInfo.GoodCode));

                    sb.Append(StrBody);
                    sb.Append(TimeBody);
                    sb.Append(string.Format(PreBody, i));
                    sb.Append(";");
                }
                // With at least one row the text is never empty, so this returns the command.
                if (!string.IsNullOrEmpty(sb.ToString().Trim()))
                {
                    obj[0] = sb.ToString();
                    obj[1] = System.Data.CommandType.Text;
                    obj[2] = parms.ToArray();
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "调价单审核失败！", ex, true);
                // Errors are logged under the audit message and reported to the caller as null.
                return null;
            }
        }

        /// <summary>
        /// 根据价格类型下拉选择自动计算单行新价-not use
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="strPrcType"></param>
        private void AutoChangePrc(int rowIndex, object strPrcType)
        {
            try
            {
                // Recomputes one row for strPrcType: the original price changes, the present price
                // is kept, and difference and amount follow.
                DataGridViewRow dgvr = dgvExMainDetails.Rows[rowIndex];

                string PriceType = string.Empty;
                if (strPrcType != null)
                {
                    PriceType = strPrcType.ToString();
                }
                // The row's old amount leaves the total before the new amount is added back.
                decimal differ = CommonHandle.ValidPrc(nTxtBDiffAmt.Text);
                differ -= CommonHandle.ValidPrc(dgvr.Cells["DiffPrcAmt"].Value);
                JXC_Good_BaseInfo gInfo = ServiceAdj.GetModelGood(dgvr.Cells["GoodCode"].Value.ToString());
                dgvr.Cells["OriginalPrc"].Value = CommonHandle.ValidPrc(GetPrc(gInfo, strPrcType.ToString()));
                dgvr.Cells["DiffPrc"].Value = CommonHandle.ValidPrc(dgvr.Cells["PresentPrc"].Value) - CommonHandle.ValidPrc(dgvr.Cells["OriginalPrc"].Value);
                // Multiplies by the signed quantity, unlike PresentPrcChange and the batch
                // calculation, which use its absolute value.
                dgvr.Cells["DiffPrcAmt"].Value = CommonHandle.ValidPrc(dgvr.Cells["DiffPrc"].Value) * Convert.ToInt32(dgvr.Cells["Quantity"].Value);

                differ += CommonHandle.ValidPrc(dgvr.Cells["DiffPrcAmt"].Value);
                // Writes the total with decimal.ToString, without the ValidStrPrc formatting used
                // elsewhere.
                nTxtBDiffAmt.Text = differ.ToString();
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "价格更新失败！", ex, true);
            }
        }

        /// <summary>
        /// 根据Mysql获取单价
        /// </summary>
        /// <param name="PriceType"></param>
        /// <returns></returns>
        private decimal GetPrc(JXC_Good_BaseInfo EntityTemp, string PriceType)
        {
            // A missing entity or empty code gives 0, and an unknown type name gives the sale
            // price.
            if (EntityTemp == null || string.IsNullOrEmpty(EntityTemp.GoodCode))
            {
                return 0;
            }

            switch (PriceType)
            {
                case "SalePrice":
                    return EntityTemp.SalePrice;
                case "RetailPrice":
                    return EntityTemp.RetailPrice;
                case "MinSalePrice":
                    return EntityTemp.MinSalePrice;
                case "MemberPrice":
                    return EntityTemp.MemberPrice;
                case "OPrice":
                    return EntityTemp.OPrice;
                case "DaySpcPrice":  //特价日
                    return EntityTemp.DaySpcPrice;
                case "TimePrice":    //特价时段
                    return EntityTemp.TimePrice;
                case "SpecialOfferValue"://特价日周
                    return EntityTemp.SpecialOfferValue;
                default:
                    return EntityTemp.SalePrice;
            }
        }

        /// <summary>
        /// 现价改变检测
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="RowIndex"></param>
        private void PresentPrcChange(object strCode, int RowIndex)
        {
            // Rows without a code are ignored.
            if (strCode != null)
            {
                DataGridViewRow dgvr = dgvExMainDetails.Rows[RowIndex];
                // The row's previous amount is removed from the total before the new one is added,
                // e.g. total 20.00 and old amount 3.00 start from 17.00.
                decimal differ = CommonHandle.ValidPrc(nTxtBDiffAmt.Text);
                differ -= CommonHandle.ValidPrc(dgvr.Cells["DiffPrcAmt"].Value);

                // Normalises the typed price through ValidPrc and ValidStrPrc.
                dgvr.Cells["PresentPrc"].Value = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(dgvr.Cells["PresentPrc"].Value));
                // DiffPrc = new − original; unlike the batch calculation, a negative result is
                // kept even with the zero option checked.
                dgvr.Cells["DiffPrc"].Value = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(dgvr.Cells["PresentPrc"].Value) - CommonHandle.ValidPrc(dgvr.Cells["OriginalPrc"].Value));

                // Uses |quantity|: original 10, new 11.50, quantity -3 give DiffPrc 1.50 and
                // DiffPrcAmt 4.50.
                int iRealQC = Math.Abs(Convert.ToInt32(dgvr.Cells["Quantity"].Value));
                dgvr.Cells["DiffPrcAmt"].Value = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(dgvr.Cells["DiffPrc"].Value) * iRealQC);

                differ += CommonHandle.ValidPrc(dgvr.Cells["DiffPrcAmt"].Value.ToString());
                nTxtBDiffAmt.Text = CommonHandle.ValidStrPrc(differ);
            }
        }

        /// <summary>
        /// Enables the batch type combo only while the box is checked;
        /// cmbBUseType_SelectedIndexChanged unchecks the box after a conversion, which disables the
        /// combo again.
        /// </summary>
        private void chkBChangePrcType_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBChangePrcType.Checked)
            {
                cmbBUseType.Enabled = true; ;
            }
            else
            {
                cmbBUseType.Enabled = false;
            }
        }

        /// <summary>
        /// 切换价格类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxItem dataItem = cmbBUseType.SelectedItem as ComboBoxItem;
                // Position 0 is the neutral entry; only a real choice converts the rows.
                if (this.cmbBUseType.SelectedIndex > 0)
                {
                    // Rebuilds the total over all rows; converted rows add nothing because their
                    // amounts are reset to 0.
                    nTxtBDiffAmt.Text = "0";
                    string total = "0";
                    for (int i = 0; i < dgvExMainDetails.Rows.Count; i++)
                    {
                        DataGridViewRow drow = dgvExMainDetails.Rows[i];
                        object goodCode = drow.Cells["GoodCode"].Value;
                        object ObjPriceType = drow.Cells["PriceType"].Value;

                        // Clears the colour left from a previous conversion before the row is
                        // judged again.
                        drow.DefaultCellStyle.BackColor = Color.White;

                        if (goodCode != null)
                        {
                            JXC_Good_BaseInfo gInfo = ServiceAdj.GetModelGood(goodCode.ToString());
                            if (gInfo != null)
                            {
                                if (cmbBUseType.SelectedValue.ToString() == "RetailPrice")
                                {
                                    // A good that cannot be split keeps its type and old amount;
                                    // the old amount stays in the total and the row is marked pink
                                    // with a tooltip.
                                    if (!gInfo.IsCanRetail)
                                    {
                                        drow.DefaultCellStyle.BackColor = Color.Pink;
                                        drow.Cells[0].ToolTipText = "该商品不能拆零";
                                        total = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(total) + CommonHandle.ValidPrc(drow.Cells["DiffPrcAmt"].Value));
                                        drow.Cells["PriceType"].Value = ObjPriceType;
                                        continue;
                                    }
                                    else
                                    {
                                        // Retail type switches unit and quantity to the retail
                                        // figures, other types to the normal ones.
                                        drow.Cells["Unit"].Value = gInfo.RetailUnit;
                                        drow.Cells["Quantity"].Value = gInfo.RetailStkQty;
                                    }
                                }
                                else
                                {
                                    drow.Cells["Unit"].Value = gInfo.Unit;
                                    drow.Cells["Quantity"].Value = gInfo.StkQty;
                                }

                                drow.Cells[0].ToolTipText = string.Empty;
                                // Converted rows start over: original and new price both become
                                // the chosen type's price, with zero difference.
                                drow.Cells["DiffPrc"].Value = "0";
                                drow.Cells["DiffPrcAmt"].Value = "0";
                                drow.Cells["PriceType"].Value = ((object)dataItem.Value).ToString();
                                drow.Cells["OriginalPrc"].Value = CommonHandle.ValidStrPrc(GetPrc(gInfo, ((object)dataItem.Value).ToString()));
                                drow.Cells["PresentPrc"].Value = CommonHandle.ValidStrPrc(drow.Cells["OriginalPrc"].Value);
                            }
                            else
                            {
                                // A code no longer found in the goods table keeps its type and
                                // amount, is marked yellow and triggers a warning for each such
                                // row.
                                CommonUtil.ShowWarning(string.Format("商品{0}无效，无法完成价格类型的切换,建议删除该记录！", goodCode.ToString()));
                                drow.DefaultCellStyle.BackColor = Color.Yellow;
                                drow.Cells[0].ToolTipText = string.Format("商品{0}无效，商品类型无法切换！", goodCode);
                                total = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(total) + CommonHandle.ValidPrc(drow.Cells["DiffPrcAmt"].Value));
                                drow.Cells["PriceType"].Value = ObjPriceType;
                            }
                        }
                    }
                    // Resetting to position 0 raises this handler again, which skips the
                    // conversion and only unchecks the box; the total is written after that nested
                    // call returns.
                    this.cmbBUseType.SelectedIndex = 0;
                    nTxtBDiffAmt.Text = total;
                }

                // Unchecking raises chkBChangePrcType_CheckedChanged, which disables the combo
                // until the box is checked again.
                chkBChangePrcType.Checked = false;
            }
            catch (Exception ex)
            {
                //输出日志
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "价格类型更新失败", ex, true);
            }
        }
        #endregion
    }
}
