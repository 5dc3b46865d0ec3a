/*
 * Edits one temporary goods record held in EntityGoodTemp and, when the goods type is 药品, finds
 * candidate standard records by approval number through a web service called on a
 * BackgroundWorker, then lets the operator pick one row in dgvExMatchList and save it as a new
 * goods record. Load calls BindForm, which clears the grid, binds the drop-downs, copies the
 * entity into the controls and, for good type 0, starts the lookup; worker_RunWorkerCompleted then
 * fills the grid through BindDgvList and pre-checks one row. btnMatch_Click validates the checked
 * row with DataValid and DuplicationData, merges control and row values into the entity through
 * BindFrmToModel and DataMatch, adds it under a code from GetMaxGoodCode, marks the temporary row
 * as handled, and moves on through frmInitialList or closes. The isFirstBind flag keeps grid and
 * combo handlers quiet while code fills controls, and lastIndex records the single checked row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.SysManage;
using Evsatra.Base.DBUtility;
using System.Xml;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    public partial class frmDrgInitialEdit : Form
    {
        #region 构造函数
        /// <summary>
        /// Creates the form; InitializeComponent sets MaximizeBox again afterwards (to false), so
        /// the designer value is the one the form keeps.
        /// </summary>
        public frmDrgInitialEdit()
        {
            MaximizeBox = true;
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 当前编辑样品临时记录
        /// </summary>
        public JXC_Good_BaseInfoTempEx EntityGoodTemp
        {
            // The same instance is read by BindBaseInfo, written in place by BindFrmToModel and
            // DataMatch, and then passed to BllGoodInfo.Add.
            get { return _entitygoodtemp; }
            set { _entitygoodtemp = value; }
        }

        /// <summary>
        /// 新单记录是否可继续匹配标识
        /// </summary>
        public bool IsCanContinue
        {
            // When false, MatchNextRecord only shows lblBLastFlag, SetOperBtnEnable disables the
            // skip button, and a successful match closes the form instead of loading another
            // record.
            get { return _iscancontinue; }
            set { _iscancontinue = value; }
        }

        public int ValidRowIndex
        {
            get { return this._validrowindex; }
            set { this._validrowindex = value; }
        }
        #endregion

        #region 字段
        /// <summary>
        /// Starts as an empty entity so members read during binding exist until the list form
        /// supplies the real record.
        /// </summary>
        JXC_Good_BaseInfoTempEx _entitygoodtemp = new JXC_Good_BaseInfoTempEx();
        private bool _iscancontinue = true;
        private int _validrowindex = -1;
        /// <summary>
        /// Row index that RefreshDupArray leaves out when it rebuilds duplicateList; -1 means it
        /// leaves out the grid's current cell row instead. DataValid sets it just around its
        /// DuplicationData call and resets it to -1.
        /// </summary>
        private int dupCheckRowIndex = -1;

        /// <summary>
        /// Candidate records from the last lookup; BindListInfo replaces it on the worker thread
        /// and BindDgvList reads it after the worker completes.
        /// </summary>
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();

        /// <summary>
        /// Business service used here for the match test, duplicate sets, new goods codes and the
        /// final Add.
        /// </summary>
        JXC_Good_BaseInfoService BllGoodInfo = new JXC_Good_BaseInfoService();

        /// <summary>
        /// 上次选择的记录行索引
        /// </summary>
        int lastIndex = -1;

        /// <summary>
        /// 进行匹配的窗体
        /// </summary>
        public frmDrgInitialList frmInitialList { get; set; }

        /// <summary>
        /// Cached unit lists for the grid's Unit and MinUnit combo columns; BindUnit(int) reloads
        /// both when either is empty.
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();

        /// <summary>
        /// 初次填充列表
        /// </summary>
        bool isFirstBind = true;

        /// <summary>
        /// 用于代理获取的重复匹配材料记录
        /// </summary>
        List<String> duplicateList = new List<string>();
        //返回结果
        string strResult = string.Empty;

        //商品类型
        int GoodType = 0;
        /// <summary>
        /// Duplicate lookup sets: StdGoods holds standard codes, RegValid holds concatenated keys;
        /// both are refreshed after each lookup that returns rows, and RegValid is also checked by
        /// DuplicationData.
        /// </summary>
        ArrayList StdGoods = new ArrayList();
        ArrayList RegValid = new ArrayList();
        #endregion

        #region 窗体代码
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void frmDrgInitialEdit_Load(object sender, EventArgs e)
        {
            // The form opens maximized, so its maximum size is held to the primary screen's
            // working area.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // BindForm runs while isFirstBind is still true from its initializer, so the
            // type-combo change raised inside BindBaseInfo does not start a second lookup;
            // clearing it afterwards lets user edits reach the grid handlers.
            BindForm();
            isFirstBind = false;
        }

        /// <summary>
        /// WebServce基础设置加载
        /// </summary>
        private void wsBind()
        {
            GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
        }
        #endregion

        #region 函数区
        /// <summary>
        /// 绑定窗体
        /// </summary>
        private void BindForm()
        {
            try
            {
                // Clears rows left from the previous record and makes every column read-only
                // before anything new is bound.
                InitialFrm();//初始化窗体

                // Sets retail unit and rate enabling from the checkbox's current state; if
                // BindBaseInfo later changes chkBRetailSale.Checked, its CheckedChanged handler
                // runs RetailSet, which calls RetailEdit again.
                RetailEdit();// 拆零编辑设置
                // Must run before BindBaseInfo, which assigns Text, SelectedValue and
                // SelectedValueEX values that can only select items already in these lists; it
                // also appends the record's dosage form when the list lacks it.
                BindCmbList();//绑定下拉列表

                BindBaseInfo();//绑定基本信息

                // InitialFrm locked every column, so only the check column is reopened here for
                // the operator to tick a row.
                dgvExMatchList.Columns["SelfSelect"].ReadOnly = false;
                if (EntityGoodTemp.GoodType==0)
                {
                    // Good type 0 starts a lookup with the record's barcode and the approval
                    // number as returned by BllGoodInfo.IsNumber.
                    this.txtBNBarCode.Text = txtBBarCode.Text; 
                    this.txtBNApvNo.Text = BllGoodInfo.IsNumber(txtBApvNo.Text);
                    // Only starts the BackgroundWorker and returns; the grid is filled later in
                    // worker_RunWorkerCompleted.
                    btnBAgainGet_Click(null,null);
                }
                else {
                    // Other types do no lookup, so the waiting picture is hidden.
                    this.pcB.Visible = false;
                }
                // Runs after BindBaseInfo because it reads the GoodType field set there.
                FrmControle();//窗体控制
                StyleSet.SetRdOnlyColor(this);

            }
            catch (Exception ex)
            {
                // An exception from any step is logged through ErrorHandler, and the form keeps
                // whatever was bound before it.
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "初始化商品信息失败！", ex, true);
            }
        }
        /// <summary>
        /// 初始化编辑窗体
        /// </summary>
        private void BindBaseInfo()
        {
            txtBGoodCode.Text = EntityGoodTemp.GoodCode;//商品编码
            // Prefers the stored goods name and falls back to the product name when it is null or
            // empty.
            if (!string.IsNullOrEmpty(this.EntityGoodTemp.GoodName))
            {
                txtBGoodName.Text = this.EntityGoodTemp.GoodName; //首营商品名称
            }
            else
            {
                txtBGoodName.Text = this.EntityGoodTemp.ProductName; //商品名称
            }
            txtBBarCode.Text = EntityGoodTemp.GoodBarCode;//条码

            cmbBGoodType.Text = Global.GetGoodTypeName(EntityGoodTemp.GoodType);//商品类型
            // Kept in a field because FrmControle decides which fields are editable from it.
            GoodType = EntityGoodTemp.GoodType;
            cmbBDrugType.SelectedValue = EntityGoodTemp.DrugType;//药品类型
            // An empty stored shortcut code is generated from the goods name shown just above, so
            // the name must be set first.
            if (string.IsNullOrEmpty(EntityGoodTemp.DoCode))
            {
                txtBDoCode.Text = ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true);//快捷码
            }
            else
            {
                txtBDoCode.Text = EntityGoodTemp.DoCode;
            }

            cmbBDoesType.SelectedValueEX_Str = EntityGoodTemp.DoesType;//剂型
            txtBStyle.Text = EntityGoodTemp.Style;//包装规格
            // The Tag keeps the original style; UpdateStyle only rewrites txtBStyle when this Tag
            // is empty, so a record that already has a style keeps it.
            txtBStyle.Tag = EntityGoodTemp.Style;
            txtBDrgName.Text = EntityGoodTemp.ProductName;//药品通用名
            txtBFactory.Text = EntityGoodTemp.Factory;//生产厂家
            cmbBMainUnit.Text = EntityGoodTemp.Unit;//主单位
            // The main unit is also shown as the caption next to the fixed "1" label in the
            // retail-ratio row.
            lblBMainUnit.Text = EntityGoodTemp.Unit;//辅助单位
            txtBPackQty.Text = EntityGoodTemp.ConvertRate.ToString();//包装数量
            txtBCurrQty.Text = EntityGoodTemp.StkQty.ToString();//当前数量
            txtBRetailQty.Text = EntityGoodTemp.RetailStkQty.ToString();//库存零售量
            txtBApvNo.Text = EntityGoodTemp.ApvNo;//批准文号
            nUDPeriod.Value = EntityGoodTemp.UseMonth;//有效期（月）

            chkBImport.Checked = EntityGoodTemp.IsImport;//进口标志
            cmbBMdfAccuracy.SelectedValueEX_Int = EntityGoodTemp.MftDateAccuracy;//生产日期精确度
            cmbBPeriodAccuracy.SelectedValueEX_Int = EntityGoodTemp.ValidPeriodAccuracy;//有效期精确度

            // The sale price is put in as text; BindFrmToModel later reads it back through the
            // control's Value.
            ntxtBSinglePrc.Text = EntityGoodTemp.SalePrice.ToString();//零售价
            cmbBRetailUnit.Text = EntityGoodTemp.RetailUnit;//拆零单位
            lblBRetailUnit.Text = "/" + EntityGoodTemp.RetailUnit;
            // Retail unit appears as the "/unit" suffix after the retail price and after the
            // retail-rate box.
            lblBSubUnit.Text = EntityGoodTemp.RetailUnit;
            chkBRetailSale.Checked = EntityGoodTemp.IsCanRetail;//帐面数量是否可拆零
            // A stored rate below the control's Minimum is raised to that Minimum; for example
            // with Minimum m a stored rate of m − 1 shows m.
            nUDRetailRate.Value = EntityGoodTemp.RetailRate < this.nUDRetailRate.Minimum ? this.nUDRetailRate.Minimum : EntityGoodTemp.RetailRate;//拆零比
            ntxtRetailPrc.Text = EntityGoodTemp.RetailPrice.ToString();//拆零售价

            // The lookup boxes at the bottom start with the record's own approval number and
            // barcode.
            txtBNApvNo.Text = txtBApvNo.Text;//匹配批准文号
            txtBNBarCode.Text = txtBBarCode.Text;//自定义条码

            cmbBCuringWay.SelectedValueEX_Int = EntityGoodTemp.CuringWay;//养护方式
            // true shows 代销 and false shows 购销, matching the items BindCmbList adds;
            // BindFrmToModel maps the text back.
            cmbBStmMode.Text = EntityGoodTemp.StmType ? "代销" : "购销";
            cmbBStorageCdtion.SelectedValueEX_Int = EntityGoodTemp.StorageCdtion;//储存条件
            chkBChnReadme.Checked = EntityGoodTemp.IsChinaReame;//中文说明书标识
            chkBFirstApvTable.Checked = EntityGoodTemp.IsFirstApvTable;//首营审批表
        }

        /// <summary>
        /// 绑定控件到实体
        /// </summary>
        /// <param name="EntityGood">商品实体</param>
        /// <returns>返回商品实体</returns>
        private JXC_Good_BaseInfoTempEx BindFrmToModel(JXC_Good_BaseInfoTempEx EntityGood)
        {
            // Copies the editable controls onto the passed entity and returns that same instance;
            // ProductName, Factory, ApvNo, Unit, ConvertRate and DoesType are not copied here and
            // come from the grid row in DataMatch for drug matches.
            EntityGood.GoodBarCode = txtBBarCode.Text;//条码
            EntityGood.GoodType = Global.GetGoodTypeValue(cmbBGoodType.Text);//商品类型

            // Index 0 counts as no choice and stores -1; any later index stores that item's Value
            // as an int.
            EntityGood.DrugType = cmbBDrugType.SelectedIndex > 0 ? Convert.ToInt32(cmbBDrugType.SelectedValue) : -1;//药品类型
            EntityGood.GoodName = txtBGoodName.Text;//商品名称
            EntityGood.DoCode = txtBDoCode.Text;//快捷码
            EntityGood.Style = txtBStyle.Text;//包装规格
            EntityGood.UseMonth = Convert.ToInt32(nUDPeriod.Value);//有效期（月）
            EntityGood.IsImport = chkBImport.Checked;//进口标志

            EntityGood.MftDateAccuracy = cmbBMdfAccuracy.SelectedValueEX_Int;//生产日期精确度
            EntityGood.ValidPeriodAccuracy = cmbBPeriodAccuracy.SelectedValueEX_Int;//有效期精确度

            EntityGood.SalePrice = ntxtBSinglePrc.Value;//零售价
            EntityGood.RetailUnit = cmbBRetailUnit.Text;//拆零单位
            EntityGood.IsCanRetail = chkBRetailSale.Checked;//是否可拆零
            // The retail rate is taken from the numeric box as an int; btnMatch_Click later clears
            // retail fields when this is below 2.
            EntityGood.RetailRate = Convert.ToInt32(nUDRetailRate.Value); //拆零比
            EntityGood.RetailPrice =ntxtRetailPrc.Value;//拆零价

            EntityGood.CuringWay = cmbBCuringWay.SelectedValueEX_Int; //养护方式
            // Only 购销 maps to false; any other text maps to true, and both save paths reject
            // SelectedIndex below 1 first.
            EntityGood.StmType = cmbBStmMode.Text == "购销" ? false : true;//结算方式
            EntityGood.StorageCdtion = cmbBStorageCdtion.SelectedValueEX_Int;//储存条件
            EntityGood.IsChinaReame = chkBChnReadme.Checked;//中文说明书标识
            EntityGood.IsFirstApvTable = chkBFirstApvTable.Checked; //首营审批审批表             
            return EntityGood;
        }


        /// <summary>
        /// 生成列表数据
        /// </summary>
        /// <param name="ApvNo">批准文号</param>
        /// <param name="BarCode">商品条码</param>
        private void BindListInfo(string ApvNo, string BarCode)
        {
            try
            {
                // With no approval number it only warns and focuses the box, so ListGood keeps its
                // previous contents.
                if (string.IsNullOrEmpty(ApvNo))
                {
                    CommonUtil.ShowWarning("批准文号不能为空，请重新获取！");
                    txtBNApvNo.Focus();
                }
                else
                {
                    // The uppercased approval number is the first argument; the other slots are
                    // empty strings and the fixed values shown.
                    object[] obj = new object[] { ApvNo.ToUpper(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 1, 50, "" };
                    XmlDocument xmlGood = WebServiceSet.loadGoodInfo(obj);
                    List<JXC_B_MonCodeMap> MonCodeMapSource = new List<JXC_B_MonCodeMap>();
                    // ListGood is replaced with the records WebServiceSet.GetBzGoods parses out of
                    // the returned XML, and only when the calls succeed.
                    ListGood = WebServiceSet.GetBzGoods(xmlGood, ref MonCodeMapSource);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged; ListGood is not changed in that case.
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "下载数据失败", ex, true);
            }
        }

        /// <summary>
        /// 对XML格式的返回结果进行解析处理
        /// </summary>
        /// <param name="strResult">返回的结果字符串，分割行，列标识：;;;；、、、</param>
        private void ResultHandle(string strResult)
        {
            try
            {
                #region 分析结果
                // Parses a delimited string: rows are split on "；；；" and fields on "、、、", and
                // ListGood is rebuilt from scratch.
                ListGood = new List<JXC_Good_BaseInfoTemp>();
                string[] aryRow = System.Text.RegularExpressions.Regex.Split(strResult, "；；；");
                {
                    // Both duplicate sets are fetched once before the loop and reused for every
                    // row.
                    StdGoods = BllGoodInfo.GetDupStdValidInfo();
                    RegValid = BllGoodInfo.GetDupRegValidInfo(String.Empty);
                }
                for (int i = 0; i < aryRow.Length; i++)
                {
                    JXC_Good_BaseInfoTemp entity = new JXC_Good_BaseInfoTemp();
                    string[] aryInfo = System.Text.RegularExpressions.Regex.Split(aryRow[i], "、、、");
                    // Rows with fewer than 13 fields are skipped; fields are read in fixed order:
                    // ID, barcode, product name, factory, approval number, dosage form, style,
                    // unit, pack quantity, minimum unit, GB code, standard code, data source.
                    if (aryInfo.Length >= 13)
                    {
                        int addIndex = 0;
                        StringBuilder sb = new StringBuilder();
                        entity.ID = aryInfo[addIndex++];
                        entity.GoodBarCode = aryInfo[addIndex++];//商品条码
                        entity.ProductName = aryInfo[addIndex++];//商品名称
                        entity.Factory = aryInfo[addIndex++];//厂家
                        entity.ApvNo = aryInfo[addIndex++];//批准文号
                        string DoesType = aryInfo[addIndex++];
                        // The raw dosage form goes to BllGoodInfo.ValidAddDLib before an empty
                        // value falls back to the form's current selection.
                        BllGoodInfo.ValidAddDLib(DoesType);
                        entity.DoesType = string.IsNullOrEmpty(DoesType) ? cmbBDoesType.SelectedValueEX_Str : DoesType;//剂型
                        string Style = aryInfo[addIndex++];
                        // An empty style falls back to the text in txtBStyle.
                        entity.Style = string.IsNullOrEmpty(Style) ? txtBStyle.Text : Style;
                        // The unit field is passed to ValidAddCalc with true and the minimum-unit
                        // field with false, each before addIndex moves past it.
                        BllGoodInfo.ValidAddCalc(aryInfo[addIndex], true);
                        entity.Unit = aryInfo[addIndex++];//主单位
                        // Empty text or "null" in any case gives 0; other text goes through
                        // Convert.ToInt32, and a non-number there throws into the outer catch,
                        // ending the whole parse.
                        entity.ConvertRate = string.IsNullOrEmpty(aryInfo[addIndex]) || aryInfo[addIndex].ToLower() == "null" ? 0 : Convert.ToInt32(aryInfo[addIndex]);
                        addIndex++;
                        BllGoodInfo.ValidAddCalc(aryInfo[addIndex], false);
                        entity.MinUnit = aryInfo[addIndex++];//最小单位
                        entity.GbCode = aryInfo[addIndex++];//本位码;
                        entity.GoodStdCode = aryInfo[addIndex++];//标准码;
                        entity.DataFrom = aryInfo[addIndex++];
                        entity.AddType = 2;
                        // Key for the RegValid check is built from BaseStyle, whereas the key
                        // added to duplicateList below uses Style.
                        string strComd = entity.ApvNo + entity.BaseStyle + entity.Unit + entity.ConvertRate + entity.ProductName + entity.Factory;
                        // Source "1" is checked by standard code in StdGoods, source "0" by the
                        // concatenated key in RegValid; other sources leave IsDup as the entity
                        // sets it.
                        if (entity.DataFrom.Trim().Equals("1"))
                        {
                            entity.IsDup = StdGoods.Contains(entity.GoodStdCode);
                        }
                        else if (entity.DataFrom.Trim().Equals("0"))
                        {
                            entity.IsDup = RegValid.Contains(strComd);
                        }
                        // AddType was set to 2 just above, so the first test holds and each parsed
                        // row is added.
                        if (entity.AddType != 1
                         || (entity.ConvertRate > 0
                         && !string.IsNullOrEmpty(entity.Unit)))
                        {
                            sb.Append(entity.ApvNo);
                            sb.Append(entity.Style);
                            sb.Append(entity.Unit);
                            sb.Append(entity.ConvertRate);
                            sb.Append(entity.ProductName);
                            sb.Append(entity.Factory);
                            ListGood.Add(entity);
                            // Only source "1" keys go into duplicateList.
                            if (entity.DataFrom == "1")//防止首营数据重复
                            {
                                duplicateList.Add(sb.ToString()); 
                            }
                        }
                    }
                }
                // isFirstBind is raised around BindDgvList so the cell and selection handlers skip
                // their work while rows are added.
                isFirstBind = true;
                BindDgvList();
                isFirstBind = false;
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "商品信息分析出错！", ex, true);
            }
        }

        /// <summary>
        /// 根据匹配结果集绑定列表
        /// </summary>
        private void BindDgvList()
        {
            // Appends one grid row per ListGood item without clearing first; callers clear the
            // grid. Exactly one row ends up checked and red: the first whose barcode equals the
            // record's, otherwise the first BllGoodInfo.isCanMatch accepts, otherwise row 0.
            bool bFirstRow = false; //第一匹配行标志

            for (int k = 0; k < ListGood.Count; k++)
            {
                int rowIndex = dgvExMatchList.Rows.Add();
                DataGridViewRow dgvr = dgvExMatchList.Rows[rowIndex];

                // Sets the data sources of the Unit and MinUnit columns, which the combo values
                // set in ColumnEdit need.
                BindUnit(rowIndex);
                dgvr.Cells["ID"].Value = this.ListGood[k].ID;
                dgvr.Cells["BarCode"].Value = ListGood[k].GoodBarCode;
                dgvr.Cells["ProductName"].Value = ListGood[k].ProductName;
                dgvr.Cells["Factory"].Value = ListGood[k].Factory;
                dgvr.Cells["ApvNo"].Value = ListGood[k].ApvNo;
                dgvr.Cells["DoesType"].Value = string.IsNullOrEmpty(ListGood[k].DoesType) ? string.Empty : ListGood[k].DoesType;
                dgvr.Cells["Style"].Value = ListGood[k].BaseStyle;
                // Pack quantities below 1 are shown as 0, for example -3 shows 0 and 12 shows 12.
                dgvr.Cells["PackQty"].Value = ListGood[k].ConvertRate < 1 ? 0 : ListGood[k].ConvertRate;
                dgvr.Cells["GbCode"].Value = ListGood[k].GbCode;
                dgvr.Cells["DataFrom"].Value = ListGood[k].DataFrom;
                // Decides editability from the data source and sets the unit combos, showing "请选择"
                // for an empty unit.
                ColumnEdit(ListGood[k].DataFrom, rowIndex, ListGood[k].Unit, this.ListGood[k].MinUnit);//列编辑设置
                dgvr.Cells["GoodStdCode"].Value = ListGood[k].GoodStdCode;
                // Once bFirstRow is set, later rows are neither checked nor coloured, even if
                // their barcode also matches.
                if (ListGood[k].GoodBarCode == txtBBarCode.Text && !bFirstRow)//条码相同的优先
                {
                    bFirstRow = true;
                    dgvExMatchList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    dgvExMatchList.Rows[rowIndex].Cells["SelfSelect"].Value = 1;
                    dgvr.Cells["BarCode"].Selected = true;
                    dgvExMatchList.Rows[rowIndex].Selected = true;
                    lastIndex = rowIndex;
                }
                if (!bFirstRow)
                {
                    // Only reached while no row has been chosen; a barcode match in this same row
                    // sets bFirstRow first and skips this test.
                    if (BllGoodInfo.isCanMatch(EntityGoodTemp, ListGood[k]))//判断是否可匹配
                    {
                        bFirstRow = true;
                        dgvExMatchList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        dgvExMatchList.Rows[rowIndex].Cells["SelfSelect"].Value = 1;
                        dgvr.Cells["BarCode"].Selected = true;
                        dgvExMatchList.Rows[rowIndex].Selected = true;
                        lastIndex = rowIndex;
                    }
                }
            }
            // Fallback when rows exist but none was chosen: row 0 is checked and its barcode cell
            // selected.
            if (dgvExMatchList.Rows.Count > 0 && !bFirstRow)
            {
                DataGridViewRow dgvr = dgvExMatchList.Rows[0];
                dgvExMatchList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                dgvExMatchList.Rows[0].Cells["SelfSelect"].Value = 1;
                dgvr.Cells["BarCode"].Selected = true;
                lastIndex = 0;
            }
        }

        public void BindCmbList()
        {
            try
            {
                ComboBoxItemService BllComboBox = new ComboBoxItemService();
                List<ComboBoxItem> ListCmb = new List<ComboBoxItem>();

                string[][] condition = new string[1][];
                condition[0] = new string[2] { "DataType", "" };

                // Each combo gets its DataSource first and then its member names, all from
                // ComboBoxItemService.
                cmbBPeriodAccuracy.DataSource = BllComboBox.GetPeriodAccuracy(0);
                cmbBPeriodAccuracy.ValueMember = "Value";
                cmbBPeriodAccuracy.DisplayMember = "Text";

                cmbBMdfAccuracy.DataSource = BllComboBox.GetMdfAccuracy(0);
                cmbBMdfAccuracy.ValueMember = "Value";
                cmbBMdfAccuracy.DisplayMember = "Text";

                cmbBDrugType.DataSource = BllComboBox.GetGoodsTypeList(0);
                cmbBDrugType.DisplayMember = "Text";
                cmbBDrugType.ValueMember = "Value";

                cmbBMainUnit.DataSource = BllComboBox.GetUnitList(0);
                cmbBMainUnit.DisplayMember = "Text";
                cmbBMainUnit.ValueMember = "Value";
                // The main and retail unit combos each get the result of their own GetUnitList
                // call.
                cmbBRetailUnit.DataSource = BllComboBox.GetUnitList(0);
                cmbBRetailUnit.DisplayMember = "Text";
                cmbBRetailUnit.ValueMember = "Value";

                this.cmbBCuringWay.DataSource = BllComboBox.GetCuringWay();
                this.cmbBCuringWay.DisplayMember = "Text";
                this.cmbBCuringWay.ValueMember = "Value";

                cmbBStorageCdtion.DataSource = BllComboBox.GetStorageCondition(0);
                cmbBStorageCdtion.DisplayMember = "Text";
                cmbBStorageCdtion.ValueMember = "Value";
                //结算方式                
                ListCmb = new List<ComboBoxItem>();
                // Index 0 is "请选择" with value -1; DataValid and btnMatch_Click treat SelectedIndex
                // below 1 as no choice.
                ListCmb.Add(new ComboBoxItem() { Value = -1, Text = "请选择" });
                ListCmb.Add(new ComboBoxItem() { Value = 0, Text = "购销" });
                ListCmb.Add(new ComboBoxItem() { Value = 1, Text = "代销" });
                cmbBStmMode.DataSource = ListCmb;
                cmbBStmMode.DisplayMember = "Text";
                cmbBStmMode.ValueMember = "Value";

                // The condition now asks GetKeyList for dosage-form items.
                condition[0] = new string[2] { "DataType", "DoesType" }; ;
                try
                {
                    List<ComboBoxItem> ListKey = BllComboBox.GetKeyList(0, condition);
                    bool found = false;
                    // Looks for the record's dosage form by item text.
                    if(EntityGoodTemp!=null && !String.IsNullOrEmpty(EntityGoodTemp.DoesType)){
                        for (int i = 0; i < ListKey.Count; i++)
                        { 
                            ComboBoxItem element = ListKey[i];
                            if(element.Text.ToString()==EntityGoodTemp.DoesType)
                            {
                                found = true;
                                break;
                            }
                        }
                    }
                    // When the record's dosage form is not in the list, or is empty, it is
                    // appended as its own item so SelectedValueEX_Str in BindBaseInfo can select
                    // it; an empty form therefore adds an empty item.
                    if (!found)
                    {
                        ListKey.Add(new ComboBoxItem() { Value = EntityGoodTemp.DoesType, Text = EntityGoodTemp.DoesType });
                    }

                    cmbBDoesType.DataSource = ListKey;
                    cmbBDoesType.DisplayMember = "Text";
                    cmbBDoesType.ValueMember = "Value";
                }
                catch (Exception ex)
                {
                    // This failure only leaves the dosage-form combo unbound; the combos above are
                    // already bound.
                    ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "剂型信息获取失败", ex, false);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "下拉列表列绑定失败", ex, false);
            }
        }

        /// <summary>
        /// 绑定列表中单位
        /// </summary>
        private void BindUnit()
        {
            try
            {
                //单位信息获取
                ComboBoxItemService BllComboBox = new ComboBoxItemService();
                // listUnit is filled from GetUnitList(0, 1, null) and listRetailUnit from
                // GetUnitList(0, 0, null); the condition array is not passed to either call.
                string[][] condition = new string[1][];
                condition[0] = new string[2] { "IsPackUnit", "1" };
                listUnit = BllComboBox.GetUnitList(0, 1, null);
                condition[0][1] = "0";
                listRetailUnit = BllComboBox.GetUnitList(0, 0, null);
            }
            catch (Exception er)
            {
                //单位信息获取失败
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "单位获取失败！", er, false);
            }
        }

        /// <summary>
        /// 绑定列表中包装单位和最小单位
        /// </summary>
        /// <param name="RowIndex">行索引</param>
        private void BindUnit(int RowIndex)
        {
            try
            {
                // Loads the cached lists only when one of them is empty, so most rows reuse the
                // lists from the first call.
                if (listUnit.Count < 1 || listRetailUnit.Count < 1)
                {
                    BindUnit();
                }
                // A column gets its data source only when its list has more than one item;
                // otherwise it keeps its previous source, and ColumnEdit then skips setting unit
                // values.
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn cbColumn = (DataGridViewComboBoxColumn)dgvExMatchList.Columns["Unit"];
                    cbColumn.DataSource = listUnit;//数据源
                    // Value and display are both the unit text, so cell values are unit names that
                    // DataValid, DataMatch and the duplicate keys read as strings.
                    cbColumn.ValueMember = "Text";
                    cbColumn.DisplayMember = "Text";
                }

                if (listRetailUnit.Count > 1)
                {

                    DataGridViewComboBoxColumn dgvSaleClass = (DataGridViewComboBoxColumn)dgvExMatchList.Columns["MinUnit"];
                    dgvSaleClass.DataSource = listRetailUnit;//数据源
                    dgvSaleClass.ValueMember = "Text";
                    dgvSaleClass.DisplayMember = "Text";
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "主单位和拆零单位绑定失败！", er, false);
            }
        }

        /// <summary>
        /// 匹配下一条记录
        /// </summary>
        private void MatchNextRecord()
        {
            try
            {
                // With no further record it only shows the end-of-page label and keeps the current
                // record on screen.
                if (!IsCanContinue)
                {
                    lblBLastFlag.Visible = true;
                    return;
                }
                // The list form is asked to move on first; BindForm then rebinds everything from
                // EntityGoodTemp as it stands afterwards.
                frmInitialList.BindNxtValues(false);
                // Raised so the type-combo change during rebinding does not start a lookup;
                // BindForm starts one itself for type 0.
                isFirstBind = true;
                BindForm();
                isFirstBind = false;
            }
            catch (Exception er)
            {
                //下条记录加载失败！
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "记录加载失败！", er, true);
            }
        }

        /// <summary>
        /// 实现匹配功能
        /// </summary>
        /// <param name="dgvRow">被匹配的行</param>
        private void DataMatch(DataGridViewRow dgvRow)
        {
            // Form values are copied first, then the chosen grid row overrides the product-level
            // fields below.
            EntityGoodTemp = this.BindFrmToModel(EntityGoodTemp);
            string BarCode = "";
            if (dgvRow.Cells["BarCode"].Value != null)
            {
                BarCode = dgvRow.Cells["BarCode"].Value.ToString();
            }
            // An empty barcode cell falls back to the custom barcode box.
            EntityGoodTemp.GoodBarCode = string.IsNullOrEmpty(BarCode) ? txtBNBarCode.Text : BarCode;//条形码
            EntityGoodTemp.ProductName = dgvRow.Cells["ProductName"].Value.ToString();//商品名称
            EntityGoodTemp.Factory = dgvRow.Cells["Factory"].Value.ToString();//生产厂家
            // The factory shortcut code is derived from the matched factory name with the same
            // pinyin helper used for the goods shortcut.
            EntityGoodTemp.FactoryDoCode = ConvertToPy.GetSpellStringLower(EntityGoodTemp.Factory, true);//快捷码
            string ApvNo = dgvRow.Cells["ApvNo"].Value.ToString();
            EntityGoodTemp.ApvNo = string.IsNullOrEmpty(ApvNo) ? txtBNApvNo.Text : ApvNo;//批准文号
            EntityGoodTemp.DoesType = dgvRow.Cells["DoesType"].Value.ToString();//剂型
            // The grid's style goes to BaseStyle; Style keeps the text from txtBStyle copied by
            // BindFrmToModel.
            EntityGoodTemp.BaseStyle = dgvRow.Cells["Style"].Value.ToString();//包装规格
            EntityGoodTemp.Unit = dgvRow.Cells["Unit"].Value.ToString();//主单位
            object PackQty = dgvRow.Cells["PackQty"].Value;
            // A null or empty pack quantity becomes 0; otherwise the cell value is converted to
            // int.
            EntityGoodTemp.ConvertRate = PackQty == null || string.IsNullOrEmpty(PackQty.ToString()) ? 0 : Convert.ToInt32(PackQty);//包装数量
            string MinUnit = "";
            if (dgvRow.Cells["MinUnit"].Value != null)
            {
                MinUnit = dgvRow.Cells["MinUnit"].Value.ToString();
            }
            // The placeholder "请选择" is stored as an empty minimum unit.
            EntityGoodTemp.MinUnit = MinUnit == "请选择" ? string.Empty : MinUnit;//拆零单位
            if (dgvRow.Cells["GoodStdCode"].Value != null)
            {
                EntityGoodTemp.GoodStdCode = dgvRow.Cells["GoodStdCode"].Value.ToString();
            }
        }

        /// <summary>
        /// 初始化窗体及批号表控件
        /// </summary>
        private void InitialFrm()
        {
            // Empties the grid and hides the service error label before a new record is shown.
            ClearDgvList();
            lblTips.Visible = false;
            // The grid itself is editable but each column is locked; BindForm reopens SelfSelect
            // and ColumnEdit reopens unit cells for source "0" rows.
            dgvExMatchList.ReadOnly = false;
            for (int dgvex = 0; dgvex < dgvExMatchList.Columns.Count; dgvex++)
            {
                string dgvname = dgvExMatchList.Columns[dgvex].Name;
                dgvExMatchList.Columns[dgvex].ReadOnly = true;
            }
        }

        /// <summary>
        /// 列编辑设置
        /// </summary>
        private void ColumnEdit(string DataFrom, int RowIndex, string strUnit, string strMinUnit)
        {
            // Ignores indexes outside the current rows.
            if (RowIndex < 0 || RowIndex > dgvExMatchList.Rows.Count - 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvExMatchList.Rows[RowIndex];
            DataGridViewComboBoxCell dgvPackUnit = dgvr.Cells["Unit"] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell dgvRetailUnit = dgvr.Cells["MinUnit"] as DataGridViewComboBoxCell;

            // Source "1" rows keep unit, pack quantity and minimum unit locked on white; source
            // "0" rows make them editable with Global.CellEditColor; any other source leaves them
            // and their values untouched.
            if (DataFrom == "1")
            {
                dgvr.Cells["Unit"].ReadOnly = true;
                dgvr.Cells["PackQty"].ReadOnly = true;
                dgvr.Cells["MinUnit"].ReadOnly = true;

                dgvr.Cells["Unit"].Style.BackColor = Color.White;
                dgvr.Cells["PackQty"].Style.BackColor = Color.White;
                dgvr.Cells["MinUnit"].Style.BackColor = Color.White;
            }
            else if (DataFrom == "0")
            {
                dgvr.Cells["Unit"].ReadOnly = false;
                dgvr.Cells["PackQty"].ReadOnly = false;
                dgvr.Cells["MinUnit"].ReadOnly = false;

                dgvr.Cells["Unit"].Style.BackColor = Global.CellEditColor;
                dgvr.Cells["PackQty"].Style.BackColor = Global.CellEditColor;
                dgvr.Cells["MinUnit"].Style.BackColor = Global.CellEditColor;
            }

            if (DataFrom == "0" || DataFrom == "1")
            {
                // Binds the unit columns if this row's combo cells have no data source yet.
                if (dgvPackUnit.DataSource == null || dgvRetailUnit.DataSource == null)//列表单位绑定
                {
                    BindUnit(RowIndex);
                }
                if (dgvPackUnit.DataSource != null && dgvRetailUnit.DataSource != null)
                {
                    // Empty units show the "请选择" placeholder so the combo cell has a display
                    // value.
                    dgvPackUnit.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit;
                    dgvRetailUnit.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit;
                }
            }
        }

        /// <summary>
        /// 清除列表
        /// </summary>
        private void ClearDgvList()
        {
            // Removes rows from the end one at a time until none remain, then repaints.
            while (dgvExMatchList.Rows.Count > 0)
            {
                dgvExMatchList.Rows.RemoveAt(dgvExMatchList.Rows.Count - 1);
            }
            dgvExMatchList.Refresh();
        }



        /// <summary>
        /// 判断匹配商品记录中，必备字段是否完整
        /// </summary>
        /// <param name="dgvRow">行</param>
        /// <param name="errorMsg">错误信息</param>
        /// <returns>返回是否有效</returns>
        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            // Checks in order: pack unit set and not "请选择", pack quantity a digit-only integer of
            // at least 1, no duplicate key, retail unit and rate when retail is on, goods name,
            // and settlement mode; the first failure returns false with its message.
            errorMsg = string.Empty;
            object Unit = dgvRow.Cells["Unit"].Value;
            object PackQty = dgvRow.Cells["PackQty"].Value;
            object ApvNo = dgvRow.Cells["ApvNo"].Value;
            object Style = dgvRow.Cells["Style"].Value;
            // ProductName and Factory are read with ToString directly, so these cells need values;
            // BindDgvList fills them from the lookup records.
            string ProductName = dgvRow.Cells["ProductName"].Value.ToString();
            string Factory = dgvRow.Cells["Factory"].Value.ToString();

            String strApvNo = ApvNo == null ? string.Empty : ApvNo.ToString();
            string strStyle = Style == null ? string.Empty : Style.ToString();
            if (Unit == null)
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            if (string.IsNullOrEmpty(Unit.ToString()) || Unit.ToString() == "请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            if (PackQty == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            if (string.IsNullOrEmpty(PackQty.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            // Digits only: "12" passes, "1.5" and "-1" fail; an empty string would match but is
            // rejected just above.
            if (!Regex.IsMatch(PackQty.ToString(), @"^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            // "0" fails here; digit strings larger than int can hold make Convert.ToInt32 throw
            // into btnMatch_Click's catch.
            if (Convert.ToInt32(PackQty.ToString()) < 1)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }

            // Marks this row so RefreshDupArray leaves it out and the row is not reported as a
            // duplicate of itself, then restores -1 so CellValidating goes back to using the
            // current cell.
            dupCheckRowIndex = dgvRow.Index;
            bool isDup = DuplicationData(strApvNo, strStyle, Unit.ToString(), PackQty.ToString(), ProductName, Factory, out errorMsg);
            dupCheckRowIndex = -1;
            if (isDup)
            {
                return false;
            }
            if (chkBRetailSale.Checked)
            {
                if (this.cmbBRetailUnit.SelectedIndex < 1)
                {
                    errorMsg = "拆零单位不能为空，请选择！";
                    return false;
                }
                // A rate of 0 or 1 is rejected, for example rate 1 shows this message.
                if (this.nUDRetailRate.Value < Convert.ToDecimal(2))
                {
                    errorMsg = "拆零比例不能是小于2的整数！";
                    return false;
                }
            }
            if (string.IsNullOrEmpty(this.txtBGoodName.Text))
            {
                errorMsg = "商品名称不能为空!";
                return false;
            }
            // Index 0 is the "请选择" placeholder.
            if (this.cmbBStmMode.SelectedIndex < 1)
            {
                errorMsg = "结算方式不能为空，请选择！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 控制操作按钮
        /// </summary>
        private void ControlEnable()
        {
            // Match and skip are enabled only while another record can follow, and the end label
            // shows otherwise.
            btnBMatch.Enabled = IsCanContinue;
            btnBNextRecord.Enabled = IsCanContinue;
            lblBLastFlag.Visible = !IsCanContinue;
        }

        /// <summary>
        /// 窗体控制
        /// </summary>
        private void FrmControle()
        {
            // Product-level fields start locked; any type other than 0 unlocks them, and type 1
            // also relabels the style and approval captions and forces the dosage form to index 0,
            // disabled.
            cmbBDoesType.Enabled = false;
            txtBApvNo.ReadOnly = true;
            txtBDrgName.ReadOnly = true;
            txtBFactory.ReadOnly = true;
            cmbBMainUnit.Enabled = false;
            txtBPackQty.ReadOnly = true;
            if (GoodType != 0)
            {
                cmbBDoesType.Enabled = true;
                txtBApvNo.ReadOnly = false;
                txtBDrgName.ReadOnly = false;
                txtBFactory.ReadOnly = false;
                cmbBMainUnit.Enabled = true;
                txtBPackQty.ReadOnly = false;
            }
            if (GoodType == 1)
            {
                cmbBDoesType.Enabled = false;
                cmbBDoesType.SelectedIndex = 0;
                this.lblBStyle.Text = "规格型号";
                this.lblBApvNo.Text = "注册证号";
            }
            else
            {
                this.lblBStyle.Text = "包装规格";
                this.lblBApvNo.Text = "批准文号";
            }
        }

        /// <summary>
        /// 数据在线更新提示框
        /// </summary>
        private bool PopTip()
        {
            try
            {
                // Returns true when no reminder is due, when the tip window is already open, or on
                // any exception; otherwise it marks the tip as open, shows it modally and returns
                // false.
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip WSTip = new frmWSTip();
                        frmWSTip.IsOpen = true;
                        WSTip.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// 判断重复数据
        /// </summary>
        /// <param name="ApvNo">批准文号</param>
        /// <param name="Unit">主单位</param>
        /// <param name="ConvertRate">换算比</param>
        /// <returns>true 重复 false不重复</returns>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, string ProductName, string Factory, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            // Builds the key by plain concatenation: approval "H1", style "10mg", unit "盒", pack
            // "12", then name and factory give "H110mg盒12" followed by the name and factory.
            StringBuilder sb = new StringBuilder();
            sb.Append(ApvNo);
            sb.Append(Style);
            sb.Append(Unit);
            sb.Append(ConvertRate);
            sb.Append(ProductName);
            sb.Append(Factory);
            // Rebuilds duplicateList from the current grid before each check, so edits in other
            // rows count and entries added by ResultHandle are replaced.
            RefreshDupArray();
            // A key equal to another grid row reports "数据重复"; a key already in RegValid reports
            // "此货品资料已存在".
            if (duplicateList.Contains(sb.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            if (RegValid.Contains(sb.ToString()))
            {
                ErrorMsg = "此货品资料已存在！";
                return true;
            }
            return false;
        }

        private void RefreshDupArray()
        {
            try
            {
                duplicateList = new List<string>();
                for (int i = 0; i < dgvExMatchList.Rows.Count; i++)
                {
                    // Skips dupCheckRowIndex when set, otherwise the current cell's row.
                    if (i == (dupCheckRowIndex >= 0 ? dupCheckRowIndex : dgvExMatchList.CurrentCell.RowIndex))
                    {
                        continue;
                    }
                    DataGridViewRow dgvr = dgvExMatchList.Rows[i];
                    string DataFrom = dgvr.Cells["DataFrom"].Value.ToString();
                    string PackQty = dgvr.Cells["PackQty"].Value.ToString();
                    string Unit = dgvr.Cells["Unit"].Value.ToString();
                    // Rows without a usable unit or pack quantity are left out; the pack test is a
                    // string comparison, so "0" is skipped and "12" kept.
                    if (string.IsNullOrEmpty(PackQty)
                        || string.Compare(PackQty, "1") < 0
                        || string.IsNullOrEmpty(Unit)
                        || Unit == "请选择")
                    {
                        continue;
                    }
                    string ApvNo = dgvr.Cells["ApvNo"].Value.ToString();
                    string Style = dgvr.Cells["Style"].Value.ToString();
                    string ProductName = dgvr.Cells["ProductName"].Value.ToString();
                    string Factory = dgvr.Cells["Factory"].Value.ToString();
                    // Same field order as DuplicationData so Contains compares keys built the same
                    // way.
                    duplicateList.Add(ApvNo + Style + Unit + PackQty + ProductName + Factory);
                }
            }
            catch (Exception ex)
            {
                // If reading a row fails, the list keeps the keys gathered before that row.
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "收集数据信息失败！", ex, false);
            }


        }

        /// <summary>
        /// 更新规格数据，使与包装数量一致
        /// </summary>
        public void UpdateStyle()
        {
            // Needs a current row, no original style in txtBStyle.Tag and a main unit; otherwise
            // the style box is left alone.
            if (dgvExMatchList.Rows.Count <= 0 || dgvExMatchList.CurrentRow == null)
            {
                return;
            }
            if (txtBStyle.Tag != null && !string.IsNullOrEmpty(txtBStyle.Tag.ToString()))
            {
                return;
            }
            if (string.IsNullOrEmpty(cmbBMainUnit.Text))
            {
                return;
            }
            string selectedStyle = dgvExMatchList.CurrentRow.Cells["Style"].Value.ToString();
            // Long styles (over 10 characters) or ones containing "复方" become "pack/unit"; others
            // become "style*pack/unit", e.g. "0.25g", pack 24, unit 盒 gives "0.25g*24/盒".
            if (selectedStyle.ToString().Length > 10 || selectedStyle.ToString().Contains("复方"))
            {
                // txtBPackQty must hold integer text; Convert.ToInt32 throws otherwise, and the
                // SelectionChanged handler that calls this logs it.
                txtBStyle.Text = Convert.ToInt32(txtBPackQty.Text) + "/" + cmbBMainUnit.Text;
            }
            else
            {
            txtBStyle.Text = selectedStyle + "*" + Convert.ToInt32(txtBPackQty.Text) + "/" + cmbBMainUnit.Text;
            }
        }
        /// <summary>
        /// 设置继续按钮是否可用
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Both buttons start enabled; match is disabled for an empty grid under 药品, and skip
            // is disabled with the end label shown when no record follows.
            btnBNextRecord.Enabled = true;
            btnBMatch.Enabled = true;
            if (dgvExMatchList.Rows.Count <= 0 && this.cmbBGoodType.Text == "药品")
            {
                btnBMatch.Enabled = false;
            }
            if (!IsCanContinue)
            {
                btnBNextRecord.Enabled = false;
                lblBLastFlag.Visible = true;
            }
        }

        /// <summary>
        /// 拆零设置
        /// </summary>
        /// <param name="IsRetail">是否拆零</param>
        private void RetailSet(bool IsRetail)
        {
            try
            {
                // The retail price box is editable only while retail selling is on.
                ntxtRetailPrc.ReadOnly = !IsRetail;
                lblBRetailO.Visible = IsRetail;
                // Each toggle reloads unit and rate from the stored record, dropping values the
                // operator changed.
                cmbBRetailUnit.Text = string.IsNullOrEmpty(EntityGoodTemp.RetailUnit) ? "请选择" : EntityGoodTemp.RetailUnit;
                nUDRetailRate.Value = EntityGoodTemp.RetailRate < this.nUDRetailRate.Minimum ? this.nUDRetailRate.Minimum : EntityGoodTemp.RetailRate;
                if (IsRetail)
                {
                    if (EntityGoodTemp != null)
                    {
                        lblBRetailO.Text = "(原价:" + EntityGoodTemp.RetailPrice.ToString() + ")";
                    }
                    // Retail price = sale price ÷ rate, e.g. 12.0000 with rate 10 gives 1.2
                    // formatted by ValidStrPrc; with rate 0 the sale price is shown unchanged.
                    if (nUDRetailRate.Value > 0M)
                    {
                        ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(this.ntxtBSinglePrc.Text) / nUDRetailRate.Value);
                    }
                    else
                    {
                        ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(this.ntxtBSinglePrc.Text));
                    }
                    ntxtRetailPrc.BackColor = Color.White;
                }
                else
                {
                    // Turning retail off clears the price and the unit captions.
                    ntxtRetailPrc.Text = null;
                    lblBRetailUnit.Text = "/";
                    lblBSubUnit.Text = string.Empty;
                    lblBRetailO.Text = string.Empty;
                }
                // Re-evaluates which retail controls are editable, then shows the required marker
                // only while retail is on.
                this.RetailEdit();
                lblBRetailUnitFlag.Visible = IsRetail;
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "拆零设置失败！", er, true);
            }
        }
        private void RetailEdit()
        {
            // Both retail controls start disabled and stay so while retail is off. With retail
            // stock present, only missing values open up (unit when empty, rate when not above 0),
            // so existing retail stock keeps its unit and rate; with zero retail stock both open.
            cmbBRetailUnit.Enabled = false;
            nUDRetailRate.Enabled = false;
            if (chkBRetailSale.Checked && EntityGoodTemp.RetailStkQty != 0)
            {
                if (String.IsNullOrEmpty(EntityGoodTemp.RetailUnit))
                    this.cmbBRetailUnit.Enabled = true;
                if (!(EntityGoodTemp.RetailRate > 0))
                    this.nUDRetailRate.Enabled = true;
            }
            else if (chkBRetailSale.Checked && EntityGoodTemp.RetailStkQty == 0)
            {
                cmbBRetailUnit.Enabled = true;
                nUDRetailRate.Enabled = true;
            }
        }
        #endregion

        #region 窗体事件
        private void btnMatchNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The skip button only moves on; nothing of the current record is saved.
                MatchNextRecord();//匹配下一条记录
            }
            catch (Exception er)
            {
                //下条记录加载失败！
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "下条记录加载失败！", er, true);
            }
        }

        private void btnMatch_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_S_User EntityUser = Global.GetInstance().UserInfo;//获取登录操作员信息
                // A drug match needs at least one candidate row.
                if (dgvExMatchList.Rows.Count < 1 && this.cmbBGoodType.Text == "药品")
                {
                    CommonUtil.ShowInformation("没有可匹配的药品信息，不能完成初始化！");
                    return;
                }

                if (cmbBGoodType.Text == "药品")
                {
                    int iRowSelected = 0;
                    bool bSelected = false;
                    // Takes the first row whose check value converts to true; 1 gives true, and 0
                    // or null give false.
                    for (var i = 0; i < dgvExMatchList.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvExMatchList.Rows[i].Cells["SelfSelect"].Value))
                        {
                            iRowSelected = i;
                            bSelected = true;
                            break;
                        }
                    }
                    if (!bSelected)
                    {
                        CommonUtil.ShowInformation("请勾选匹配商品！");
                        return;
                    }

                    DataGridViewRow dgvr = dgvExMatchList.Rows[iRowSelected];//选择待匹配行
                    string strValMsg = string.Empty;//数据验证结果
                    // Validation stops the match with a warning before anything is written.
                    if (!DataValid(dgvr,out strValMsg))
                    {
                        CommonUtil.ShowWarning(strValMsg);
                        return;
                    }
                    string DataFrom = dgvr.Cells["DataFrom"].Value.ToString();
                    string MinUnit = dgvr.Cells["MinUnit"].Value.ToString();
                    string strUnit = dgvr.Cells["Unit"].Value.ToString();
                    // The "请选择" placeholder counts as no unit for the standard-code request.
                    MinUnit = "请选择" == MinUnit ? string.Empty : MinUnit;
                    strUnit = "请选择" == strUnit ? string.Empty : strUnit;
                    string PackQty = dgvr.Cells["PackQty"].Value.ToString();
                    object BarCode = dgvr.Cells["BarCode"].Value;

                    this.btnBMatch.Enabled = false;
                    btnBMatch.Enabled = true;
                    // Fills the entity from controls and the chosen row before the audit fields
                    // are set.
                    DataMatch(dgvr);//匹配列
                    // Creation and edit times both come from CommonService.GetNow, and the editor
                    // is the logged-in user.
                    EntityGoodTemp.CreateTime = CommonService.GetInstance().GetNow();
                    EntityGoodTemp.EditTime = CommonService.GetInstance().GetNow();
                    EntityGoodTemp.EditUserID = EntityUser.ID;
                    EntityGoodTemp.EditUserName = EntityUser.UserName;
                    // A non-empty custom barcode overrides whatever barcode DataMatch took from
                    // the row.
                    if (!string.IsNullOrEmpty(this.txtBNBarCode.Text))
                    {
                        EntityGoodTemp.GoodBarCode = this.txtBNBarCode.Text;
                    }
                    // Source "1" saves with AddType 2; source "0" first asks
                    // WebServiceSet.GetStdCode for a standard code from the row ID, unit, pack
                    // quantity (0 when empty) and barcode (row value, else the custom box), then
                    // saves with AddType 1; any other source aborts.
                    if (DataFrom == "1")
                    {
                        EntityGoodTemp.AddType = 2;
                    }
                    else if (DataFrom == "0")//数据来源“本位码数据源”更新本位码
                    {
                        object[] obj = new object[] { dgvr.Cells["ID"].Value.ToString(), strUnit, string.IsNullOrEmpty(PackQty) ? 0 : Convert.ToInt32(PackQty), BarCode == null || string.IsNullOrEmpty(BarCode.ToString()) ? this.txtBNBarCode.Text : BarCode.ToString() };
                        string stdCode = WebServiceSet.GetStdCode(obj);
                        EntityGoodTemp.GoodStdCode = stdCode;
                        EntityGoodTemp.AddType = 1;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据来源为空，数据无效");
                        return;
                    }
                }
                else if (cmbBGoodType.Text != "药品")
                {
                    // Non-drug types skip the grid: they need a valid type, a goods name and a
                    // settlement mode, and take all fields from the controls.
                    int goodType = Global.GetGoodTypeValue(cmbBGoodType.Text);
                    if (goodType == -1)
                    {
                        CommonUtil.ShowWarning("请选择商品类型！");
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtBGoodName.Text))
                    {
                        CommonUtil.ShowWarning("商品名称不能为空!");
                        return;
                    }
                    if (this.cmbBStmMode.SelectedIndex < 1)
                    {
                        CommonUtil.ShowWarning("结算方式不能为空，请选择！");
                        return;
                    }
                    EntityGoodTemp = this.BindFrmToModel(EntityGoodTemp);
                    EntityGoodTemp.GoodType = goodType;
                }
                JXC_Good_BaseInfo EntityGood = new JXC_Good_BaseInfo();
                EntityGood = EntityGoodTemp;
                // Retail selling is kept only when it is on, the retail unit differs from the main
                // unit and the rate is at least 2; e.g. unit 盒, retail 片, rate 10 keeps it, while
                // retail unit 盒 or rate 1 clears flag, rate and unit.
                if (!(EntityGood.RetailUnit != EntityGood.Unit && EntityGood.IsCanRetail) || EntityGood.RetailRate < 2)
                {
                    EntityGood.IsCanRetail = false;
                    EntityGood.RetailRate = 0;
                    EntityGood.RetailUnit = string.Empty;
                }
                // The saved record gets a fresh code from GetMaxGoodCode; the temporary code is
                // kept to find the temporary row afterwards.
                string GoodCode = BllGoodInfo.GetMaxGoodCode(0);
                string strOldGoodCode = EntityGoodTemp.GoodCode;
                EntityGoodTemp.GoodCode = GoodCode;

                if (BllGoodInfo.Add(EntityGoodTemp))
                {
                    //修改商品临时单编码与实际对应
                    CommonService CmnService = new CommonService();
                    // Single quotes are doubled so the values fit inside the quoted literals of
                    // the filter and value strings.
                    string strSafeOldGoodCode = (strOldGoodCode ?? string.Empty).Replace("'", "''");
                    // The temporary row is linked to the new code and its HandleType set to 2.
                    CmnService.UpdateFieldValue("jxc_good_baseinfotemp", "NewGoodCode", String.Format("'{0}'", GoodCode.ToString().Replace("'", "''")), "GoodCode='" + strSafeOldGoodCode + "'");
                    CmnService.UpdateFieldValue("jxc_good_baseinfotemp", "HandleType", "2", "GoodCode='" + strSafeOldGoodCode + "'");
                    CommonUtil.ShowInformation("初始化成功！");
                    // Without a following record the form closes; otherwise the skip handler loads
                    // the next record.
                    if (!IsCanContinue)
                    {
                        this.Close();
                        return;
                    }
                    this.btnMatchNext_Click(null, null);
                }
                else
                {
                    CommonUtil.ShowInformation("初始化失败！");
                    return;
                }
            }
            catch (Exception er)
            {
                //匹配出现异常
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "匹配出现异常！", er, true);
            }
        }

        /// <summary>
        /// 重新录入信息，再次到外网下载
        /// </summary>
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            // An empty approval number stops the lookup with a warning and hides the waiting
            // picture.
            if (string.IsNullOrEmpty(txtBNApvNo.Text))
            {
                CommonUtil.ShowWarning("批准文号不能为空，请重新获取！");
                txtBNApvNo.Focus();
                pcB.Visible = false;
                return;
            }
            // Shows the waiting picture and disables match, skip and re-fetch until
            // worker_RunWorkerCompleted re-enables them.
            this.pcB.Visible = true;
            this.pcB.Image = this.pcB.InitialImage;
            btnBMatch.Enabled = false;
            btnBNextRecord.Enabled = false;
            btnBAgainGet.Enabled = false;
            lblTips.Visible = false;
            // A new worker per click; DoWork runs on a pool thread, and RunWorkerCompleted runs on
            // the thread that started it, here the UI thread, so grid updates happen there.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // Passes the approval number and barcode as a two-item string array, read back by
            // index in worker_DoWork.
            worker.RunWorkerAsync(new string[] { this.txtBNApvNo.Text, this.txtBNBarCode.Text });
        }

        private void btnBClose_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, since the designer makes this button the form's
            // CancelButton.
            this.Close();
            this.Dispose();
        }

        private void dgvExMatchList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                // Ignored while code fills the grid; for PackQty edits, non-digit text is reset to
                // "0" with a warning.
                if (e.RowIndex >= 0 && !this.isFirstBind)
                {
                    DataGridViewRow dgvRow = dgvExMatchList.Rows[e.RowIndex];
                    object packQty = dgvRow.Cells["PackQty"].Value;
                    if (dgvExMatchList.Columns[e.ColumnIndex].Name == "PackQty")
                    {
                        if (packQty != null && !string.IsNullOrEmpty(packQty.ToString()))
                        {
                            if (!Regex.IsMatch(packQty.ToString(), @"^[0-9]*$"))
                            {
                                CommonUtil.ShowWarning("格式不正确，必须为大于等于1的整数");
                                dgvRow.Cells["PackQty"].Value = "0";
                                return;
                            }
                            // The length test runs first so a long digit string such as
                            // "99999999999" is rejected before Convert.ToInt32 could overflow;
                            // values 1 to 999999 pass and "1234567" fails.
                            if (packQty.ToString().Length > 7 ||
                                Convert.ToInt32(packQty.ToString()) < 1 || Convert.ToInt32(packQty.ToString()) > 999999)
                            {
                                CommonUtil.ShowWarning("包装数量必须是大于等于1且小于999999的整数！");
                                dgvRow.Cells["PackQty"].Value = "0";
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "行错", e1, false);
            }
        }


        private void dgvExMatchList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the first cell of the current row, if any.
                DataGridViewCell dgvc = dgvExMatchList.CurrentRow == null ? null : dgvExMatchList.CurrentRow.Cells[0];
                if (dgvc != null)
                {
                    // Runs on every selection change, including during binding, so the style box
                    // follows the selected row.
                    UpdateStyle();
                }

                // Outside binding, the newly current row becomes the one checked red row and the
                // previous lastIndex row is unchecked and turned black, keeping one checked row.
                if (dgvc != null && !isFirstBind)
                {
                    int curRow = dgvc.RowIndex;
                    if (curRow != lastIndex)
                    {
                        DataGridViewRow dgvr = dgvExMatchList.Rows[curRow];

                        dgvExMatchList.Rows[curRow].DefaultCellStyle.ForeColor = Color.Red;
                        dgvExMatchList.Rows[curRow].Cells["SelfSelect"].Value = 1;
                        if (lastIndex >= 0 && lastIndex <= dgvExMatchList.Rows.Count - 1)
                        {
                            dgvExMatchList.Rows[lastIndex].DefaultCellStyle.ForeColor = Color.Black;
                            dgvExMatchList.Rows[lastIndex].Cells["SelfSelect"].Value = 0;
                        }
                        object Apv = dgvr.Cells["ApvNo"].Value;
                        // The lookup approval box takes the row's number, or the record's own when
                        // the row has none.
                        txtBNApvNo.Text = Apv == null || string.IsNullOrEmpty(Apv.ToString()) ? txtBApvNo.Text : Apv.ToString();
                        lastIndex = curRow;
                    }
                }
            }
            catch (Exception e1)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "行改变事件异常", e1, false);
            }
        }


        /// <summary>
        /// 商品类型改变的时对应改变相关操作
        /// </summary>
        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type change clears candidates and locks the lookup inputs and drug type; 药品
            // unlocks them and, outside binding, reruns the lookup with the record's approval
            // number and barcode.
            ClearDgvList();
            txtBNApvNo.Enabled = false;
            txtBNBarCode.Enabled = false;
            btnBAgainGet.Enabled = false;
            // Drug type goes to index 0 and is disabled until the 药品 branch restores the record's
            // value.
            cmbBDrugType.SelectedIndex = 0;
            cmbBDrugType.Enabled = false;

            lblBTypeTip.Visible = true;
            cmbBDoesType.SelectedValueEX_Str = EntityGoodTemp.DoesType;
            if (cmbBGoodType.Text == "药品")
            {
                if (!isFirstBind)
                {
                    txtBNApvNo.Text = txtBApvNo.Text;
                    txtBNBarCode.Text = txtBBarCode.Text;
                    btnBAgainGet_Click(null, null);
                }

                cmbBDrugType.SelectedValueEX_Int = EntityGoodTemp.DrugType;
                lblBTypeTip.Visible = false;
                txtBNApvNo.Enabled = true;
                txtBNBarCode.Enabled = true;
                btnBAgainGet.Enabled = true;
                cmbBDrugType.Enabled = true;
            }
            else
            {
                // For other types the grid is empty, so this leaves match enabled and only applies
                // the continuation rule.
                SetOperBtnEnable();
            }
            // GoodType follows the new text before FrmControle applies the field locks for it.
            GoodType = Global.GetGoodTypeValue(cmbBGoodType.Text);
            FrmControle();
            StyleSet.SetRdOnlyColor(this);
        }

        private void dgvExMatchList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only checks cells being edited; for Unit or PackQty it builds the duplicate key from
            // the pending edited values, and a duplicate cancels the edit so the cell stays in
            // edit mode.
            if (dgvExMatchList.CurrentCell.IsInEditMode)
            {
                string dgvName = dgvExMatchList.Columns[e.ColumnIndex].Name;
                DataGridViewRow dgvr = dgvExMatchList.Rows[e.RowIndex];
                if (dgvName == "Unit" || dgvName == "PackQty")
                {
                    object Style=dgvr.Cells["Style"].Value;
                    object ApvNo = dgvr.Cells["ApvNo"].Value;
                    object ProductName = dgvr.Cells["ProductName"].Value;
                    object Factory = dgvr.Cells["Factory"].Value;
                    object PackQty = dgvr.Cells["PackQty"].EditedFormattedValue;
                    object Unit = dgvr.Cells["Unit"].EditedFormattedValue;
                    
                    string strStyle = Style == null ? string.Empty : Style.ToString();
                    string strApvNo = ApvNo == null ? string.Empty : ApvNo.ToString();
                    string strPackQty = PackQty == null ? string.Empty : PackQty.ToString();
                    string strUnit = Unit == null ? string.Empty : Unit.ToString();
                    string strProductName = ProductName == null ? string.Empty : ProductName.ToString();
                    string strFactory = Factory == null ? string.Empty : Factory.ToString();
                    string strErrMsg = string.Empty;
                    // dupCheckRowIndex is -1 here, so RefreshDupArray leaves out the current
                    // cell's row, the one being edited.
                    if (DuplicationData(strApvNo, strStyle, strUnit, strPackQty, strProductName, strFactory, out strErrMsg))
                    {
                        CommonUtil.ShowError(strErrMsg);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        private void dgvExMatchList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        /// <summary>
        /// 拆零设置
        /// </summary>
        private void chkBRetailSale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Also fires when BindBaseInfo sets Checked to a new value; RetailSet then reads
                // the record already in EntityGoodTemp.
                RetailSet(chkBRetailSale.Checked);
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "拆零设置失败！", er, true);
            }
        }

        private void txtBDoCode_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Regenerates the shortcut code from the current goods name, as the "双击生成" caption
                // beside the box says.
                txtBDoCode.Text = ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true);
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "快捷码生成失败！", er, true);
            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Resets selection tracking, the grid and duplicateList before binding the rows
                // the worker left in ListGood.
                lastIndex = -1;
                ClearDgvList();
                duplicateList = new List<string>();
                if (ListGood.Count > 0)
                {
                    // Duplicate sets are refreshed only when there are rows to bind.
                    StdGoods = BllGoodInfo.GetDupStdValidInfo();
                    RegValid = BllGoodInfo.GetDupRegValidInfo(String.Empty);
                    isFirstBind = true;
                    BindDgvList();
                    isFirstBind = false;
                    dgvExMatchList.Focus();
                }
                else
                {
                    CommonUtil.ShowInformation("没有查到可匹配记录");
                }
                SetOperBtnEnable();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "列表数据加载错误", ex, true);
            }
            // Outside the try, so the re-fetch button and waiting picture are restored even when
            // binding fails.
            btnBAgainGet.Enabled = true;
            this.pcB.Visible = false;
            pcB.Image = null;
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // args[0] is the approval number and args[1] the barcode; failures are logged
                // without changing ListGood.
                string[] args = (string[])e.Argument;
                this.BindListInfo(args[0], args[1]);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "线程繁忙", ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Attaching this handler keeps the grid from showing its default data-error dialog, so
        /// errors such as a combo value not in its list are ignored.
        /// </summary>
        private void dgvExMatchList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvExMatchList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking cell content clears the check on every other row, leaving the clicked row's
            // value to the grid; a header click (row -1) clears all rows.
            if (dgvExMatchList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvExMatchList.Rows.Count; i++)
                {
                    if (i == e.RowIndex)
                    {
                        continue;
                    }
                    dgvExMatchList.Rows[i].Cells["SelfSelect"].Value = 0;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter while the grid has focus runs the match and is consumed, matching the
            // "回车键为匹配快捷键" note; other keys return false so they are processed normally.
            if (keyData == Keys.Return)
            {
                if (this.dgvExMatchList.Focused)
                {
                    this.btnMatch_Click(null, null);
                    return true;
                }
            }
            return false;
        }


    }
}
