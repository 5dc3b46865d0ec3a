/*
 * Runs a modal shift-handover dialog for a cash register operator. On load, SetForm picks the
 * operator, register and time range, then fills the per-type grid and computes cash, card and
 * return totals into labels. Confirm parses those label texts back and saves them, with the
 * entered shift and change amounts, onto the newest shift record. Print either previews an A4
 * FastReport built from RetrunDataSet and the grid query, or emits a receipt through one of the
 * printer paths chosen by GlobalSale.PrintStyle. The public isSearch field and the OperName
 * property, both set before the form loads, switch between the live session and a read-only view
 * of a given shift; the amount fields and label texts are shared state that later steps reuse
 * instead of querying again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.DocPrint;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.AppSale.ChangeShifts
{
    public partial class frmChangeShifts : frmManage
    {
        #region 属性
        /// <summary>
        /// Operator id for the shown shift. A caller sets it before load for a preset view; in live
        /// mode SetForm overwrites it with the logged-in user's id.
        /// </summary>
        private int _operID;
        public int OperID
        {
            get { return _operID; }
            set { _operID = value; }
        }
        /// <summary>
        /// When non-empty before load, SetForm treats the form as a read-only view of an existing
        /// shift rather than a live handover.
        /// </summary>
        private string _operName;
        public string OperName
        {
            get { return _operName; }
            set { _operName = value; }
        }
        /// <summary>
        /// Start and end of the shift range. They are handed to the detail form, and in preset mode
        /// they are formatted into the time labels that drive every query.
        /// </summary>
        private DateTime _startDate;
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// In preset mode this preloads the shift-amount box; printSaleBill overwrites it from that
        /// box before printing a receipt.
        /// </summary>
        private decimal _shiftAmount;
        public decimal ShiftAmount
        {
            get { return _shiftAmount; }
            set { _shiftAmount = value; }
        }
        /// <summary>
        /// Change (float) amount, handled the same way as ShiftAmount: preloaded in preset mode and
        /// refreshed from the input box before receipt printing.
        /// </summary>
        private decimal _changeAmount;
        public decimal ChangeAmount
        {
            get { return _changeAmount; }
            set { _changeAmount = value; }
        }
        /// <summary>
        /// Difference reason text, preloaded into the reason box in preset mode and refreshed from
        /// it before a receipt is printed.
        /// </summary>
        private string _difReason;
        public string DifReason
        {
            get { return _difReason; }
            set { _difReason = value; }
        }
        /// <summary>
        /// Register number used by the queries only when isSearch is true; otherwise the session's
        /// register from GlobalSale is used.
        /// </summary>
        private int _cashid;
        public int CashID
        {
            get { return _cashid; }
            set { _cashid = value; }
        }
        #endregion

        #region 构造函数

        frmChangeShiftsService service = new frmChangeShiftsService();
        /// <summary>
        /// Captured once at construction from the Global singleton, so a user change after the form
        /// is created does not reach this instance.
        /// </summary>
        private JXC_S_User user = Global.GetInstance().UserInfo;
        /// <summary>
        /// Shift records for the register and operator, newest first; SetForm reads only element 0.
        /// </summary>
        List<JXC_Trd_ShiftDuty> dutylist = new List<JXC_Trd_ShiftDuty>();
        /// <summary>
        /// Operator id used by the live queries and by Confirm. It stays 0 until SetForm runs, and
        /// the detail button checks it for that reason.
        /// </summary>
        int operId = 0;

        /// <summary>
        /// The four totals are computed once in SetForm and reused by receipt printing, so a
        /// receipt shows the values as of load time.
        /// </summary>
        decimal saleAmount = 0;
        decimal cardAmount = 0;
        decimal rtnInAmount = 0;
        decimal saleTotal = 0;

        FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// Must be set before the form loads, because SetForm reads it during Load to choose
        /// between the session register and the CashID/OperID properties.
        /// </summary>
        public bool isSearch = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmChangeShifts()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmChangeShifts_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies shared grid styling before any data is bound.
                StyleSet.SetDataGridView(this.dgvCashPayAmt);
                // Replaces the designer text so the tip wraps onto a second line.
                this.lbTip.Text = "请核对以上数据，确认无误后可以交班，交班后系统\r\n将自动重启";
                // SetForm fills the time labels before the grid query runs, since the queries take
                // their range from those label texts.
                SetForm();
                // Overrides the designer's sort setting with OddNo ascending once the data is in
                // place.
                this.dgvCashPayAmt.Sort = new string[] { "OddNo", "asc" };
                // Puts the cursor in the shift-amount box so the operator can type the counted
                // cash at once.
                this.txtCurrAmt.Select();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex,true);
            }
        }

        /// <summary>
        /// 交班确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (Evsatra.Base.Utility.CommonUtil.ShowQuestion("是否确认交班？"))
                {
                    // Ordered by ID descending, so list[0] is the operator's newest shift on the
                    // current session register. If nothing is found, the click does nothing
                    // further.
                    List<JXC_Trd_ShiftDuty> list = service.GetListShift("OperID=" + operId + " and CashID=" + GlobalSale.GetInstance().CashRegisterNO, "ID desc");
                    //交班记录返回正常
                    if (list != null && list.Count > 0)
                    {
                        // Only a record whose ChangeShiftsType is false is updated; any other
                        // record leaves the dialog open without a message.
                        JXC_Trd_ShiftDuty shift = list[0];
                        //交班
                        if (!shift.ChangeShiftsType)
                        {
                            shift.CashID = GlobalSale.GetInstance().CashRegisterNO;//收银机号
                            // The totals are parsed back from the label texts that SetForm wrote
                            // as prefix plus an F2 number, so changing a label prefix in one place
                            // and not here breaks the parse. Example: the text "现金金额:123.45"
                            // yields 123.45.
                            shift.TotalCash = Convert.ToDecimal(this.lbSaleAmount.Text.Replace("现金金额:", ""));
                            shift.TotalCard = Convert.ToDecimal(this.lbCardAmount.Text.Replace("刷卡金额:", ""));
                            shift.TotalRtnIn = Convert.ToDecimal(this.lbRtnInAmount.Text.Replace("退货金额:", ""));
                            // The return amount is already negative, so adding it subtracts
                            // returns. Example: cash 100, card 50 and return -20 give 130.
                            shift.TotalAmt = shift.TotalCard + shift.TotalCash + shift.TotalRtnIn;
                            shift.ShiftAmount = Convert.ToDecimal(this.txtCurrAmt.Value);//当班
                            shift.ChangeAmount = Convert.ToDecimal(this.txtRetailAmt.Value);//零钞
                            shift.DifReason = this.txtDiffReasion.Text;//差异原因
                            // UpdateShiftDuty reports success as a bool. A failure only shows a
                            // warning and keeps the dialog open, so the operator can retry.
                            if (!service.UpdateShiftDuty(shift))
                            {
                               Evsatra.Base.Utility.CommonUtil.ShowWarning("交班失败！");
                            }
                            else
                            {
                                // Setting DialogResult on a form shown modally closes it and
                                // returns OK to the caller.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "交班记录保存失败！", ex,true);
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog and returns Cancel; the designer also gives this button
            // Cancel as its DialogResult and makes it the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Loads the grid with per-type counts and totals for the shown range. The grid's
        /// BindingDataSourceChanged event calls it, and SetForm calls it directly with null
        /// arguments, so it must not use sender or e. The time range comes from the label texts, so
        /// those must be filled first.
        /// </summary>
        private void dgvCashPayAmt_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Live mode uses the field operId and the session register; search mode uses the
                // OperID and CashID properties supplied by the caller.
                if (!isSearch)
                {//查询过来的不刷新
                    ds = service.GetCashAmt(operId, txtStartTime.Text, txtEndTime.Text, GlobalSale.GetInstance().CashRegisterNO);
                }
                else
                {
                    ds = service.GetCashAmt(OperID, txtStartTime.Text, txtEndTime.Text, CashID);
                }

                // The grid is bound only when rows come back; with zero rows it keeps whatever it
                // showed before.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvCashPayAmt.DataSource = ds.Tables[0].DefaultView;
                }
            }
            catch(Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据加载失败！", ex, false);
            }
          
        }

        /// <summary>
        /// With the A4 option checked, loads the report template from the FstRptTemplate folder
        /// under the startup path and previews it. With the receipt option checked, it delegates to
        /// printSaleBill instead.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.rbFormatA.Checked)
                {
                    string path = Application.StartupPath + "\\FstRptTemplate\\frmChangeShifts.frx";
                    if (!File.Exists(path))//判断报表文件是否存在
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("报表文件不存在！");
                        return;
                    }
                    // Each click loads the template again into the same report1 instance, so the
                    // template on disk is read fresh for every preview.
                    report1.Load(path);
                    DataSet ds = new DataSet();

                    // The grid query is run again instead of reading the grid, so the preview
                    // reflects the database at click time for the same operator, range and
                    // register.
                    if (!isSearch)
                    {//查询过来的不刷新
                         ds = service.GetCashAmt(operId, txtStartTime.Text, txtEndTime.Text, GlobalSale.GetInstance().CashRegisterNO);
                    }
                    else
                    {
                         ds = service.GetCashAmt(OperID, txtStartTime.Text, txtEndTime.Text, CashID);
                    }

                    // Built from the label texts and input boxes, so the header of the preview
                    // shows what is on screen, including unsaved amounts.
                    DataSet ds1 = RetrunDataSet();
                    // A preview with no detail rows is refused with a warning before any data is
                    // registered.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("没有相应单据！");
                        return;
                    }
                    // The template has to refer to these two data source names; renaming them here
                    // without changing the template leaves its bands without data.
                    report1.RegisterData(ds1, "DataSetMain");
                    report1.RegisterData(ds, "DataSetList");
                    report1.Show();
                }
                else
                {
                    printSaleBill();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "预览人员交班表失败", ex,true);
            }
        }

        /// <summary>
        /// Opens the transaction detail dialog for the same operator and range. It is skipped while
        /// operId is still 0, which is the case before SetForm has run.
        /// </summary>
        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                if (operId > 0)
                {
                    // The dialog receives the public properties, which SetForm fills in both
                    // modes, rather than the private field.
                    frmShiftDetial frm = new frmShiftDetial();
                    frm.OperID = this.OperID;
                    frm.StartDate = this.StartDate;
                    frm.EndDate = this.EndDate;
                    frm.OperName = this.OperName;
                    frm.ShowDialog();
                }
            }catch(Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "详细信息窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 设置窗体相应值
        /// </summary>
        public void SetForm()
        {
            // Rebuilds the form from scratch: picks the shift, fills header labels, loads the
            // grid, computes totals and applies the permission layout. The totals and grid depend
            // on the label times set here, so the order of steps matters.
            dutylist = new List<JXC_Trd_ShiftDuty>();
            if (!isSearch)
            {
                // Filter and order are passed as text. Example: register 3 and user 7 give
                // "CashID=3 and OperID=7" with order "ID desc", so element 0 is the newest shift.
                dutylist = service.GetListShift("CashID=" + GlobalSale.GetInstance().CashRegisterNO + " and OperID=" + user.ID, "ID desc");
            }
            else
            {
                dutylist = service.GetListShift("CashID=" + CashID + " and OperID=" + OperID, "ID desc");
            }

            // An empty OperName means a live handover for the logged-in user: the range runs from
            // the newest shift's BeginDate to now.
            if (string.IsNullOrEmpty(OperName))
            {
                this.txtName.Text = user.UserName;
                // Reads element 0, so this branch expects the query to return at least one shift
                // record for the user.
                this.txtStartTime.Text = dutylist[0].BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
                this.txtEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                operId = Convert.ToInt32(user.ID);
                this.OperID = operId;
                this.OperName = user.UserName;
                // Going through the text format drops fractions of a second, so StartDate equals
                // the shown text. Example: 10:15:30.789 becomes 10:15:30.
                this.StartDate = Convert.ToDateTime(dutylist[0].BeginDate.ToString("yyyy-MM-dd HH:mm:ss"));
                this.EndDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                // Preset mode shows a stored shift. The caller's values are copied in, editing is
                // disabled, and Confirm is hidden, so this view cannot save a handover.
                this.txtName.Text = OperName;
                this.txtStartTime.Text = StartDate.ToString("yyyy-MM-dd HH:mm:ss");
                this.txtEndTime.Text = EndDate.ToString("yyyy-MM-dd HH:mm:ss");
                operId = OperID;
                this.txtCurrAmt.Value = ShiftAmount;
                this.txtRetailAmt.Value = ChangeAmount;
                this.txtDiffReasion.Text = DifReason;
                this.txtCurrAmt.Enabled = false;
                this.txtRetailAmt.Enabled = false;
                this.txtDiffReasion.ReadOnly = true;
                this.lbTip.Visible = false;
                this.btnConfirm.Visible = false;
            }
            // Called directly because binding the grid here does not otherwise run the load; the
            // label times set above are what it queries.
            dgvCashPayAmt_BindingDataSourceChanged(null, null);
            if (!isSearch)
            {
                // Cash and card totals are filtered by register, and returns only by operator and
                // time range.
                saleAmount = this.service.GetSaleAmount(operId, txtStartTime.Text, txtEndTime.Text, GlobalSale.GetInstance().CashRegisterNO);//现金金额
                cardAmount = this.service.GetCardAmount(operId, txtStartTime.Text, txtEndTime.Text, GlobalSale.GetInstance().CashRegisterNO);//刷卡金额
                // The return total is negated so it can be added to the others. Example: a
                // returned total of 20 becomes -20 and lowers the overall total.
                rtnInAmount = 0 - this.service.GetRtnInAmount(operId, txtStartTime.Text, txtEndTime.Text);//退货金额
            }
            else
            {
                saleAmount = this.service.GetSaleAmount(operId, txtStartTime.Text, txtEndTime.Text, CashID);//现金金额
                cardAmount = this.service.GetCardAmount(operId, txtStartTime.Text, txtEndTime.Text, CashID);//刷卡金额
                rtnInAmount = 0 - this.service.GetRtnInAmount(operId, txtStartTime.Text, txtEndTime.Text);//退货金额
            }
            // Sum of cash, card and the negated return amount; Confirm recomputes the same sum
            // from the parsed labels.
            saleTotal = saleAmount + cardAmount + rtnInAmount;
            // F2 formatting fixes two decimals; Confirm and RetrunDataSet parse these texts back
            // by stripping the prefix.
            lbSaleAmount.Text = "现金金额:" + saleAmount.ToString("F2");//现金金额
            lbCardAmount.Text = "刷卡金额:" + cardAmount.ToString("F2");//刷卡金额
            lbRtnInAmount.Text = "退货金额:" + rtnInAmount.ToString("F2");//退货金额
            lbTotal.Text = "总金额:" + saleTotal.ToString("F2");//总金额

            //没有权限的时候
            if (!Evsatra.Common.SysCommon.Global.GetInstance().HasCheckShiftPermission)
            {
                // Without the check-shift permission, all amount details, the reason box and the
                // tip are hidden, and the layout is compacted around the two input rows.
                this.dgvCashPayAmt.Visible = false;
                this.lbSaleAmount.Visible = false;
                this.lbCardAmount.Visible = false;
                this.lbRtnInAmount.Visible = false;
                this.lbTotal.Visible = false;
                this.label3.Visible = false;
                this.txtDiffReasion.Visible = false;
                this.lbTip.Visible = false;
                //下移
                this.btnConfirm.Location = new Point(this.btnConfirm.Location.X, this.label1.Location.Y);
                // The buttons move first to label1's row and only then does label1 move. Example:
                // label1 at Y 54 and the cash label at Y 12 put the buttons at 54 and label1 at
                // 12; reversing the steps would put the buttons at 12.
                this.btnDetial.Location = new Point(this.btnDetial.Location.X, this.label1.Location.Y);
                this.btnPrint.Location = new Point(this.btnPrint.Location.X, this.label1.Location.Y);
                this.btnCancel.Location = new Point(this.btnCancel.Location.X, this.label1.Location.Y);
                //上移
                this.label1.Location = new Point(this.label1.Location.X, this.lbSaleAmount.Location.Y);
                // The input row takes the Y of the now hidden cash label, which is the top row of
                // the bottom panel.
                this.txtCurrAmt.Location = new Point(this.txtCurrAmt.Location.X, this.lbSaleAmount.Location.Y);
                this.label2.Location = new Point(this.label2.Location.X, this.lbSaleAmount.Location.Y);
                this.txtRetailAmt.Location = new Point(this.txtRetailAmt.Location.X, this.lbSaleAmount.Location.Y);
                //bottom大小调整
                this.pnlBottom.Height = 80;
                // The panel takes the hidden grid's place below the top panel.
                this.pnlBottom.Location = this.dgvCashPayAmt.Location;
                //窗体大小修改
                this.Height = this.pTop.Height + this.pnlBottom.Height + 30;
                // Form height is top panel plus bottom panel plus 30. With the designer values
                // that is 63 + 80 + 30 = 173. Printing is disabled in this layout.
                this.btnPrint.Enabled = false;
            }
            // Syncs the button caption with the format choice at load time; afterwards
            // rbFormatA_CheckedChanged keeps it in sync.
            if (this.rbFormatA.Checked)
            {
                btnPrint.Text = "预览";
            }
            else
            {
                btnPrint.Text = "打印";
            }
         
        }

        /// <summary>
        /// 为dataset赋值
        /// </summary>
        /// <returns></returns>
        public DataSet RetrunDataSet()
        {
            // Builds a one-row table named t1 whose column names are the fields the A4 template
            // reads. Amounts come from parsing the label texts and from the input boxes.
            DataSet xmlDS = new DataSet();
            xmlDS.Tables.Add("t1");
            xmlDS.Tables[0].Columns.Add("UserName", typeof(String));
            xmlDS.Tables[0].Columns.Add("BeginTime", typeof(String));
            xmlDS.Tables[0].Columns.Add("EndTime", typeof(String));
            xmlDS.Tables[0].Columns.Add("TotalCard", typeof(Decimal));
            xmlDS.Tables[0].Columns.Add("TotalCash", typeof(Decimal));
            xmlDS.Tables[0].Columns.Add("TotalRtnIn", typeof(Decimal));
            xmlDS.Tables[0].Columns.Add("TotalAmt", typeof(Decimal));
            xmlDS.Tables[0].Columns.Add("CurrAmt", typeof(Decimal));
            xmlDS.Tables[0].Columns.Add("RetailAmt", typeof(Decimal));
            // The column keeps the text box's name as its column name, so the template has to use
            // that exact name.
            xmlDS.Tables[0].Columns.Add("txtDiffReasion", typeof(String));//交班备注

            DataRow dr = xmlDS.Tables[0].NewRow();
            dr["UserName"] = txtName.Text;
            dr["BeginTime"] = txtStartTime.Text;
            dr["EndTime"] = txtEndTime.Text;
            dr["TotalCard"] = Convert.ToDecimal(lbCardAmount.Text.Replace("刷卡金额:", ""));//刷卡金额
            dr["TotalCash"] = Convert.ToDecimal(lbSaleAmount.Text.Replace("现金金额:", ""));//现金金额
            dr["TotalRtnIn"] = Convert.ToDecimal(lbRtnInAmount.Text.Replace("退货金额:", ""));//退货金额
            dr["TotalAmt"] = Convert.ToDecimal(lbTotal.Text.Replace("总金额:", ""));//总金额
            dr["CurrAmt"] = txtCurrAmt.Value;//当班金额
            dr["RetailAmt"] = txtRetailAmt.Value;//零钞金额
            // Only the reason text is trimmed; the other text columns are copied as shown.
            dr["txtDiffReasion"] = txtDiffReasion.Text.Trim();
            xmlDS.Tables[0].Rows.Add(dr);


            return xmlDS;
        }

        /// <summary>
        /// DataSet转换为XMl数据
        /// </summary>
        /// <param name="xmlDS"></param>
        /// <returns></returns>
        private String DataSetToXml(DataSet xmlDS)
        {
            // Serialises a DataSet to an XML string: it writes UTF-16 bytes into a memory buffer,
            // copies them out and decodes them with the same encoding.
            MemoryStream stream = null;
            XmlTextWriter writer = null;
            try
            {
                stream = new MemoryStream();
                //从流stream创建一个编码是Unicode的XmlTextWriter实例wirter
                writer = new XmlTextWriter(stream, Encoding.Unicode);
                //将DataSet的内容写到xml writer对象中
                xmlDS.WriteXml(writer);
                // The byte count is read after WriteXml, so the array matches exactly what was
                // written.
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                //流的读写指针置为0 
                stream.Seek(0, SeekOrigin.Begin);
                // The stream position is reset just before this read, because writing leaves it at
                // the end and a read from there would copy nothing.
                stream.Read(arr, 0, count);

                //指向流的Unicode解码器，将字节解码为字符
                UnicodeEncoding utf = new UnicodeEncoding();
                // The bytes are decoded with the same UTF-16 encoding the writer used, and
                // surrounding whitespace is trimmed.
                return utf.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The writer is closed in finally, so it is released on success and on failure
                // alike.
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// xml数据转换为dataset
        /// </summary>
        /// <param name="xmlData"></param>
        /// <returns></returns>
        public DataSet XmlToDataSet(string xmlData)
        {
            // Parses an XML string into a new DataSet. Exceptions from parsing are rethrown to the
            // caller.
            StringReader stream = null;
            XmlTextReader reader = null;
            try
            {
                DataSet xmlDS = new DataSet();
                //读取string 
                stream = new StringReader(xmlData);
                //从stream stream创建一个XmlTextReader实例 
                reader = new XmlTextReader(stream);
                // With DTD processing prohibited, input that contains a DTD raises an XmlException
                // instead of being expanded, and the null resolver stops any external entity from
                // being fetched.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                xmlDS.ReadXml(reader);
                return xmlDS;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// Only this button is wired. Because both radio buttons share a panel, checking the
        /// receipt option clears this one and still raises this event.
        /// </summary>
        private void rbFormatA_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbFormatA.Checked)
            {
                btnPrint.Text = "预览";
            }
            else
            {
                btnPrint.Text = "打印";
            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        private void printSaleBill()
        {
            // Prints the handover receipt on the device chosen by PrintStyle: 1 and 2 are
            // parallel-port modes, 3 is a serial POS printer, and 0 and 4 build a draw list for a
            // named printer. Any other value prints nothing.
            GlobalSale info = GlobalSale.GetInstance();
            List<DrawInfo> drawList = new List<DrawInfo>();
            // Copies the input boxes into the properties so the receipt shows what is on screen,
            // even values that have not been confirmed.
            this.ShiftAmount = Convert.ToDecimal(this.txtCurrAmt.Value);
            this.ChangeAmount = Convert.ToDecimal(this.txtRetailAmt.Value);
            this.DifReason = this.txtDiffReasion.Text;
            #region 打印小票
            //打印小票    
            try
            {
                // PrintStyle 1: opens the port, feeds IsPrtUpSpan blank rows, writes IsPrtNum
                // copies of the receipt and cuts once at the end. If the port fails to open, only
                // a warning is shown.
                if (GlobalSale.GetInstance().PrintStyle == 1)//并口
                {
                    LPTPrint lptPrint = new LPTPrint();
                    if (lptPrint.Open())
                    {
                        if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                lptPrint.NewRow();
                            }
                        }
                        // Each pass writes one full copy; with IsPrtNum 0 only the blank feed and
                        // the cut happen.
                        for (int i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            lptPrint.WriteLine("交班记录", LPTPrint.HorPos.HOR_CENTER);
                            lptPrint.WriteLine("交班人：  " + this.txtName.Text, LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("起始时间：  " + this.txtStartTime.Text, LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("结束时间：  " + this.txtEndTime.Text, LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("类型       记录数     金额", LPTPrint.HorPos.HOR_CENTER);
                            lptPrint.PrintLine();
                            // The amount column chooses the format. An empty amount prints type
                            // and count only, an amount without "--" is parsed and printed with ￥
                            // to two decimals, and anything containing "--" is printed as is.
                            // Example: 12.5 prints as ￥12.50.
                            for (int j = 0; j < dgvCashPayAmt.Rows.Count; j++)
                            {
                                if (string.IsNullOrEmpty(dgvCashPayAmt.Rows[j].Cells[2].Value.ToString()))
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ", LPTPrint.HorPos.LEFT);
                                }
                                else if (!dgvCashPayAmt.Rows[j].Cells[2].Value.ToString().Contains("--"))
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ￥" + Convert.ToDecimal(dgvCashPayAmt.Rows[j].Cells[2].Value).ToString("F2"), LPTPrint.HorPos.LEFT);
                                }
                                else
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     " + dgvCashPayAmt.Rows[j].Cells[2].Value, LPTPrint.HorPos.LEFT);
                                }
                            }
                            lptPrint.PrintLine();
                            lptPrint.WriteLine("现金金额：" + saleAmount.ToString("F2"));
                            lptPrint.WriteLine("刷卡金额：" + cardAmount.ToString("F2"));
                            lptPrint.WriteLine("退货金额：" + rtnInAmount.ToString("F2"));
                            lptPrint.WriteLine("总金额：" + saleTotal.ToString("F2"), LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("当班金额：" + ShiftAmount.ToString("f2"), LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("零钞金额：" + ChangeAmount.ToString("f2"), LPTPrint.HorPos.LEFT);
                            lptPrint.WriteLine("差异原因：" + DifReason, LPTPrint.HorPos.LEFT);
                        }
                        // The paper is cut once after all copies, using the BRows setting from
                        // GlobalSale.
                        lptPrint.CutPaper(Evsatra.Common.SysCommon.GlobalSale.GetInstance().BRows);
                        lptPrint.Close();
                    }
                    else
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                else if (GlobalSale.GetInstance().PrintStyle == 2)//并口对应模式2
                {
                    // PrintStyle 2 follows the same layout through LPTPrintIO, but each copy
                    // starts with a blank line, and the end time is printed only when IsPrtSeller
                    // is set.
                    LPTPrintIO lptPrint = new LPTPrintIO();
                    if (lptPrint.Open())
                    {
                        if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                lptPrint.PrintLine(" ");
                            }
                        }
                        for (int i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            lptPrint.PrintLine(" ");
                            lptPrint.WriteLine("交班记录", LPTPrintIO.HorPos.HOR_CENTER);
                            lptPrint.WriteLine("交班人：" + this.txtName.Text, LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("起始时间：" + this.txtStartTime.Text, LPTPrintIO.HorPos.LEFT);
                            if (info.IsPrtSeller)
                            {
                                lptPrint.WriteLine("结束时间：" + this.txtEndTime.Text, LPTPrintIO.HorPos.LEFT);
                            }
                            lptPrint.WriteLine("类型      记录数     金额", LPTPrintIO.HorPos.HOR_CENTER);
                            lptPrint.PrintLine();
                            for (int j = 0; j < dgvCashPayAmt.Rows.Count; j++)
                            {
                                if (string.IsNullOrEmpty(dgvCashPayAmt.Rows[j].Cells[2].Value.ToString()))
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ", LPTPrintIO.HorPos.LEFT);
                                }
                                else if (!dgvCashPayAmt.Rows[j].Cells[2].Value.ToString().Contains("--"))
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ￥" + Convert.ToDecimal(dgvCashPayAmt.Rows[j].Cells[2].Value).ToString("F2"), LPTPrintIO.HorPos.LEFT);
                                }
                                else
                                {
                                    lptPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     " + dgvCashPayAmt.Rows[j].Cells[2].Value, LPTPrintIO.HorPos.LEFT);
                                }
                            }

                            lptPrint.PrintLine();
                            lptPrint.WriteLine("现金金额：" + saleAmount.ToString("F2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("刷卡金额：" + cardAmount.ToString("F2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("退货金额：" + rtnInAmount.ToString("F2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("总金额：" + saleTotal.ToString("F2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("当班金额：" + ShiftAmount.ToString("f2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("零钞金额：" + ChangeAmount.ToString("f2"), LPTPrintIO.HorPos.LEFT);
                            lptPrint.WriteLine("差异原因：" + DifReason, LPTPrintIO.HorPos.LEFT);

                        }
                        // The job is finished with PrintEnd and then the escape command with 1.
                        lptPrint.PrintEnd();
                        lptPrint.PrintESC(1);
                    }
                    else
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                else if (GlobalSale.GetInstance().PrintStyle == 3)//POS小票
                {
                    // PrintStyle 3 sends the receipt to a POS printer on the configured ComNum
                    // port. As in mode 2, the end time line depends on IsPrtSeller, and the
                    // printer object is disposed after the cut.
                    PosPrint pPrint = new PosPrint(GlobalSale.GetInstance().ComNum);
                    if (pPrint.IsOpen())
                    {
                        if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                pPrint.WriteLine(" ");
                            }
                        }
                        for (int i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            pPrint.WriteLine(" ");
                            pPrint.WriteLine("交班记录", PosPrint.HorPos.HOR_CENTER);
                            pPrint.WriteLine("交班人：" + this.txtName.Text, PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("起始时间：" + this.txtStartTime.Text, PosPrint.HorPos.LEFT);
                            if (info.IsPrtSeller)
                            {
                                pPrint.WriteLine("结束时间：" + this.txtEndTime.Text, PosPrint.HorPos.LEFT);
                            }
                            pPrint.WriteLine("类型      记录数     金额", PosPrint.HorPos.HOR_CENTER);
                            pPrint.PrintLine();
                            for (int j = 0; j < dgvCashPayAmt.Rows.Count; j++)
                            {
                                if (string.IsNullOrEmpty(dgvCashPayAmt.Rows[j].Cells[2].Value.ToString()))
                                {
                                    pPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ", PosPrint.HorPos.LEFT);
                                }
                                else if (!dgvCashPayAmt.Rows[j].Cells[2].Value.ToString().Contains("--"))
                                {
                                    pPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ￥" + Convert.ToDecimal(dgvCashPayAmt.Rows[j].Cells[2].Value).ToString("F2"), PosPrint.HorPos.LEFT);
                                }
                                else
                                {
                                    pPrint.WriteLine(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     " + dgvCashPayAmt.Rows[j].Cells[2].Value, PosPrint.HorPos.LEFT);
                                }
                            }
                            pPrint.PrintLine();
                            pPrint.WriteLine("现金金额：" + saleAmount.ToString("F2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("刷卡金额：" + cardAmount.ToString("F2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("退货金额：" + rtnInAmount.ToString("F2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("总金额：" + saleTotal.ToString("F2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("当班金额：" + ShiftAmount.ToString("f2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("零钞金额：" + ChangeAmount.ToString("f2"), PosPrint.HorPos.LEFT);
                            pPrint.WriteLine("差异原因：" + DifReason, PosPrint.HorPos.LEFT);
                        }

                        pPrint.CutPaper();
                        pPrint.Dispose();
                    }
                    else
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                else if (GlobalSale.GetInstance().PrintStyle == 0)//网络小票
                {
                    //模式设置
                    jxc_b_template temp = new jxc_b_template();
                    // PrintStyle 0 loads the template flagged true; its Words value sets the width
                    // of the separator lines. The template part list fetched below is not read
                    // later in this branch.
                    temp = service.GetModelByBoolean(true);
                    List<jxc_b_templatepart> tempPartList = new List<jxc_b_templatepart>();
                    // Single quotes in the name are doubled to keep it inside the quoted literal,
                    // and a null name becomes empty. Example: TName "A'B" gives " TName = 'A''B'
                    // and TPStyle = False ", because the bool is formatted as False.
                    string strWhere = string.Format(" {0} = '{1}' and", "TName", (temp.TName ?? "").Replace("'", "''"));
                    strWhere += string.Format(" {0} = {1} ", "TPStyle", false);
                    tempPartList = service.GetListTemplatePart(strWhere, " Line");

                    if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (int i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                        {
                            drawList.Add(GetDrawInfo(" ", 0, true));
                        }
                    }
                    // Each copy adds its header, rows and footer to one shared draw list. The
                    // whole list is printed in a single job after the loop.
                    for (int i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                    {
                        drawList.Add(GetDrawInfo("交班记录", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                        drawList.Add(GetDrawInfo("交班人：" + this.txtName.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("起始时间：" + this.txtStartTime.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("结束时间：" + this.txtEndTime.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("类型      记录数     金额", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));

                        //打印表格信息
                        string subject = "=";
                        // The "-" line grows in step with the "=" line and is never measured
                        // itself, so both end up with the same character count.
                        string subject1 = "-";

                        // Appends "=" until the measured run is at least as wide as Words copies
                        // of the reference character from GetWidth. Example: with Words 3 the loop
                        // stops at the first "=" count whose width reaches that of three such
                        // characters.
                        int wordWidth = Convert.ToInt32(CreateGraphics().MeasureString(subject, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width);
                        int lastWidth = GetWidth(temp.Words);
                        while (wordWidth < lastWidth)
                        {
                            subject += "=";
                            subject1 += "-";
                            wordWidth = Convert.ToInt32(CreateGraphics().MeasureString(subject, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width);
                        }

                        // Same three-way amount formatting as the port modes, but added as
                        // left-aligned draw entries in the subject font.
                        for (int j = 0; j < dgvCashPayAmt.Rows.Count; j++)
                        {
                            if (string.IsNullOrEmpty(dgvCashPayAmt.Rows[j].Cells[2].Value.ToString()))
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                            else if (!dgvCashPayAmt.Rows[j].Cells[2].Value.ToString().Contains("--"))
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ￥" + Convert.ToDecimal(dgvCashPayAmt.Rows[j].Cells[2].Value).ToString("F2"),
                                        info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                            else
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     " + dgvCashPayAmt.Rows[j].Cells[2].Value, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                        }
                        // The "=" line closes the table and the "-" line ends each copy. The
                        // amount lines between them use the single-line overload with left 0 and a
                        // line break.
                        drawList.Add(GetDrawInfo(subject, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                        drawList.Add(GetDrawInfo("现金金额：  " + saleAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("刷卡金额：" + cardAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("退货金额：" + rtnInAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("总金额：" + saleTotal.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("当班金额：" + ShiftAmount.ToString("f2"), 0, true));
                        drawList.Add(GetDrawInfo("零钞金额：" + ChangeAmount.ToString("f2"), 0, true));
                        drawList.Add(GetDrawInfo("差异原因：" + DifReason, 0, true));
                        drawList.Add(GetDrawInfo(subject1, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                    }
                    // The accumulated draw list for every copy goes to the configured printer name
                    // in one print call.
                    Print pPrint = new Print("", info.PrintName, 57, drawList);
                    pPrint.print();
                }
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 4)
                {
                    //4.自定义模式预览
                    jxc_b_template temp = new jxc_b_template();
                    // PrintStyle 4 repeats the PrintStyle 0 branch line for line: the same
                    // template lookup, the same separator sizing and the same draw list.
                    temp = service.GetModelByBoolean(true);
                    List<jxc_b_templatepart> tempPartList = new List<jxc_b_templatepart>();
                    string strWhere = string.Format(" {0} = '{1}' and", "TName", (temp.TName ?? "").Replace("'", "''"));
                    strWhere += string.Format(" {0} = {1} ", "TPStyle", false);
                    tempPartList = service.GetListTemplatePart(strWhere, " Line");


                    if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (int i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                        {
                            drawList.Add(GetDrawInfo(" ", 0, true));
                        }
                    }
                    for (int i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                    {
                        drawList.Add(GetDrawInfo("交班记录", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                        drawList.Add(GetDrawInfo("交班人：" + this.txtName.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("起始时间：" + this.txtStartTime.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("结束时间：" + this.txtEndTime.Text, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                        drawList.Add(GetDrawInfo("类型      记录数     金额", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));

                        //打印表格信息
                        string subject = "=";
                        // The separator sizing here matches the PrintStyle 0 branch, so a layout
                        // change must be made in both places.
                        string subject1 = "-";

                        int wordWidth = Convert.ToInt32(CreateGraphics().MeasureString(subject, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width);
                        int lastWidth = GetWidth(temp.Words);
                        while (wordWidth < lastWidth)
                        {
                            subject += "=";
                            subject1 += "-";
                            wordWidth = Convert.ToInt32(CreateGraphics().MeasureString(subject, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width);
                        }

                        for (int j = 0; j < dgvCashPayAmt.Rows.Count; j++)
                        {

                            if (string.IsNullOrEmpty(dgvCashPayAmt.Rows[j].Cells[2].Value.ToString()))
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ", info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                            else if (!dgvCashPayAmt.Rows[j].Cells[2].Value.ToString().Contains("--"))
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     ￥" + Convert.ToDecimal(dgvCashPayAmt.Rows[j].Cells[2].Value).ToString("F2"),
                                        info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                            else
                            {
                                drawList.Add(GetDrawInfo(dgvCashPayAmt.Rows[j].Cells[0].Value + "      " + dgvCashPayAmt.Rows[j].Cells[1].Value + "     " + dgvCashPayAmt.Rows[j].Cells[2].Value, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Left));
                            }
                        }
                        drawList.Add(GetDrawInfo(subject, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                        drawList.Add(GetDrawInfo("现金金额：  " + saleAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("刷卡金额：" + cardAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("退货金额：" + rtnInAmount.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("总金额：" + saleTotal.ToString("F2"), 0, true));
                        drawList.Add(GetDrawInfo("当班金额：" + ShiftAmount.ToString("f2"), 0, true));
                        drawList.Add(GetDrawInfo("零钞金额：" + ChangeAmount.ToString("f2"), 0, true));
                        drawList.Add(GetDrawInfo("差异原因：" + DifReason, 0, true));
                        drawList.Add(GetDrawInfo(subject1, info.SubjectFontStyle, info.SubjectFontSize, DrawAlgin.Center));
                    }
                    // As in mode 0, all copies are printed in one job to the configured printer.
                    Print pPrint = new Print("", info.PrintName, 57, drawList);
                    pPrint.print();
                }
            }
            catch(Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale", "打印小票失败！", ex, true);
            }
           
            #endregion

        }

        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="Line"></param>
        /// <returns></returns>
        private DrawInfo GetDrawInfo(string Line, int left, bool newline)
        {
            // Shorthand for plain left-aligned lines in the subject font and size from GlobalSale,
            // with an explicit left offset and line-break flag.
            return GetDrawInfo(Line, GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize, DrawAlgin.Left, left, newline);
        }

        /// <summary>
        ///  获取内容
        /// </summary>
        /// <param name="Line"></param>
        /// <param name="FontStyle"></param>
        /// <param name="FontSize"></param>
        /// <param name="Algin"></param>
        /// <returns></returns>
        private DrawInfo GetDrawInfo(string Line, string FontStyle, int FontSize, DrawAlgin Algin)
        {
            // Measures the text in the given font with the form's graphics to set the entry's
            // width and height.
            Graphics g = CreateGraphics();
            DrawInfo pDrawInfo = new DrawInfo();
            pDrawInfo.Line = Line;
            pDrawInfo.LineFont = new Font(FontStyle, FontSize);
            SizeF sz = g.MeasureString(pDrawInfo.Line, pDrawInfo.LineFont);
            pDrawInfo.Width = Convert.ToInt32(sz.Width);
            decimal temp = 0;
            // A line that parses as a number takes the height of one CJK character; other lines
            // take their own measured height. Example: "100" uses the height of that character,
            // while "交班记录" uses its own.
            if (decimal.TryParse(Line, out temp))
            {
                pDrawInfo.Height = Convert.ToInt32(g.MeasureString("一", pDrawInfo.LineFont).Height);
            }
            else
            {
                pDrawInfo.Height = Convert.ToInt32(sz.Height);
            }
            pDrawInfo.Algin = Algin;
            return pDrawInfo;
        }

        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="Line"></param>
        /// <param name="FontStyle"></param>
        /// <param name="FontSize"></param>
        /// <param name="Algin"></param>
        /// <param name="left"></param>
        /// <param name="newLine"></param>
        /// <returns></returns>
        private DrawInfo GetDrawInfo(string Line, string FontStyle, int FontSize, DrawAlgin Algin, int left, bool newLine)
        {
            // Builds the entry with the four-argument overload, then adds the left offset and
            // line-break flag that overload leaves unset.
            DrawInfo pDrawInfo = GetDrawInfo(Line, FontStyle, FontSize, Algin);
            pDrawInfo.Left = left;
            pDrawInfo.NewLine = newLine;
            return pDrawInfo;
        }

        /// <summary>
        /// Returns the pixel width of length copies of the CJK reference character in the subject
        /// font. The receipt code uses it as the target width for the separator lines.
        /// </summary>
        private int GetWidth(int length)
        {
            string sub = "";
            for (int i = 0; i < length; i++)
            {
                sub += "一";
            }
            return Convert.ToInt32(CreateGraphics().MeasureString(sub, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width);
        }
        #endregion

    }
}
