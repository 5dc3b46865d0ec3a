/*
 * Main point-of-sale form. On load it calls init_Udp, scales the designed layout to the real
 * window size, runs init, starts the online and sale-sending background workers, and asks the
 * updater to check for a new build. ProcessCmdKey maps arrow, function and keypad keys to sale
 * actions. The startup helpers check the database link, log in the cashier, and bind this machine
 * to a cash-register record by network card number or registration code, with a limit on how many
 * terminals are online at once. Sale-mode radio pairs are mirrored into GlobalSale flags, and
 * fields such as casher, member, bll and monCode are shared by all the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using FSLib.App.SimpleUpdater;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.CashReg;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Frm.AppSale.CheckOut;
using Evsatra.Frm.AppSale.Login;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {
        /// <summary>
        /// The UDP client, its listening thread and the remote endpoint are set up by init_Udp,
        /// which runs first in frmSaleMain_Load.
        /// </summary>
        private UdpClient udpserver;
        private Thread udpListenThread;
        private IPEndPoint remoteIpAndPort;
        private Panel pnlBottom;
        private Panel panelTop;
        private Panel panelLogo;
        private Panel panelCenter;
        private Panel panelBase1;
        private Panel panelPayInfo;
        private Panel panelTxt;
        private Label lblNum;
        private Label lblCode;
        private TextBoxEx txtGoodInfo;
        private Panel panelBase3;
        private Panel pnlBaseInfo;
        private SkinButton btnListDelAll;
        private SkinButton btnListDel;
        private SkinButton btnListNext;
        private SkinButton btnListPrevious;
        private Panel panelBase4;
        private DataGridViewEx dgvExGoodsList;
        private NumTextBox txtSaleNum;
        private GroupBox groupBoxBase1;
        private RadioButton rdbRetail;
        private RadioButton rdbSale;
        private CheckBox ckbPrint;
        private GroupBox groupBoxBase2;
        private RadioButton rdbSaleDiscount;
        private RadioButton rdbSalePrice;
        private System.Windows.Forms.Timer timer1;
        private Panel panelBase5;
        private Label lblPrint;
        private Label lblRetail;
        private Label lblQueryGoods;
        private ComboBoxEx cbbYBDrug;
        private TextBoxEx txtTime;
        private Label lblShiftDuty;
        private Panel pnlGrid;
        private Panel pnlGridTop;
        private Label lblIffyGood;
        private Label labelBase12;
        private Label labelBase13;
        private Label labelBase11;
        private Panel panelBase2;
        private SkinButton btnPendingOrder;
        private SkinButton btnCheckOut;
        private Panel panelBase8;
        private Panel pnlMoneyMsg;
        private Panel panelBase9;
        private Panel panelBase7;
        private Label txtPerPayAmt;
        private Panel panelBase10;
        private Panel panelBase11;
        private Panel panelBase12;
        private Panel pnlright;
        private Panel pnlGridLeft;
        private Panel panelBase14;
        private Panel panelBase13;
        private Label lblCasher;
        private Label lblSaleBillNo;
        private Label lblSaleAllNum;
        private Panel pnlGoods;
        private Label lblPrintSelect;
        private Label lblHelp;
        private Panel pnlMember;
        private SkinButton btnSelectSellor;
        private TextBoxEx txtSalerName;
        private TextBoxEx txtSalerID;
        private Panel panelBase6;
        private GroupBox groupBoxBase3;
        private SkinButton btnSelectMember;
        private TextBoxEx txtMemberCode;
        private TextBoxEx txtMemberName;
        private TextBoxEx txtMemberDis;
        private TextBoxEx txtMemberRemark;
        private Label lblMember;
        private Label lblSellor;
        private System.Windows.Forms.Timer timerUpdate;
        private Label lblOpenBox;
        private Label lbPerPayAmt;
        private Label txtYBPayAmt;
        private Label lbYBPayAmt;
        private Label txtPayAmt;
        private Label lblPayAmt;
        private Label lbYbRtnIn;
        private TextBoxEx txtMsg;
        private Label lblchangeMoney;
        private Label lblPaidMoney;
        private Panel panel1;
        private TextBoxEx txtGoodsValue;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Label lblPrice;
        private Label lblHisSale;
        private Label lblParam;
        private Label lblEditPwd;
        private RadioButton rbDiscount;
        private RadioButton rbIntegral;
        private RadioButton rbDefault;
        private System.Windows.Forms.Timer OnlineTimer;
        private Label lbMember;
        private Label lblReomte;
        private Label lblRemotAuditQuery;
        private System.Windows.Forms.Timer timerRemotAudit;
        private BackgroundWorker bgwRemotAudit;
        private Label lab_Print;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn clmBatchNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn OldPrice;
        private DataGridViewTextBoxColumn clmSalePrice;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn clmAllprice;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn IsGifts;
        private DataGridViewTextBoxColumn IsMonCode;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn DrugType;
        private DataGridViewTextBoxColumn clmCommAmt;
        private DataGridViewTextBoxColumn clmGoodStdCode;
        private BackgroundWorker back_OnLine;
        private BackgroundWorker back_SendSale;
        private System.Windows.Forms.Timer timer_SendSale;
        private Panel panel2;
        private Label labPeople;
        private Label lbPayInfo;
        private Label labYB;
        private Label lbFavorableAmt;
        private Label label1;
        private Label lblDueAmt;
        private Label lbDue;
        private Label lblPnlMsg;
        private Label label2;
        private PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Timer timerWCF;

        /// <summary>
        /// Win32 SetSystemTime sets the machine clock from a UTC SystemTime structure and returns
        /// false when the call fails.
        /// </summary>
        [DllImport("Kernel32.dll",CharSet=CharSet.Ansi)]//声明外部函数
        public static extern bool SetSystemTime(ref SystemTime sysTime);
        private bool initError = false;

        /// <summary>
        /// The form stays hidden until frmSaleMain_Load has scaled the layout, maximized the window
        /// and called Show.
        /// </summary>
        public frmSaleMain() {
            InitializeComponent();
            this.Visible = false;
        }

        /// <summary>
        /// Replaces, rather than appends to, the text of the message box.
        /// </summary>
        private void ShowMsg(string msg) {
            txtMsg.Text = msg;
        }

        private bool isBarCode = false;
        private bool isClosePrompt = false;
        string cropId = string.Empty;
        string areaId = string.Empty;

        /// <summary>
        /// casher is replaced by the logged-in user in checkUser; member and seller start as empty
        /// entities.
        /// </summary>
        private JXC_B_Member member = new JXC_B_Member();
        private JXC_S_User casher = new JXC_S_User();
        private JXC_S_User seller = new JXC_S_User();
        private frmSaleMainService bll = new frmSaleMainService();
        List<JXC_Trd_MonCode> listMon = new List<JXC_Trd_MonCode>();

        private JXC_B_MonCodeMap mapModel = new JXC_B_MonCodeMap();
        List<JXC_Trd_MonCode> newListMonCode = new List<JXC_Trd_MonCode>();
        CommonService commonService = new CommonService();
        CheckOutService checkOutSercive = new CheckOutService();
        LoginService loginservice = new LoginService();
        BillInfo billinfo = new BillInfo();
        private string groupCode = "";
        private string monCode = "";
        private string monCodeDrgFlag = "";
        private string businessNo = "";
        /// <summary>
        /// Holds the names of labels and check boxes that setSize draws in bold. It is filled at
        /// the start of frmSaleMain_Load, before the scaling loop reads it.
        /// </summary>
        List<string> boldControls = new List<string>();
        private bool isOldMember = false;
        private decimal Receivables = default(decimal);
        private decimal change = default(decimal);
        private string ssNumber = "";
        private string ssPwd = "";
        private string busiNumber = "";
        private bool isFirst = true;
        private long tokenCount = 1L;
        private bool is_first_run = true;
        public UpdateLogDelegate delUpdateLog = null;
        private bool is_run = true;
        private string hostip = "";
        private string compname = "";
        private string compcode = "";
        private string mac = "";
        private IContainer components = null;

        /// <summary>
        /// The order matters: the bold-name list is built before scaling, scaling runs before init,
        /// and the window is maximized before the first online tick and before Show.
        /// </summary>
        private void frmSaleMain_Load(object sender, EventArgs e) {
            init_Udp();
            boldControls.Add("lblCode");
            boldControls.Add("lblRev");
            boldControls.Add("lblMember");
            boldControls.Add("lblNum");
            boldControls.Add("lblSellor");
            boldControls.Add("lblSaleMoney");
            boldControls.Add("lblPayAmt");
            boldControls.Add("txtPayAmt");
            boldControls.Add("lbPerPayAmt");
            boldControls.Add("txtPerPayAmt");
            boldControls.Add("lbYBPayAmt");
            boldControls.Add("txtYBPayAmt");
            boldControls.Add("lblPaidMoney");
            boldControls.Add("lblchangeMoney");
            boldControls.Add("lblPnlMsg");
            boldControls.Add("lblAllPriceAdd");
            boldControls.Add("lblDueAmt");
            boldControls.Add("lbPayInfo");
            boldControls.Add("lblAllPriceAddPrice");
            boldControls.Add("lblPrintSelect");
            boldControls.Add("ckbPrint");
            boldControls.Add("lbYBRemain");
            boldControls.Add("lbYBRemainAmt");
            boldControls.Add("lblYBSK");
            boldControls.Add("lblParam");
            boldControls.Add("lblEditPwd");
            boldControls.Add("rbDefault");
            boldControls.Add("rbIntegral");
            boldControls.Add("rbDiscount");
            boldControls.Add("lbMember");
            // In remote mode the audit labels are shown, the corp ID and area code are cached, and
            // the remote-audit timer is started.
            if (Global.GetInstance().IsRoemte) {
                lblReomte.Visible = true;
                lblRemotAuditQuery.Visible = true;
                cropId = bll.getCorp().ID;
                areaId = bll.getCorp().AreaCode;

                this.timerRemotAudit.Enabled = true;
            }
            // Tag holds the designed size as "width,height", and a and b are the width and height
            // ratios. For example, a design of 1024,768 shown at 1280,960 gives a = b = 1.25. Tag
            // is then overwritten with the current size.
            string[] size = this.Tag.ToString().Split(',');
            float a = this.Width / float.Parse(size[0]);

            float b = this.Height / float.Parse(size[1]);
            this.Tag = this.Width + "," + this.Height;
            int height = (int)(panelLogo.Height * b);
            // The scaled logo is capped at 70 pixels high and 605 pixels wide, whatever the screen
            // size.
            if (height > 70) {
                height = 70;
            }
            int width = (int)(panelLogo.Width * a);
            if (width > 605) {
                width = 605;
            }
            panelLogo.Height = height;
            panelLogo.Width = width;

            // The top panel takes the capped logo height and is skipped by the scaling loop below,
            // so it is not scaled twice.
            this.panelTop.Height = height;
            panelLogo.Height = (int)(panelLogo.Height * b);
            panelLogo.Width = (int)(panelLogo.Width * a);            
            // Each top-level control is scaled by the ratios, and then setSize adjusts fonts and
            // heights down through its children.
            foreach (Control c in this.Controls) {
                if (c.Name == "panelTop") { continue; }
                c.Scale(new SizeF(a, b));
                setSize(c, a, b);
            }
            StyleSet set = new StyleSet();
            init();
            // Limiting MaximumSize to the primary screen's working area keeps the maximized window
            // inside that area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // The online check runs once at once, without waiting for the first timer interval.
            OnlineTimer_Tick(null, null);
            this.Show();
            back_OnLine.RunWorkerAsync();
            back_SendSale.RunWorkerAsync();
            // The executing assembly's version is appended to the title after a "V".
            this.Text = this.Text + "V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            #region
            // The corp code of the first corp-info row, or an empty string when there are no rows,
            // is passed to the update check as the request parameter.
            string corpcode = string.Empty;
            JXC_S_CorpInfoService corpService = new JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> list = corpService.GetList("", "");
            if (list.Count > 0) {
                corpcode = list[0].CorpCode;
            }
            Updater.CheckUpdateSimple("http://updates.example:88/update_c/{0}", "update.ashx?methid=" + corpcode);
            #endregion
        }

        /// <summary>
        /// Listed keys are handled here and return true, so they never reach the focused control.
        /// Any other key falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.Down) {
                dgvSelectDown();
            }
            else if (keyData == Keys.Up) {
                dgvSelectUp();
            }
            else if (keyData == Keys.F1) {
                lbYbRtnIn_Click(null, null);
            }
            else if (keyData == Keys.F2) {
                setSalePrice();
            }
            else if (keyData == Keys.F3) {
                setSaleRetail();
            }
            else if (keyData == Keys.F4) {
                ShiftDuty();
            }
            else if (keyData == Keys.F5) {
                ControlPending();
            }
            else if (keyData == Keys.F6) {
                queryGoodBaseInfo();
            }
            else if (keyData == Keys.F7) {
                IffyGoodQuery();
            }
            else if (keyData == Keys.F8) {
                lblPrint_Click(null, null);
            }
            else if (keyData == Keys.F9) {
                lblOpenBox_Click(null, null);
            }
            else if (keyData == Keys.F10) {
                lblHisSale_Click(null, null);
            }
            else if (keyData == Keys.F11) {
                DataParam();
            }
            else if (keyData == Keys.F12) {
                Help();
            }
            else if (keyData == Keys.PageUp) {
                ChangeSaleInfo();
            }
            else if (keyData == Keys.PageDown) {
                selectSaler("");
            }
            else if (keyData == Keys.Decimal) {
                // The keypad decimal key checks out. When a new sale is pending and the grid is
                // empty, it opens the checkout dialog with Flag = 1, but only for a fixed corp
                // whose client name is one of those listed; otherwise it does nothing.
                if (GlobalSale.GetInstance().ISNeedNewSale && dgvExGoodsList.RowCount == 0) {
                    if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" || GlobalConst.GetInstance().clientName == "XJ" || GlobalConst.GetInstance().clientName == "65320000" || GlobalConst.GetInstance().clientName == "XJNCYD" || GlobalConst.GetInstance().clientName == "GXYB")) {
                        frmCheckout frmCheckout = new frmCheckout();//小计不出现发票单打印询问框
                        frmCheckout.Flag = 1;
                        frmCheckout.ShowDialog();
                    }
                }
                else {
                    singleCheckOut();
                }
            }
            else if (keyData == Keys.Right) {
                ChangeDiscountIntegralState();
            }
            else {
                // Keys not listed above keep their normal behavior, such as typing into the text
                // boxes.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Controls are matched by their exact runtime type name, so a subclass with another name
        /// falls to no branch and is left unchanged. Fonts scale by the width ratio and heights by
        /// the height ratio. For example, 12pt at a = 1.25 becomes 15pt.
        /// </summary>
        private void setSize(Control control, float width, float height) {
            // Panels only pass the ratios on to their children. Their own size was already set by
            // Control.Scale.
            if (control.GetType().Name.Equals("Panel")) {
                foreach (Control c in control.Controls) {
                    setSize(c, width, height);
                }
            }
            else if (control.GetType().Name.Equals("Label")) {
                // A label is bold only when its name is in boldControls. The font is rebuilt from
                // the current size, so calling this twice on a control compounds the scale.
                if (boldControls.Contains(control.Name)) {
                    ((Label)control).Font = new System.Drawing.Font(((Label)control).Font.FontFamily, control.Font.Size * width, System.Drawing.FontStyle.Bold);
                }
                else {
                    ((Label)control).Font = new System.Drawing.Font(((Label)control).Font.FontFamily, control.Font.Size * width);
                }
            }
            else if (control.GetType().Name.Equals("TextBoxEx")) {
                ((TextBoxEx)control).Height = (int)(control.Height * height);
                ((TextBoxEx)control).Font = new System.Drawing.Font(((TextBoxEx)control).Font.FontFamily, control.Font.Size * width);
            }
            else if (control.GetType().Name.Equals("CheckBox")) {
                ((CheckBox)control).Height = (int)(control.Height * height);
                // Check boxes follow the same bold-by-name rule as labels. Radio buttons, further
                // down, are scaled but never made bold, and numeric text boxes are always bold.
                if (boldControls.Contains(control.Name)) {
                    ((CheckBox)control).Font = new System.Drawing.Font(((CheckBox)control).Font.FontFamily, control.Font.Size * width, System.Drawing.FontStyle.Bold);
                }
                else {
                    ((CheckBox)control).Font = new System.Drawing.Font(((CheckBox)control).Font.FontFamily, control.Font.Size * width);
                }
            }
            else if (control.GetType().Name.Equals("RadioButton")) {
                ((RadioButton)control).Height = (int)(control.Height * height);
                ((RadioButton)control).Font = new System.Drawing.Font(((RadioButton)control).Font.FontFamily, control.Font.Size * width);
            }
            else if (control.GetType().Name.Equals("NumTextBox")) {
                ((NumTextBox)control).Height = (int)(control.Height * height);
                ((NumTextBox)control).Font = new System.Drawing.Font(((NumTextBox)control).Font.FontFamily, control.Font.Size * width, System.Drawing.FontStyle.Bold);
            }
            else if (control.GetType().Name.Equals("GroupBox")) {
                // Group boxes, like panels, only recurse into their children.
                foreach (Control c in control.Controls) {
                    setSize(c, width, height);
                }
            }
        }

        /// <summary>
        /// Toggles the retail radio button; the hotkey is F3.
        /// </summary>
        private void setSaleRetail() {
            rdbRetail.Checked = !rdbRetail.Checked;
        }

        /// <summary>
        /// Toggles the discount pricing radio button, but only while that button is enabled; the
        /// hotkey is F2.
        /// </summary>
        private void setSalePrice() {
            if (rdbSaleDiscount.Enabled) { rdbSaleDiscount.Checked = !rdbSaleDiscount.Checked; }
        }

        /// <summary>
        /// Starts a clean sale, with a new code map and an empty monCode, before the goods query
        /// dialog opens. A selected item is then priced through getTempPrice; cancelling leaves the
        /// new empty sale. Errors are only logged.
        /// </summary>
        private void queryGoodBaseInfo() {
            try {
                mapModel = new JXC_B_MonCodeMap();
                InitNewSale();
                monCode = "";
                JXC_Good_BaseInfo model = showQueryGood(null);
                if (model != null) {
                    getTempPrice(model);
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "queryGoodBaseInfo", ex, false);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. Null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false to refuse startup when too many terminals are online or the main admin MAC
        /// address is missing; otherwise the result depends on finding or registering this
        /// machine's cash register.
        /// </summary>
        private bool checkCashRegNo() {
            bool returnFlag = true;
            try {
                JXC_S_CashRegisterService service = new JXC_S_CashRegisterService();
                // Users flagged OnlineStatus=1 have logged in on a machine; the recent-activity
                // test below narrows this to terminals that are live now.
                List<JXC_S_User> userList = bll.GetListUser(" OnlineStatus=1 ", "");//OnlineStatus用户是否登录过该机器，0未登录，1登录
                // zdcount in the corp info is the licensed terminal count, and 0 or less disables
                // the limit.
                int maxTnum = Convert.ToInt32(new CommonService().GetFieldValue("jxc_s_corpinfo", "zdcount",""));
                if (maxTnum > 0)//MaxTnum 最大终端数
                {
                    // Online times are inspected only when the flagged users reach the limit. For
                    // example, with a limit of 3 and 4 flagged users, 3 of them active in the last
                    // 5 minutes is enough to refuse startup.
                    if (userList.Count >= maxTnum) {
                        int count = 0;
                        foreach (JXC_S_User item in userList) {
                            // A user counts as online when their OnlineTime is no more than 5
                            // minutes old.
                            if (item.OnlineTime.AddMinutes(5) >= DateTime.Now) {
                                count++;
                            }
                        }
                        if (count >= maxTnum) {
                            CommonUtil.ShowInformation(string.Format("同时在线的收银端不能大于最大终端授权[{0}]台机器！", maxTnum));
                            return false;
                        }
                    }
                }

                WRegisterTool tool = new WRegisterTool();
                // The machine key is the MacAddr registry value, or the detected MAC address when
                // that value is empty.
                string magNumber = tool.GetValue(WRegisterTool.KeyType.HKEY_LOCAL_MACHINE, "Software\\Jalratra", "MacAddr");
                if (string.IsNullOrEmpty(magNumber)) {
                    Evsatra.Base.Utility.MoreMethodGetMAC getMac = new Evsatra.Base.Utility.MoreMethodGetMAC();
                    magNumber = getMac.GetMacAddress();
                }

                // A register row still keyed by the raw MAC address is looked up first.
                List<JXC_S_CashRegister> cashlist = service.GetList(string.Format("NetCardNo='{0}'", EscapeSqlValue(magNumber)), "");

                // the corp's code (init loads the rest of the corp later), as 002 has it before its check
                Global.GetInstance().EntpCode = Convert.ToString(commonService.GetFieldValue("JXC_S_CorpInfo", "CorpCode", ""));
                // The registration code is the soft registration number followed by the corp code
                // when that number is purely alphanumeric, and just the corp code otherwise.
                string reginfo = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();
                if (!CheckSoftReg(reginfo)) {
                    reginfo = Global.GetInstance().EntpCode;
                }
                else {
                    reginfo += Global.GetInstance().EntpCode;
                }

                // A row found by MAC has its NetCardNo rewritten to the registration code, so
                // later starts match it on the second lookup. The already-loaded cashlist still
                // holds that row.
                if (cashlist.Count > 0) {
                    bool resultUpdateMac = commonService.UpdateFieldValue("JXC_S_CashRegister", "NetCardNo",
                        string.Format("'{0}'", EscapeSqlValue(reginfo)), string.Format("NetCardNo='{0}'", EscapeSqlValue(magNumber)));
                }
                else {
                    // With no MAC match, the row is looked up by the registration code instead.
                    cashlist = service.GetList(string.Format("NetCardNo='{0}'", EscapeSqlValue(reginfo)), "");
                }

                // The corp's MACAddress must be set before any register binding. Null or DBNull
                // stops startup with a prompt.
                object maccode = new Evsatra.Base.DBUtility.CommonService().GetFieldValue("JXC_S_CorpInfo", "MACAddress", "");
                if (maccode == null || maccode == DBNull.Value) {
                    CommonUtil.ShowInformation("主管理端mac地址为空，请先更新注册信息！");
                    return false;
                }

                // With no matching row, the register dialog decides the result, and the register
                // number it leaves in Global is copied to GlobalSale.
                if (cashlist.Count == 0) {
                    frmCashRegister frm = new frmCashRegister();
                    returnFlag = frm.ShowDialog() == DialogResult.OK;
                    GlobalSale.GetInstance().CashRegisterNO = Global.GetInstance().RegisterNo;
                }
                else {
                    // Only the first matching row's CashNo is used when several match.
                    Global.GetInstance().RegisterNo = cashlist[0].CashNo;
                    GlobalSale.GetInstance().CashRegisterNO = cashlist[0].CashNo;
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "初始化机器编号失败，程序即将退出！", ex, false);
            }
            // If an exception was logged, returnFlag keeps the value it had at that point.
            return returnFlag;
        }

        /// <summary>
        /// Accepts a non-empty string whose characters are all ASCII digits or in the range 'A'
        /// (0x41) to 'z' (0x7A). That range also admits the six characters between 'Z' and 'a'. For
        /// example, "AB12" passes, while "AB-12", null and "" fail.
        /// </summary>
        private bool CheckSoftReg(string reginfo) {
            if (string.IsNullOrEmpty(reginfo)) {
                return false;
            }
            char[] regsoft = reginfo.ToCharArray();
            foreach (char item in regsoft) {
                if ((item > 0x7A || item < 0x41) && (item > 0x39 || item < 0x30)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first register matching the where clause, with no sort order, or null when
        /// nothing matches.
        /// </summary>
        private JXC_S_CashRegister GetCashModelByQuery(string strQuery) {
            List<JXC_S_CashRegister> _list = bll.GetListCash(strQuery, "");
            if (_list.Count > 0) {
                return _list[0];
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Shows the login dialog. OK stores the returned cashier and shows their name; cancel or
        /// an exception returns false.
        /// </summary>
        private bool checkUser() {
            frmLogin frm = new frmLogin();
            try {
                bool result;
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.casher = frm.Casher;
                    this.lblCasher.Text = casher.UserName;
                    result = true;
                }
                else {
                    result = false;
                }
                // The dialog is disposed only on the normal path.
                frm.Dispose();
                return result;
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "验证用户失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// Each radio pair ends with one button checked and its GlobalSale flag matching it.
        /// </summary>
        private void setRdb() {
            // If discount is unchecked, price is checked and IsFavourable becomes false, so the
            // next test is skipped. If discount is checked, the next test sets IsFavourable to
            // true.
            if (!rdbSaleDiscount.Checked) {
                rdbSalePrice.Checked = true;
                GlobalSale.GetInstance().IsFavourable = false;
            }
            if (!rdbSalePrice.Checked) {
                rdbSaleDiscount.Checked = true;
                GlobalSale.GetInstance().IsFavourable = true;
            }

            // The retail and sale pair works the same way and drives IsRetail.
            if (!rdbRetail.Checked) {
                rdbSale.Checked = true;
                GlobalSale.GetInstance().IsRetail = false;
            }
            if (!rdbSale.Checked) {
                rdbRetail.Checked = true;
                GlobalSale.GetInstance().IsRetail = true;
            }
        }

        private void setDefaultGoodsTxtFocus() {
            txtGoodsValue.Focus();
        }

        /// <summary>
        /// A working connection passes straight through. Otherwise the settings dialog must return
        /// OK, and any exception counts as failure.
        /// </summary>
        private bool checkDataLink() {
            try {
                frmDataSet frm = new frmDataSet();
                if (!frm.ValidateConnection()) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return true;
                }
            } catch {
                return false;
            }
        }
    }
}
