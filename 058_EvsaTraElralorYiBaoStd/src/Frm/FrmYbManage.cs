/*
 * Builds a tabbed insurance-management window. The constructor first writes the connection string
 * and organization into the shared GlobalConfig singleton, then creates a helper from the factory
 * and a parameter service. While the "YbType" parameter reads 0, it shows the settings dialog. It
 * then fills the TabControl with embedded forms: five common tabs, region tabs chosen by Org.Flag,
 * and two closing tabs. AddTabPage hosts each form inside its own tab page, and the Load handler
 * adds the assembly version to the title.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Frm.ShanXi;
using EvsaTra.Elralor.YiBao.Std.YbHelper;

namespace EvsaTra.Elralor.YiBao.Std.Frm
{
    public partial class FrmYbManage : FrmBase
    {
        readonly IYbBase YbBase;
        /// <summary>
        /// Used by the constructor's setup loop to read the "YbType" parameter.
        /// </summary>
        readonly EvsaTra.Elralor.YiBao.Std.Data.jxc_s_dataparamService ParamService;

        /// <summary>
        /// 是否继续加载
        /// </summary>
        readonly bool IsContinueLoad = true;


        bool MustCheckOut = true;

        /// <summary>
        /// Each new instance overwrites the connection string and organization in GlobalConfig for
        /// all code that reads that singleton, so the last window constructed decides the shared
        /// values.
        /// </summary>
        public FrmYbManage(string cnnStr, OrgInfo org)
        {           
            GlobalConfig.Instance.CnnStr = cnnStr;
            GlobalConfig.Instance.Org = org;            
            this.YbBase = EvsaTra.Elralor.YiBao.Std.YbHelper.YbFactory.CreateYbBase();
            this.ParamService = new EvsaTra.Elralor.YiBao.Std.Data.jxc_s_dataparamService();

            // The parameter is read again after each dialog closes with OK, so the dialog comes
            // back as long as the value stays 0. Any other dialog result ends the loop. For
            // example, if the first read gives 0, the user presses OK, and the second read gives a
            // nonzero value, the loop stops without a break.
            while (this.ParamService.Get<int>("YbType") == 0)//默认选省市
            {
                var frmYbSet = new FrmYbSet();
                if (frmYbSet.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    this.IsContinueLoad = true;
                    break;
                }
            }

            // tcControl only exists after this call, so all the tab building below must stay after
            // it.
            InitializeComponent();

            if (this.IsContinueLoad)
            {
                // After clearing, the tab order is exactly the order of the AddTabPage calls that
                // follow.
                this.tcControl.TabPages.Clear();
                AddTabPage<FrmGoodsMapping>();

                AddTabPage<FrmInvoiceDetails>();
                AddTabPage<FrmGoodsSale>();
                AddTabPage<FrmPlaceMonthlyDuiZhang>();
                AddTabPage<FrmPlaceMonthlyDetailesDuiZhang>();

                // Flags with an empty case, and flags not listed, add no region tabs, leaving only
                // the common and closing tabs. Stacked cases, such as the two Shanxi or the two
                // Yunnan values, get the same tab set.
                switch (GlobalConfig.Instance.Org.Flag)
                {
                    
                    case YbAccessType.江西医保:
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.JiangXi.FrmMonthGeneralLedger>();
                        break;

                    case YbAccessType.内蒙古赤峰新医保:
                        AddTabPage<FrmMonthlyDuiZhang>();
                        AddTabPage<FrmMothDuiZhang>();
                        break;
                    case YbAccessType.内蒙古诊所医保:
                        AddTabPage<FrmDepTinfoSearch>();
                        AddTabPage<FrmMothDuiZhang>();
                        break;
                    case YbAccessType.黑龙江医保:

                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HljShuangYaShan.FrmDingdanYaodian>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HljShuangYaShan.FrmMothDuiZongZhang>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HljShuangYaShan.FrmUploadingInforMation>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HljShuangYaShan.FrmMonthDuiZhang>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HljShuangYaShan.FrmDirectorySearch>();
                        break;
                    case YbAccessType.甘肃医保:

                        AddTabPage<FrmMonthDuiZhang>();
                        AddTabPage<FrmMonthDetialDuiZhang>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.GanSu.FrmDetailedExpensesd>();
                        break;
                    case YbAccessType.山西医保:
                    case YbAccessType.山西诊所医保:
                        AddTabPage<FrmDepTinfoSearch>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.ShanXi.FrmMonthGeneralLedger>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.ShanXi.FrmDetailedExpenses>();
                        break;
                    // Gives the same three tabs as the 甘肃医保 case, with FrmDepTinfoSearch added in
                    // front.
                    case YbAccessType.甘肃诊所:
                        AddTabPage<FrmDepTinfoSearch>();
                        AddTabPage<FrmMonthDuiZhang>();
                        AddTabPage<FrmMonthDetialDuiZhang>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.GanSu.FrmDetailedExpensesd>();
                        break;
                        
                    case YbAccessType.陕西医保:
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.ShaanXi.FrmMonthDuiZhang>();
                        break;
                    case YbAccessType.陕西诊所医保:
                        AddTabPage<FrmDepTinfoSearch>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.ShaanXi.FrmMonthDuiZhang>();
                        break;
                    case YbAccessType.云南医保:
                    case YbAccessType.云南诊所医保:
                        this.AddTabPage<FrmDepTinfoSearch>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.YunNan.FrmMonthGeneralLedger>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.YunNan.FrmYbPay>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.YunNan.FrmUploadingInforMation>();
                        break;
                    case YbAccessType.山东诊所:
                        this.AddTabPage<FrmDepTinfoSearch>();
                        break;
                    case YbAccessType.湖北医保:
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HuBei.FrmJobSetlinfo>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HuBei.FrmDetailSetInfo>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HuBei.FrmJSXXTime>();
                        this.AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.HuBei.FrmMothDuizhang>();
                        break;
                    case YbAccessType.四川医保:
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.SiChuan.FrmMonthGeneralLedger>();
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.SiChuan.FrmClrtion>();
                        break;
                    case YbAccessType.广西医保:
                        AddTabPage<EvsaTra.Elralor.YiBao.Std.Frm.GuangXi.FrmMonthDuiZhang>();
                        break;
                    case YbAccessType.河南医保:
                        break;
                    case YbAccessType.湖南医保:
                        break;
                    case YbAccessType.江苏医保:
                        break;
                    case YbAccessType.贵州医保:
                        break;


                }

                // These two are added after the switch, so they are always the last tabs for every
                // flag. The FrmYbSet tab is a new instance, separate from any dialog shown in the
                // loop above.
                AddTabPage<FrmGoodsUpdate>();
                
                AddTabPage<FrmYbSet>();
            }
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on T and throws if
        /// there is none. TopLevel must be false before the form is added as a child control, or
        /// Controls.Add throws. The tab caption is copied from the form's Text once, so later
        /// changes to that Text do not rename the tab. Show is needed because a non-top-level form
        /// stays hidden until it is shown.
        /// </summary>
        void AddTabPage<T>() where T : Form
        {
            var frm = System.Activator.CreateInstance<T>();
            frm.TopLevel = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            var tabpage = new TabPage(frm.Text);
            tabpage.Controls.Add(frm);
            frm.Show();
            this.tcControl.TabPages.Add(tabpage);
        }

        private void FrmYbManage_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FrmYbManage_Load(object sender, EventArgs e)
        {

            string ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.Text = "医保管理  ver:" + ver;
        }

    }
}
