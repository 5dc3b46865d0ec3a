/*
 * A Windows Forms screen that pairs local goods rows from JXC_Good_BaseInfo with entries returned
 * by a TelService instance, and can copy remote entries into the local table. A search fills the
 * left grid with one page of local goods. Each selection there asks the service for entries by
 * that good's name and shows them in the right grid, and selecting a right row fills the right
 * summary box. The add and delete buttons link or unlink the shown pair through the service, set
 * the local flag, then rerun the search; the download button fetches remote entries on a
 * BackgroundWorker, and the context menu imports the selected ones. The company code in regcode,
 * the btype flag and the Tag values on the summary text boxes carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Evsatra.TelService;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using ICSharpCode.SharpZipLib.Zip;
using DBUtility = Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// The form does its own SQL for inserting goods, issuing new codes and counting rows, and uses
    /// JXC_Good_BaseInfoService for the paged search and for setting the matched flag.
    /// </summary>
    public class GoodMange : Form
    {
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearch;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The txt_ boxes in groupBox1 show the selected left-grid row; txt_spmch.Tag holds its
        /// GoodCode and txt_dw.Tag its row index.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pizhwh;
        private System.Windows.Forms.Label lab_pizhwh;
        private System.Windows.Forms.TextBox txt_shccj;
        private System.Windows.Forms.Label lab_shccj;
        private System.Windows.Forms.TextBox txt_shpgg;
        private System.Windows.Forms.Label lab_shpgg;
        private System.Windows.Forms.TextBox txt_jlgg;
        private System.Windows.Forms.Label lab_jlgg;
        private System.Windows.Forms.TextBox txt_dw;
        private System.Windows.Forms.Label lab_dw;
        private System.Windows.Forms.TextBox txt_spmch;
        private System.Windows.Forms.Label lab_spmch;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The txt_y boxes in groupBox2 show the selected right-grid row; txt_yspmch.Tag holds its
        /// pid and txt_ydw.Tag its id, which the delete handler parses as an int.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ypizhwh;
        private System.Windows.Forms.Label lab_ypizhwh;
        private System.Windows.Forms.TextBox txt_yshccj;
        private System.Windows.Forms.Label lab_yshccj;
        private System.Windows.Forms.TextBox txt_yshpgg;
        private System.Windows.Forms.Label lab_yshpgg;
        private System.Windows.Forms.TextBox txt_yjlgg;
        private System.Windows.Forms.Label lab_yjlgg;
        private System.Windows.Forms.TextBox txt_ydw;
        private System.Windows.Forms.Label lab_ydw;
        private System.Windows.Forms.TextBox txt_yspmch;
        private System.Windows.Forms.Label lab_yspmch;
        /// <summary>
        /// Left grid, bound to a List of JXC_Good_BaseInfo by btnSearch_Click; its columns bind by
        /// DataPropertyName to the entity properties.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGood;
        /// <summary>
        /// Right grid, bound to the DataTable returned by elralor.getsp, either for one local good
        /// or for a download search.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExyGood;
        /// <summary>
        /// When checked, the search keeps rows with IsMate='1'; when clear, rows with IsMate='0'.
        /// Its state is also passed to getsp.
        /// </summary>
        private CheckBox checkBox1;
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn ApvNo;
        private DataGridViewTextBoxColumn UseMonth;
        private DataGridViewTextBoxColumn GoodBarCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn Style;
        private DataGridViewTextBoxColumn ConvertRate;
        private DataGridViewTextBoxColumn DoesType;
        private DataGridViewTextBoxColumn FactoryAddr;
        /// <summary>
        /// Company code read once in the constructor and passed to every getsp and addpp call;
        /// stays "" when no company record exists.
        /// </summary>
        private string regcode = "";
        /// <summary>
        /// Gate for dgvExGood_SelectionChanged: false while the left grid is being rebound, so the
        /// SelectionChanged events raised by the new DataSource do not each start a remote lookup.
        /// </summary>
        private bool btype = false;
        /// <summary>
        /// Service object shared by the lookup, link, unlink and download handlers, including the
        /// BackgroundWorker's DoWork.
        /// </summary>
        TelService.TelService elralor = new TelService.TelService();
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        private Button but_Add;
        private Button but_Del;
        private Button but_GoodDownLoad;
        private BackgroundWorker back_DownLoad;
        private ContextMenuStrip MenuStrip;
        /// <summary>
        /// Context-menu item on the right grid that imports the selected rows; shown only in
        /// download mode.
        /// </summary>
        private ToolStripMenuItem 下载所选商品ToolStripMenuItem;
        /// <summary>
        /// Picture shown while back_DownLoad runs and hidden when it completes.
        /// </summary>
        private PictureBox pictureBox1;
        private DataGridViewTextBoxColumn pid;
        private DataGridViewTextBoxColumn spmch;
        private DataGridViewTextBoxColumn shengccj;
        private DataGridViewTextBoxColumn shpchd;
        private DataGridViewTextBoxColumn jlgg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn shpgg;
        private DataGridViewTextBoxColumn jixing;
        private DataGridViewTextBoxColumn pizhwh;
        private DataGridViewTextBoxColumn sptm;
        private DataGridViewTextBoxColumn sxrq;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn GoodStdCode;
        private DataGridViewTextBoxColumn DrugType;
        private DataGridViewTextBoxColumn RxType;
        private DataGridViewTextBoxColumn SpecialDrgType;
        private DataGridViewTextBoxColumn CuringWay;
        private DataGridViewTextBoxColumn BaseStyle;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first so the controls exist before the menu item is hidden
        /// below.
        /// </summary>
        public GoodMange()
        {
            this.InitializeComponent();

            // Takes the CorpCode of the first record returned by GetList("", ""); with an empty
            // list regcode keeps its "" default.
            Evsatra.Common.UserDataCrl.CorpInfo.JXC_S_CorpInfoService corpblislayer = new JXC_S_CorpInfoService();
            List<Busi.Entity.JXC_S_CorpInfo> li = corpblislayer.GetList("", "");
            if (li.Count > 0)
            {
                this.regcode = li[0].CorpCode;
            }

            // The form opens in search mode, so importing is off until the download button is
            // used.
            this.下载所选商品ToolStripMenuItem.Visible = false;
            this.下载所选商品ToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Runs a search over the local goods and rebinds the left grid; it is also called by the
        /// add and delete handlers to refresh after a change.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Search mode shows the left panel again and turns off the download-mode settings:
                // the import menu item, multi-select and the old right-grid data.
                this.splitContainer1.Panel1Collapsed = false;
                this.下载所选商品ToolStripMenuItem.Visible = false;
                this.下载所选商品ToolStripMenuItem.Enabled = false;
                this.dgvExyGood.MultiSelect = false;
                this.dgvExyGood.DataSource = null;
                btype = false;
                string query = "";
                StringBuilder builder = new StringBuilder();
                // " 1=1 " lets every later condition start with "and" whether or not earlier ones
                // were added.
                builder.Append(" 1=1 ");
                if (checkBox1.Checked)
                {
                    builder.Append(" and IsMate='1' ");
                }
                else
                {
                    builder.Append(" and IsMate='0' ");
                }
                // Code text matches GoodCode by prefix and DoCode or ApvNo by suffix. Each copy
                // has backslashes doubled and single quotes doubled before being placed in the
                // literal, so "O'B" becomes 'O''B%'.
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    builder.Append("and (");
                    builder.Append(string.Format(" GoodCode like '{0}%' ", this.txtGoodCode.Text.Trim().Replace("\\", "\\\\").Replace("'", "''")));
                    builder.Append(string.Format(" or  DoCode like '%{0}' ", this.txtGoodCode.Text.Trim().Replace("\\", "\\\\").Replace("'", "''")));
                    builder.Append(string.Format(" or  ApvNo like '%{0}')", this.txtGoodCode.Text.Trim().Replace("\\", "\\\\").Replace("'", "''")));
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    // Name text matches anywhere in GoodName, with the same doubling of
                    // backslashes and quotes.
                    builder.Append(string.Format(" and GoodName like '%{0}%' ", this.txtGoodName.Text.Trim().Replace("\\", "\\\\").Replace("'", "''")));
                }
                query = builder.ToString();
                // The total count is set before the page is loaded so the pager can size its page
                // range; the order string comes from dgvExGood.Sort, which starts as {"GoodCode",
                // " "}.
                this.page.RecordCount = this.baseInfoBLL.GetCount(query);
                List<JXC_Good_BaseInfo> cDrugList = baseInfoBLL.GetList(query, this.txtGoodName.Text, this.page.PageIndex, this.page.PageSize, this.dgvExGood.Sort[0] + " " + this.dgvExGood.Sort[1]);
                this.dgvExGood.DataSource = cDrugList;

                // Only after binding is done is the lookup enabled, and it is then run once by
                // hand for whichever row the new data left selected.
                btype = true;

                this.dgvExGood_SelectionChanged(null, null);
                this.page.SetBtnState();
                this.dgvExGood.Select();
            }
            catch (Exception)
            {
                // Any failure in building, counting, loading or the first lookup ends here with a
                // fixed message and leaves the grids as far as they got.
                MessageBox.Show("JXC.Common.UserDataCrl.QueryGood", "商品查询失败!");
            }
        }

        /// <summary>
        /// Looks up remote entries for the selected local good by its GoodName and shows them on
        /// the right. The summary box is filled only when the service returns at least one row;
        /// with zero rows the right grid and summary keep their previous content.
        /// </summary>
        private void dgvExGood_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvExGood.SelectedRows.Count > 0)
            {
                if (this.dgvExGood.SelectedRows[0].Index > -1 && btype)
                {
                    // regcode, the good's name, the matched-filter state and false for the last
                    // flag go to getsp; the download worker calls it with code text and true
                    // instead.
                    DataTable dt =elralor.getsp(this.regcode, "", "", this.dgvExGood.SelectedRows[0].Cells["GoodName"].Value.ToString(), checkBox1.Checked,false);
                    if (dt.Rows.Count > 0)
                    {
                        this.dgvExyGood.DataSource = dt;
                        this.txt_spmch.Text = this.dgvExGood.SelectedRows[0].Cells["GoodName"].Value.ToString().TrimEnd();
                        // The GoodCode stored here is what but_Add_Click and but_Del_Click send to
                        // the service and to Update.
                        this.txt_spmch.Tag = this.dgvExGood.SelectedRows[0].Cells["GoodCode"].Value.ToString().TrimEnd();
                        this.txt_dw.Text = this.dgvExGood.SelectedRows[0].Cells["Unit"].Value.ToString().TrimEnd();
                        this.txt_jlgg.Text = this.dgvExGood.SelectedRows[0].Cells["ConvertRate"].Value.ToString().TrimEnd();
                        this.txt_shpgg.Text = this.dgvExGood.SelectedRows[0].Cells["Style"].Value.ToString().TrimEnd();
                        this.txt_shccj.Text = this.dgvExGood.SelectedRows[0].Cells["Factory"].Value.ToString().TrimEnd();
                        this.txt_pizhwh.Text = this.dgvExGood.SelectedRows[0].Cells["ApvNo"].Value.ToString().TrimEnd();
                        this.txt_dw.Tag = this.dgvExGood.Rows.IndexOf(this.dgvExGood.SelectedRows[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected remote row into groupBox2 and keeps its pid and id in Tags for the
        /// add and delete buttons.
        /// </summary>
        private void dgvExyGood_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvExyGood != null)
            {
                if (this.dgvExyGood.SelectedRows.Count > 0)
                {
                    if (this.dgvExyGood.SelectedRows[0].Index > -1)
                    {
                        this.txt_yspmch.Text = this.dgvExyGood.SelectedRows[0].Cells["spmch"].Value.ToString().TrimEnd();
                        this.txt_yspmch.Tag = this.dgvExyGood.SelectedRows[0].Cells["pid"].Value.ToString().TrimEnd();
                        this.txt_ydw.Text = this.dgvExyGood.SelectedRows[0].Cells["dw"].Value.ToString().TrimEnd();
                        this.txt_yjlgg.Text = this.dgvExyGood.SelectedRows[0].Cells["jlgg"].Value.ToString().TrimEnd();
                        this.txt_yshpgg.Text = this.dgvExyGood.SelectedRows[0].Cells["shpgg"].Value.ToString().TrimEnd();
                        this.txt_yshccj.Text = this.dgvExyGood.SelectedRows[0].Cells["shengccj"].Value.ToString().TrimEnd();
                        this.txt_ypizhwh.Text = this.dgvExyGood.SelectedRows[0].Cells["pizhwh"].Value.ToString().TrimEnd();
                        // Stores the raw cell value, not a string; but_Del_Click converts it with
                        // ToString and int.Parse.
                        this.txt_ydw.Tag = this.dgvExyGood.SelectedRows[0].Cells["id"].Value;
                    }
                }
            }
        }

        /// <summary>
        /// Links the selected remote entry (pid in txt_yspmch.Tag) to the selected local good
        /// (GoodCode in txt_spmch.Tag). The search reruns only when both addpp and the local Update
        /// return true, with "1" here and "0" in the delete handler.
        /// </summary>
        private void but_Add_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_yspmch.Tag == null ? "" : this.txt_yspmch.Tag.ToString()))
            {
                if (!string.IsNullOrEmpty(this.txt_spmch.Tag.ToString()))
                {
                    if (elralor.addpp(this.regcode, this.txt_yspmch.Tag.ToString().TrimEnd(), this.txt_spmch.Tag.ToString().TrimEnd()))
                    {
                        if (this.baseInfoBLL.Update("1", this.txt_spmch.Tag.ToString().TrimEnd()))
                        {
                            this.btnSearch_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the link whose id sits in txt_ydw.Tag, then calls Update with "0" for the local
        /// good shown on the left. Both steps must return true before the search is rerun.
        /// </summary>
        private void but_Del_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_ydw.Tag == null ? "" : this.txt_ydw.Tag.ToString()))
            {
                if (elralor.delpp(int.Parse(this.txt_ydw.Tag.ToString())))
                {
                    if (this.baseInfoBLL.Update("0", this.txt_spmch.Tag.ToString().TrimEnd()))
                    {
                        this.btnSearch_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Switches to download mode: the left panel collapses, the right grid allows multi-select
        /// and the import menu item appears. At least one of the code or name boxes must hold
        /// non-blank text, otherwise only a prompt is shown and nothing starts.
        /// </summary>
        private void but_GoodDownLoad_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = true;
            if (!string.IsNullOrEmpty(this.txtGoodCode.Text.TrimEnd()) || !string.IsNullOrEmpty(this.txtGoodName.Text.TrimEnd()))
            {
                this.下载所选商品ToolStripMenuItem.Enabled = true;
                this.下载所选商品ToolStripMenuItem.Visible = true;
                this.dgvExyGood.MultiSelect = true;
                this.dgvExyGood.DataSource = null;
                this.pictureBox1.Visible = true;
                this.back_DownLoad.RunWorkerAsync();

            }
            else
            {
                MessageBox.Show("请输入检索条件!!");
            }
        }

        /// <summary>
        /// Runs on a worker thread and calls getsp with the code and name texts, false and true.
        /// The result is not bound here but passed through ReportProgress, because ProgressChanged
        /// is raised on the thread that started the worker, which is the UI thread for a button
        /// click.
        /// </summary>
        private void back_DownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = elralor.getsp(this.regcode,"", this.txtGoodCode.Text.TrimEnd(), this.txtGoodName.Text.TrimEnd(), false,true);
            this.back_DownLoad.ReportProgress(100, dt);
        }

        /// <summary>
        /// UserState carries the DataTable sent from DoWork; binding it here updates the right grid
        /// from the UI thread.
        /// </summary>
        private void back_DownLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DataTable dt = (DataTable)e.UserState;
            this.dgvExyGood.DataSource = dt;
        }

        /// <summary>
        /// RunWorkerCompleted is raised after DoWork ends, whether it returned or threw, so the
        /// picture is hidden in both cases.
        /// </summary>
        private void back_DownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.pictureBox1.Visible = false;
        }

        /// <summary>
        /// Builds a JXC_Good_BaseInfo from one right-grid row and inserts it. Returns the new
        /// GoodCode, or "" when no code could be issued or the insert affected no rows; any
        /// exception from the parses propagates to the menu handler, which counts it as a failure.
        /// </summary>
        private string ImportDurg(DataGridViewRow dgvr)
        {
            Evsatra.Busi.Entity.JXC_Good_BaseInfo entity = new Evsatra.Busi.Entity.JXC_Good_BaseInfo();

            // GoodStdCode joins id and pid with "|", for example id 12 and pid 345 give "12|345";
            // the menu handler checks this same string to skip rows already imported.
            entity.GoodStdCode = dgvr.Cells["id"].Value.ToString().TrimEnd() + "|" + dgvr.Cells["pid"].Value.ToString().TrimEnd();
            entity.ProductName = dgvr.Cells["spmch"].Value.ToString().TrimEnd();
            entity.GoodName = dgvr.Cells["spmch"].Value.ToString().TrimEnd();
            if (entity.DoCode == null)
            {
                // The DoCode is built from GoodName with GetSpellStringLower, and FactoryDoCode
                // below is built the same way from Factory.
                entity.DoCode = Base.Utility.ConvertToPy.GetSpellStringLower(entity.GoodName, true);
            }
            // DrugType has no fallback: a blank or non-numeric cell throws and the row counts as
            // failed.
            entity.DrugType = int.Parse(dgvr.Cells["DrugType"].Value.ToString().TrimEnd());
            entity.RxType = dgvr.Cells["RxType"].Value.ToString().TrimEnd();
            entity.ApvNo = dgvr.Cells["pizhwh"].Value.ToString().TrimEnd();
            entity.Factory = dgvr.Cells["shengccj"].Value.ToString().TrimEnd();
            try
            {
                entity.CuringWay=int.Parse(dgvr.Cells["CuringWay"].Value.ToString().TrimEnd());
            }
            catch
            {
                // CuringWay is optional: any parse failure stores null instead of failing the row.
                entity.CuringWay = null;
            }
            entity.State = 1;

            try
            {
                // A failed SpecialDrgType parse is ignored and the property keeps whatever value
                // the new entity already had.
                entity.SpecialDrgType = int.Parse(dgvr.Cells["SpecialDrgType"].Value.ToString().TrimEnd());
            }
            catch { }
            entity.FactoryAddr = dgvr.Cells["shpchd"].Value.ToString().TrimEnd();
            entity.DoesType = dgvr.Cells["jixing"].Value.ToString().TrimEnd();
            entity.Unit = dgvr.Cells["dw"].Value.ToString().TrimEnd();
            entity.BaseStyle = dgvr.Cells["BaseStyle"] == null ? "" : dgvr.Cells["BaseStyle"].Value.ToString().TrimEnd();


            // The jlgg column is bound to the ConvertRate data field, and its value must parse as
            // an int or the row fails.
            entity.ConvertRate = int.Parse(dgvr.Cells["jlgg"].Value.ToString().TrimEnd());

            entity.GoodBarCode = dgvr.Cells["sptm"].Value.ToString().TrimEnd();
            entity.FactoryDoCode = Base.Utility.ConvertToPy.GetSpellStringLower(entity.Factory, true);
            entity.Style = dgvr.Cells["shpgg"].Value.ToString().TrimEnd();
            entity.GoodType = 0;
            entity.AddType = 0;
            entity.ValidPeriodAccuracy = 0;//有效期精度
            entity.MftDateAccuracy = 0;//生产日期精度
            entity.StmType = false;
            //GoodCode  是自动生成流水号
            entity.GoodCode = this.GetMaxGoodCode(0);
            entity.CreateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
            entity.IsFavourable = true;
            string GoodCode = "";
            if (entity.GoodCode != "-1" && entity.GoodCode != "-2")
            {
                if (AddGood_BaseInfo(entity))
                {
                    GoodCode = entity.GoodCode;
                }
            }
            return GoodCode;
        }

        /// <summary>
        /// 添加商品基础信息
        /// </summary>
        public bool AddGood_BaseInfo(Busi.Entity.JXC_Good_BaseInfo model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into JXC_Good_BaseInfo(");
            strSql.Append("GoodCode,ProductName,DoCode,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,MftDateAccuracy,");
            strSql.Append("GoodStdCode,ValidPeriodAccuracy,DrugType,ApvNo,StmType,Category,IsCanRetail,NewPurcPrice,NewRetailPurcPrice,");
            strSql.Append("SalePrice,Unit,GbCode,RetailUnit,RetailRate,RetailPrice,MinSalePrice,StkQty,RetailStkQty,MemberPrice,OPrice,");
            strSql.Append("SpcPriceFDate,SpcPriceTDate,GoodType,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,TimePrice,TimeSpcLmtQty,");
            strSql.Append("PurcPeriod,MinPurcQty,MaxStcQty,MinStcQty,BType,StkNo,ShelfNo,LmtPurcQty,GradeRate,CommMethod,CommQty,IsFavourable,");
            strSql.Append("RcpDrgType,SBNo,MiType,YBDrgType,RegNo,PrdctionLcsNo,RegMarks,ChkRpt,InPart,StorageCdtion,IsChinaReame,IsFirstApvTable,");
            strSql.Append("RxType,SubType,CuringWay,State,MaintanceFlag,GoodBarCode,GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,");
            strSql.Append("BaseStyle");
            strSql.Append(",MonType");
            strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append(",IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,IsUpDate_BMS,ABCState,Incompatibility,FixedPrice");
            strSql.Append(") values (");
            strSql.Append("?GoodCode,?ProductName,?DoCode,?DoesType,?Style,?UseMonth,?IsImport,?Factory,?FactoryAddr,?MftDateAccuracy,");
            strSql.Append("?GoodStdCode,?ValidPeriodAccuracy,?DrugType,?ApvNo,?StmType,?Category,?IsCanRetail,?NewPurcPrice,?NewRetailPurcPrice,");
            strSql.Append("?SalePrice,?Unit,?GbCode,?RetailUnit,?RetailRate,?RetailPrice,?MinSalePrice,?StkQty,?RetailStkQty,?MemberPrice,?OPrice,");
            strSql.Append("?SpcPriceFDate,?SpcPriceTDate,?GoodType,?DaySpcPrice,?DaySpcLmtQty,?TimeSpcStart,?TimeSpcEnd,?TimePrice,?TimeSpcLmtQty,");
            strSql.Append("?PurcPeriod,?MinPurcQty,?MaxStcQty,?MinStcQty,?BType,?StkNo,?ShelfNo,?LmtPurcQty,?GradeRate,?CommMethod,?CommQty,?IsFavourable,");
            strSql.Append("?RcpDrgType,?SBNo,?MiType,?YBDrgType,?RegNo,?PrdctionLcsNo,?RegMarks,?ChkRpt,?InPart,?StorageCdtion,?IsChinaReame,?IsFirstApvTable,");
            strSql.Append("?RxType,?SubType,?CuringWay,?State,?MaintanceFlag,?GoodBarCode,?GoodName,?MinUnit,?MinUnitCount,?ConvertRate,?AddType,?FactoryDoCode,");
            strSql.Append("?BaseStyle");
            strSql.Append(",?MonType");
            strSql.Append(",?ApvNoValidity,?CreateTime,?EditUserID,?EditUserName,?EditTime");
            strSql.Append(",?IsDiscount,?SpecialOfferList,?SpecialOfferValue,?SpecialDrgType,?IsUpDate_BMS,?ABCState,?Incompatibility,?FixedPrice");
            strSql.Append(") ");

            System.Data.Common.DbParameter[] parameters = {
					DBUtility.DBFactory.CreateParameter("?GoodCode", DbType.String,model.GoodCode),
					DBUtility.DBFactory.CreateParameter("?ProductName", DbType.String, 50, model.ProductName),
					DBUtility.DBFactory.CreateParameter("?DoCode", DbType.String, 15, model.DoCode),
					DBUtility.DBFactory.CreateParameter("?DoesType", DbType.String, 10, model.DoesType),
					DBUtility.DBFactory.CreateParameter("?Style", DbType.String, 10, model.Style),
					DBUtility.DBFactory.CreateParameter("?UseMonth", DbType.Int32, model.UseMonth),
					DBUtility.DBFactory.CreateParameter("?IsImport", DbType.Boolean, model.IsImport),
					DBUtility.DBFactory.CreateParameter("?Factory", DbType.String, 50, model.Factory),
					DBUtility.DBFactory.CreateParameter("?FactoryAddr", DbType.String, 50, model.FactoryAddr),
					DBUtility.DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int32,model.MftDateAccuracy),
					DBUtility.DBFactory.CreateParameter("?GoodStdCode", DbType.String, 50,model.GoodStdCode),
					DBUtility.DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int32,model.ValidPeriodAccuracy),
					DBUtility.DBFactory.CreateParameter("?DrugType", DbType.Int32, model.DrugType),
					DBUtility.DBFactory.CreateParameter("?ApvNo", DbType.String, 50,model.ApvNo),
					DBUtility.DBFactory.CreateParameter("?StmType", DbType.Boolean,model.StmType),
					DBUtility.DBFactory.CreateParameter("?Category", DbType.String, 20,model.Category),
					DBUtility.DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean,model.IsCanRetail),
					DBUtility.DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,model.NewPurcPrice),
					DBUtility.DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal,model.NewRetailPurcPrice),
					DBUtility.DBFactory.CreateParameter("?SalePrice", DbType.Decimal,model.SalePrice),
					DBUtility.DBFactory.CreateParameter("?Unit", DbType.String,model.Unit),
					DBUtility.DBFactory.CreateParameter("?GbCode", DbType.String, 50,model.GbCode),
					DBUtility.DBFactory.CreateParameter("?RetailUnit", DbType.String,model.RetailUnit),
					DBUtility.DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate),
					DBUtility.DBFactory.CreateParameter("?RetailPrice", DbType.Decimal,model.RetailPrice),
					DBUtility.DBFactory.CreateParameter("?MinSalePrice", DbType.Decimal,model.MinSalePrice),
					DBUtility.DBFactory.CreateParameter("?StkQty", DbType.Int32,model.StkQty),
					DBUtility.DBFactory.CreateParameter("?RetailStkQty", DbType.Int32,model.RetailStkQty),
					DBUtility.DBFactory.CreateParameter("?MemberPrice", DbType.Decimal,model.MemberPrice),
					DBUtility.DBFactory.CreateParameter("?OPrice", DbType.Decimal,model.OPrice),
					DBUtility.DBFactory.CreateParameter("?SpcPriceFDate", DbType.DateTime,model.SpcPriceFDate),
					DBUtility.DBFactory.CreateParameter("?SpcPriceTDate", DbType.DateTime,model.SpcPriceTDate),
					DBUtility.DBFactory.CreateParameter("?GoodType", DbType.Int32, model.GoodType),
					DBUtility.DBFactory.CreateParameter("?DaySpcPrice", DbType.Decimal,model.DaySpcPrice),
					DBUtility.DBFactory.CreateParameter("?DaySpcLmtQty", DbType.Int32,model.DaySpcLmtQty),
					DBUtility.DBFactory.CreateParameter("?TimeSpcStart", DbType.String,model.TimeSpcStart),
					DBUtility.DBFactory.CreateParameter("?TimeSpcEnd", DbType.String,model.TimeSpcEnd),
					DBUtility.DBFactory.CreateParameter("?TimePrice", DbType.Decimal,model.TimePrice),
					DBUtility.DBFactory.CreateParameter("?TimeSpcLmtQty", DbType.Int32,model.TimeSpcLmtQty),
					DBUtility.DBFactory.CreateParameter("?PurcPeriod", DbType.Int32,model.PurcPeriod),
					DBUtility.DBFactory.CreateParameter("?MinPurcQty", DbType.Int32,model.MinPurcQty),
					DBUtility.DBFactory.CreateParameter("?MaxStcQty", DbType.Int32,model.MaxStcQty),
					DBUtility.DBFactory.CreateParameter("?MinStcQty", DbType.Int32,model.MinStkQty),
					DBUtility.DBFactory.CreateParameter("?BType", DbType.String, 10,model.BType),
					DBUtility.DBFactory.CreateParameter("?StkNo", DbType.String,model.StkNo),
					DBUtility.DBFactory.CreateParameter("?ShelfNo", DbType.String,model.ShelfNo),
					DBUtility.DBFactory.CreateParameter("?LmtPurcQty", DbType.Int32,model.LmtPurcQty),
					DBUtility.DBFactory.CreateParameter("?GradeRate", DbType.Decimal,model.GradeRate),
					DBUtility.DBFactory.CreateParameter("?CommMethod", DbType.Int32,model.CommMethod),
					DBUtility.DBFactory.CreateParameter("?CommQty", DbType.Decimal,model.CommQty),
					DBUtility.DBFactory.CreateParameter("?IsFavourable", DbType.Boolean,model.IsFavourable),
					DBUtility.DBFactory.CreateParameter("?RcpDrgType", DbType.Int32,model.RcpDrgType),
					DBUtility.DBFactory.CreateParameter("?SBNo", DbType.String, 20,model.SBNo),
					DBUtility.DBFactory.CreateParameter("?MiType", DbType.String, 10,model.MiType),
					DBUtility.DBFactory.CreateParameter("?YBDrgType", DbType.Int32,model.YBDrgType),
					DBUtility.DBFactory.CreateParameter("?RegNo", DbType.String, 20,model.RegNo),
					DBUtility.DBFactory.CreateParameter("?PrdctionLcsNo", DbType.String, 20,model.PrdctionLcsNo),
					DBUtility.DBFactory.CreateParameter("?RegMarks", DbType.String, 30,model.RegMarks),
					DBUtility.DBFactory.CreateParameter("?ChkRpt", DbType.String, 50,model.ChkRpt),
					DBUtility.DBFactory.CreateParameter("?InPart", DbType.String, 100,model.InPart),
					DBUtility.DBFactory.CreateParameter("?StorageCdtion", DbType.Int32,model.StorageCdtion),
					DBUtility.DBFactory.CreateParameter("?IsChinaReame", DbType.Boolean,model.IsChinaReame),
					DBUtility.DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean,model.IsFirstApvTable),
					DBUtility.DBFactory.CreateParameter("?RxType", DbType.String,10,model.RxType),
					DBUtility.DBFactory.CreateParameter("?SubType", DbType.String,10,model.SubType),
					DBUtility.DBFactory.CreateParameter("?CuringWay", DbType.Int32,model.CuringWay),
					DBUtility.DBFactory.CreateParameter("?State", DbType.Int32,model.State),
					DBUtility.DBFactory.CreateParameter("?MaintanceFlag", DbType.Int32,model.MaintanceFlag),
					DBUtility.DBFactory.CreateParameter("?GoodBarCode", DbType.String, 50,model.GoodBarCode),
					DBUtility.DBFactory.CreateParameter("?GoodName", DbType.String, 50,model.GoodName),
					DBUtility.DBFactory.CreateParameter("?MinUnit", DbType.String, 50,model.MinUnit),
					DBUtility.DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
					DBUtility.DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
					DBUtility.DBFactory.CreateParameter("?AddType", DbType.Int32,model.AddType),
					DBUtility.DBFactory.CreateParameter("?FactoryDoCode", DbType.String, 32,model.FactoryDoCode),
					DBUtility.DBFactory.CreateParameter("?BaseStyle", DbType.String, 10,model.BaseStyle),
					DBUtility.DBFactory.CreateParameter("?MonType", DbType.String, 24,model.MonType),
					DBUtility.DBFactory.CreateParameter("?ApvNoValidity", DbType.DateTime,model.ApvNoValidity),
					DBUtility.DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBUtility.DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
					DBUtility.DBFactory.CreateParameter("?EditUserName", DbType.String, 255,model.EditUserName),
					DBUtility.DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
					DBUtility.DBFactory.CreateParameter("?IsDiscount", DbType.Boolean,model.IsDiscount),
					DBUtility.DBFactory.CreateParameter("?SpecialOfferList", DbType.String,model.SpecialOfferList),
					DBUtility.DBFactory.CreateParameter("?SpecialOfferValue", DbType.Decimal,model.SpecialOfferValue),
					DBUtility.DBFactory.CreateParameter("?SpecialDrgType", DbType.Int32,model.SpecialDrgType),
					DBUtility.DBFactory.CreateParameter("?IsUpDate_BMS", DbType.Boolean,model.IsUpDate_BMS),
					DBUtility.DBFactory.CreateParameter("?ABCState", DbType.String, 32,model.ABCState),
					DBUtility.DBFactory.CreateParameter("?Incompatibility", DbType.String,model.Incompatibility),
					DBUtility.DBFactory.CreateParameter("?FixedPrice", DbType.Decimal,model.FixedPrice)};

            int rowsAffected = DBUtility.DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
            return rowsAffected > 0;
        }

        /// <summary>
        /// 获取新的商品编码
        /// </summary>
        public string GetMaxGoodCode(int GoodType)
        {
            string sql = "SELECT MAX( CAST(goodcode AS SIGNED)) AS GOODCODE from JXC_Good_BaseInfo";
            object obj = DBUtility.DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            if (obj == DBNull.Value)
            {
                return Convert.ToInt32("0").ToString().PadRight(6, '0');
            }
            else
            {
                int maxCode = Base.Utility.DataTypeConvert.string_to_int(obj.ToString()) + 1;
                string maxCodeStr = string.Empty;
                if (maxCode < 99999)
                    maxCodeStr = maxCode.ToString().PadLeft(6, '0');
                else if (maxCode < 999999)
                    maxCodeStr = maxCode.ToString().PadRight(6, '0');
                else if (maxCode < 9999999)
                    maxCodeStr = maxCode.ToString().PadRight(7, '0');
                else if (maxCode < 99999999)
                    maxCodeStr = maxCode.ToString().PadRight(8, '0');
                else
                    return "-2";
                return maxCodeStr;
            }
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_BaseInfo ");
            strSql.Append(" where state!=-1");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            object obj = DBUtility.DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Imports every selected right-grid row and reports totals. Each row is skipped when its
        /// id|pid already exists locally, otherwise it goes through ImportDurg. A non-empty code
        /// counts as a success and is then linked with addpp, whose failure is ignored and does not
        /// change the counts. For example 5 selected rows with 1 existing, 3 imported and 1 failing
        /// report 5, 3, 1 and 1.
        /// </summary>
        private void 下载所选商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgvExyGood != null)
            {
                if (this.dgvExyGood.SelectedRows.Count > 0)
                {
                    int chenggong = 0;
                    int shibai = 0;
                    int yicun = 0;
                    foreach (DataGridViewRow dgvr in this.dgvExyGood.SelectedRows)
                    {
                        if (dgvr.Index > -1)
                        {
                            int count = 0;
                            try
                            {
                                // Quotes in id and pid are doubled before being placed in the
                                // literal. If the count query throws, count stays 0 and the row is
                                // treated as new.
                                count = GetCount("GoodStdCode='"
                                    + dgvr.Cells["id"].Value.ToString().TrimEnd().Replace("'", "''") + "|"
                                    + dgvr.Cells["pid"].Value.ToString().TrimEnd().Replace("'", "''") + "'");
                            }
                            catch
                            {
                            }
                            if (count > 0)
                            {
                                yicun = yicun + 1;
                            }
                            else
                            {
                                string goodcode = string.Empty;
                                try
                                {
                                    goodcode = ImportDurg(dgvr);
                                }
                                catch
                                {
                                    goodcode = string.Empty;
                                }
                                if (!string.IsNullOrEmpty(goodcode))
                                {
                                    chenggong = chenggong + 1;
                                    try
                                    {
                                        elralor.addpp(this.regcode, dgvr.Cells["pid"].Value.ToString().TrimEnd(), goodcode);
                                    }
                                    catch { }
                                }
                                else
                                {
                                    shibai = shibai + 1;
                                }
                            }
                        }
                    }
                    MessageBox.Show("总共选择商品数:" + this.dgvExyGood.SelectedRows.Count.ToString() + ";成功下载商品数:" + chenggong.ToString() + ";下载失败商品数:" + shibai.ToString()+";商品信息表已存在忽略商品数:"+yicun.ToString());
             
                }
                else
                {
                    MessageBox.Show("请选择需要下载的商品信息");
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the components created with it in
        /// InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The right grid's jlgg column binds to ConvertRate
        /// and its GoodStdCode column to pid. back_DownLoad has WorkerReportsProgress set, which
        /// the ReportProgress call in DoWork needs. The pager starts at 15 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodMange));
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvExGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_pizhwh = new System.Windows.Forms.TextBox();
            this.lab_pizhwh = new System.Windows.Forms.Label();
            this.txt_shccj = new System.Windows.Forms.TextBox();
            this.lab_shccj = new System.Windows.Forms.Label();
            this.txt_shpgg = new System.Windows.Forms.TextBox();
            this.lab_shpgg = new System.Windows.Forms.Label();
            this.txt_jlgg = new System.Windows.Forms.TextBox();
            this.lab_jlgg = new System.Windows.Forms.Label();
            this.txt_dw = new System.Windows.Forms.TextBox();
            this.lab_dw = new System.Windows.Forms.Label();
            this.txt_spmch = new System.Windows.Forms.TextBox();
            this.lab_spmch = new System.Windows.Forms.Label();
            this.dgvExyGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_ypizhwh = new System.Windows.Forms.TextBox();
            this.lab_ypizhwh = new System.Windows.Forms.Label();
            this.txt_yshccj = new System.Windows.Forms.TextBox();
            this.lab_yshccj = new System.Windows.Forms.Label();
            this.txt_yshpgg = new System.Windows.Forms.TextBox();
            this.lab_yshpgg = new System.Windows.Forms.Label();
            this.txt_yjlgg = new System.Windows.Forms.TextBox();
            this.lab_yjlgg = new System.Windows.Forms.Label();
            this.txt_ydw = new System.Windows.Forms.TextBox();
            this.lab_ydw = new System.Windows.Forms.Label();
            this.txt_yspmch = new System.Windows.Forms.TextBox();
            this.lab_yspmch = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.but_Add = new System.Windows.Forms.Button();
            this.but_Del = new System.Windows.Forms.Button();
            this.but_GoodDownLoad = new System.Windows.Forms.Button();
            this.back_DownLoad = new System.ComponentModel.BackgroundWorker();
            this.MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.下载所选商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengccj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpchd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pizhwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sxrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecialDrgType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CuringWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseStyle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGood)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExyGood)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(209, 10);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(115, 21);
            this.txtGoodCode.TabIndex = 8;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(5, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(197, 12);
            this.labelBase4.TabIndex = 12;
            this.labelBase4.Text = "商品编码/条形码/助记码/批准文号:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(468, 10);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(148, 21);
            this.txtGoodName.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(349, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "商品名称/通用名称:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(688, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(23, 464);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 9;
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(7, 43);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.but_Del);
            this.splitContainer1.Panel1.Controls.Add(this.dgvExGood);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.but_Add);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.dgvExyGood);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.page);
            this.splitContainer1.Size = new System.Drawing.Size(908, 502);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 14;
            // 
            // dgvExGood
            // 
            this.dgvExGood.AllowUserToOrderColumns = true;
            this.dgvExGood.AllowUserToResizeRows = false;
            this.dgvExGood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGood.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvExGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.Unit,
            this.ApvNo,
            this.UseMonth,
            this.GoodBarCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.ConvertRate,
            this.DoesType,
            this.FactoryAddr});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGood.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvExGood.EnableHeadersVisualStyles = false;
            this.dgvExGood.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvExGood.Location = new System.Drawing.Point(3, 3);
            this.dgvExGood.MultiSelect = false;
            this.dgvExGood.Name = "dgvExGood";
            this.dgvExGood.ReadOnly = true;
            this.dgvExGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGood.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvExGood.RowHeadersVisible = false;
            this.dgvExGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGood.RowTemplate.Height = 23;
            this.dgvExGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGood.Size = new System.Drawing.Size(443, 299);
            this.dgvExGood.Sort = new string[] {
        "GoodCode",
        " "};
            this.dgvExGood.TabIndex = 9;
            this.dgvExGood.SelectionChanged += new System.EventHandler(this.dgvExGood_SelectionChanged);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            this.UseMonth.HeaderText = "有效期";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产产地";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_pizhwh);
            this.groupBox1.Controls.Add(this.lab_pizhwh);
            this.groupBox1.Controls.Add(this.txt_shccj);
            this.groupBox1.Controls.Add(this.lab_shccj);
            this.groupBox1.Controls.Add(this.txt_shpgg);
            this.groupBox1.Controls.Add(this.lab_shpgg);
            this.groupBox1.Controls.Add(this.txt_jlgg);
            this.groupBox1.Controls.Add(this.lab_jlgg);
            this.groupBox1.Controls.Add(this.txt_dw);
            this.groupBox1.Controls.Add(this.lab_dw);
            this.groupBox1.Controls.Add(this.txt_spmch);
            this.groupBox1.Controls.Add(this.lab_spmch);
            this.groupBox1.Location = new System.Drawing.Point(5, 308);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(443, 150);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息摘要";
            // 
            // txt_pizhwh
            // 
            this.txt_pizhwh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_pizhwh.Location = new System.Drawing.Point(78, 123);
            this.txt_pizhwh.Name = "txt_pizhwh";
            this.txt_pizhwh.ReadOnly = true;
            this.txt_pizhwh.Size = new System.Drawing.Size(359, 21);
            this.txt_pizhwh.TabIndex = 1;
            // 
            // lab_pizhwh
            // 
            this.lab_pizhwh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_pizhwh.AutoSize = true;
            this.lab_pizhwh.Location = new System.Drawing.Point(7, 126);
            this.lab_pizhwh.Name = "lab_pizhwh";
            this.lab_pizhwh.Size = new System.Drawing.Size(65, 12);
            this.lab_pizhwh.TabIndex = 0;
            this.lab_pizhwh.Text = "批准文号：";
            // 
            // txt_shccj
            // 
            this.txt_shccj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_shccj.Location = new System.Drawing.Point(78, 99);
            this.txt_shccj.Name = "txt_shccj";
            this.txt_shccj.ReadOnly = true;
            this.txt_shccj.Size = new System.Drawing.Size(359, 21);
            this.txt_shccj.TabIndex = 1;
            // 
            // lab_shccj
            // 
            this.lab_shccj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_shccj.AutoSize = true;
            this.lab_shccj.Location = new System.Drawing.Point(7, 102);
            this.lab_shccj.Name = "lab_shccj";
            this.lab_shccj.Size = new System.Drawing.Size(65, 12);
            this.lab_shccj.TabIndex = 0;
            this.lab_shccj.Text = "生产厂家：";
            // 
            // txt_shpgg
            // 
            this.txt_shpgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_shpgg.Location = new System.Drawing.Point(78, 72);
            this.txt_shpgg.Name = "txt_shpgg";
            this.txt_shpgg.ReadOnly = true;
            this.txt_shpgg.Size = new System.Drawing.Size(359, 21);
            this.txt_shpgg.TabIndex = 1;
            // 
            // lab_shpgg
            // 
            this.lab_shpgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_shpgg.AutoSize = true;
            this.lab_shpgg.Location = new System.Drawing.Point(7, 75);
            this.lab_shpgg.Name = "lab_shpgg";
            this.lab_shpgg.Size = new System.Drawing.Size(65, 12);
            this.lab_shpgg.TabIndex = 0;
            this.lab_shpgg.Text = "商品规格：";
            // 
            // txt_jlgg
            // 
            this.txt_jlgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_jlgg.Location = new System.Drawing.Point(326, 45);
            this.txt_jlgg.Name = "txt_jlgg";
            this.txt_jlgg.ReadOnly = true;
            this.txt_jlgg.Size = new System.Drawing.Size(111, 21);
            this.txt_jlgg.TabIndex = 1;
            // 
            // lab_jlgg
            // 
            this.lab_jlgg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_jlgg.AutoSize = true;
            this.lab_jlgg.Location = new System.Drawing.Point(255, 48);
            this.lab_jlgg.Name = "lab_jlgg";
            this.lab_jlgg.Size = new System.Drawing.Size(65, 12);
            this.lab_jlgg.TabIndex = 0;
            this.lab_jlgg.Text = "计量规格：";
            // 
            // txt_dw
            // 
            this.txt_dw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_dw.Location = new System.Drawing.Point(78, 45);
            this.txt_dw.Name = "txt_dw";
            this.txt_dw.ReadOnly = true;
            this.txt_dw.Size = new System.Drawing.Size(173, 21);
            this.txt_dw.TabIndex = 1;
            // 
            // lab_dw
            // 
            this.lab_dw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_dw.AutoSize = true;
            this.lab_dw.Location = new System.Drawing.Point(7, 48);
            this.lab_dw.Name = "lab_dw";
            this.lab_dw.Size = new System.Drawing.Size(65, 12);
            this.lab_dw.TabIndex = 0;
            this.lab_dw.Text = "商品单位：";
            // 
            // txt_spmch
            // 
            this.txt_spmch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_spmch.Location = new System.Drawing.Point(78, 18);
            this.txt_spmch.Name = "txt_spmch";
            this.txt_spmch.ReadOnly = true;
            this.txt_spmch.Size = new System.Drawing.Size(359, 21);
            this.txt_spmch.TabIndex = 1;
            // 
            // lab_spmch
            // 
            this.lab_spmch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_spmch.AutoSize = true;
            this.lab_spmch.Location = new System.Drawing.Point(7, 21);
            this.lab_spmch.Name = "lab_spmch";
            this.lab_spmch.Size = new System.Drawing.Size(65, 12);
            this.lab_spmch.TabIndex = 0;
            this.lab_spmch.Text = "商品名称：";
            // 
            // dgvExyGood
            // 
            this.dgvExyGood.AllowUserToAddRows = false;
            this.dgvExyGood.AllowUserToOrderColumns = true;
            this.dgvExyGood.AllowUserToResizeRows = false;
            this.dgvExyGood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExyGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExyGood.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExyGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExyGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvExyGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExyGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pid,
            this.spmch,
            this.shengccj,
            this.shpchd,
            this.jlgg,
            this.dw,
            this.shpgg,
            this.jixing,
            this.pizhwh,
            this.sptm,
            this.sxrq,
            this.id,
            this.GoodStdCode,
            this.DrugType,
            this.RxType,
            this.SpecialDrgType,
            this.CuringWay,
            this.BaseStyle});
            this.dgvExyGood.ContextMenuStrip = this.MenuStrip;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExyGood.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvExyGood.EnableHeadersVisualStyles = false;
            this.dgvExyGood.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvExyGood.Location = new System.Drawing.Point(3, 3);
            this.dgvExyGood.MultiSelect = false;
            this.dgvExyGood.Name = "dgvExyGood";
            this.dgvExyGood.ReadOnly = true;
            this.dgvExyGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExyGood.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvExyGood.RowHeadersVisible = false;
            this.dgvExyGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExyGood.RowTemplate.Height = 23;
            this.dgvExyGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExyGood.Size = new System.Drawing.Size(443, 299);
            this.dgvExyGood.Sort = new string[] {
        "GoodCode",
        " "};
            this.dgvExyGood.TabIndex = 10;
            this.dgvExyGood.SelectionChanged += new System.EventHandler(this.dgvExyGood_SelectionChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txt_ypizhwh);
            this.groupBox2.Controls.Add(this.lab_ypizhwh);
            this.groupBox2.Controls.Add(this.txt_yshccj);
            this.groupBox2.Controls.Add(this.lab_yshccj);
            this.groupBox2.Controls.Add(this.txt_yshpgg);
            this.groupBox2.Controls.Add(this.lab_yshpgg);
            this.groupBox2.Controls.Add(this.txt_yjlgg);
            this.groupBox2.Controls.Add(this.lab_yjlgg);
            this.groupBox2.Controls.Add(this.txt_ydw);
            this.groupBox2.Controls.Add(this.lab_ydw);
            this.groupBox2.Controls.Add(this.txt_yspmch);
            this.groupBox2.Controls.Add(this.lab_yspmch);
            this.groupBox2.Location = new System.Drawing.Point(3, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 150);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "商品信息摘要";
            // 
            // txt_ypizhwh
            // 
            this.txt_ypizhwh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ypizhwh.Location = new System.Drawing.Point(78, 123);
            this.txt_ypizhwh.Name = "txt_ypizhwh";
            this.txt_ypizhwh.ReadOnly = true;
            this.txt_ypizhwh.Size = new System.Drawing.Size(359, 21);
            this.txt_ypizhwh.TabIndex = 1;
            // 
            // lab_ypizhwh
            // 
            this.lab_ypizhwh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_ypizhwh.AutoSize = true;
            this.lab_ypizhwh.Location = new System.Drawing.Point(7, 126);
            this.lab_ypizhwh.Name = "lab_ypizhwh";
            this.lab_ypizhwh.Size = new System.Drawing.Size(65, 12);
            this.lab_ypizhwh.TabIndex = 0;
            this.lab_ypizhwh.Text = "批准文号：";
            // 
            // txt_yshccj
            // 
            this.txt_yshccj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_yshccj.Location = new System.Drawing.Point(78, 99);
            this.txt_yshccj.Name = "txt_yshccj";
            this.txt_yshccj.ReadOnly = true;
            this.txt_yshccj.Size = new System.Drawing.Size(359, 21);
            this.txt_yshccj.TabIndex = 1;
            // 
            // lab_yshccj
            // 
            this.lab_yshccj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_yshccj.AutoSize = true;
            this.lab_yshccj.Location = new System.Drawing.Point(7, 102);
            this.lab_yshccj.Name = "lab_yshccj";
            this.lab_yshccj.Size = new System.Drawing.Size(65, 12);
            this.lab_yshccj.TabIndex = 0;
            this.lab_yshccj.Text = "生产厂家：";
            // 
            // txt_yshpgg
            // 
            this.txt_yshpgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_yshpgg.Location = new System.Drawing.Point(78, 72);
            this.txt_yshpgg.Name = "txt_yshpgg";
            this.txt_yshpgg.ReadOnly = true;
            this.txt_yshpgg.Size = new System.Drawing.Size(359, 21);
            this.txt_yshpgg.TabIndex = 1;
            // 
            // lab_yshpgg
            // 
            this.lab_yshpgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_yshpgg.AutoSize = true;
            this.lab_yshpgg.Location = new System.Drawing.Point(7, 75);
            this.lab_yshpgg.Name = "lab_yshpgg";
            this.lab_yshpgg.Size = new System.Drawing.Size(65, 12);
            this.lab_yshpgg.TabIndex = 0;
            this.lab_yshpgg.Text = "商品规格：";
            // 
            // txt_yjlgg
            // 
            this.txt_yjlgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_yjlgg.Location = new System.Drawing.Point(326, 45);
            this.txt_yjlgg.Name = "txt_yjlgg";
            this.txt_yjlgg.ReadOnly = true;
            this.txt_yjlgg.Size = new System.Drawing.Size(111, 21);
            this.txt_yjlgg.TabIndex = 1;
            // 
            // lab_yjlgg
            // 
            this.lab_yjlgg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_yjlgg.AutoSize = true;
            this.lab_yjlgg.Location = new System.Drawing.Point(255, 48);
            this.lab_yjlgg.Name = "lab_yjlgg";
            this.lab_yjlgg.Size = new System.Drawing.Size(65, 12);
            this.lab_yjlgg.TabIndex = 0;
            this.lab_yjlgg.Text = "计量规格：";
            // 
            // txt_ydw
            // 
            this.txt_ydw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_ydw.Location = new System.Drawing.Point(78, 45);
            this.txt_ydw.Name = "txt_ydw";
            this.txt_ydw.ReadOnly = true;
            this.txt_ydw.Size = new System.Drawing.Size(173, 21);
            this.txt_ydw.TabIndex = 1;
            // 
            // lab_ydw
            // 
            this.lab_ydw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_ydw.AutoSize = true;
            this.lab_ydw.Location = new System.Drawing.Point(7, 48);
            this.lab_ydw.Name = "lab_ydw";
            this.lab_ydw.Size = new System.Drawing.Size(65, 12);
            this.lab_ydw.TabIndex = 0;
            this.lab_ydw.Text = "商品单位：";
            // 
            // txt_yspmch
            // 
            this.txt_yspmch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_yspmch.Location = new System.Drawing.Point(78, 18);
            this.txt_yspmch.Name = "txt_yspmch";
            this.txt_yspmch.ReadOnly = true;
            this.txt_yspmch.Size = new System.Drawing.Size(359, 21);
            this.txt_yspmch.TabIndex = 1;
            // 
            // lab_yspmch
            // 
            this.lab_yspmch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_yspmch.AutoSize = true;
            this.lab_yspmch.Location = new System.Drawing.Point(7, 21);
            this.lab_yspmch.Name = "lab_yspmch";
            this.lab_yspmch.Size = new System.Drawing.Size(65, 12);
            this.lab_yspmch.TabIndex = 0;
            this.lab_yspmch.Text = "商品名称：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(622, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "已维护";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // but_Add
            // 
            this.but_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but_Add.Location = new System.Drawing.Point(14, 472);
            this.but_Add.Name = "but_Add";
            this.but_Add.Size = new System.Drawing.Size(75, 23);
            this.but_Add.TabIndex = 16;
            this.but_Add.Text = "维护编码";
            this.but_Add.UseVisualStyleBackColor = true;
            this.but_Add.Click += new System.EventHandler(this.but_Add_Click);
            // 
            // but_Del
            // 
            this.but_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.but_Del.Location = new System.Drawing.Point(95, 472);
            this.but_Del.Name = "but_Del";
            this.but_Del.Size = new System.Drawing.Size(75, 23);
            this.but_Del.TabIndex = 16;
            this.but_Del.Text = "删除维护";
            this.but_Del.UseVisualStyleBackColor = true;
            this.but_Del.Click += new System.EventHandler(this.but_Del_Click);
            // 
            // but_GoodDownLoad
            // 
            this.but_GoodDownLoad.Location = new System.Drawing.Point(769, 8);
            this.but_GoodDownLoad.Name = "but_GoodDownLoad";
            this.but_GoodDownLoad.Size = new System.Drawing.Size(75, 23);
            this.but_GoodDownLoad.TabIndex = 11;
            this.but_GoodDownLoad.Text = "下载商品";
            this.but_GoodDownLoad.UseVisualStyleBackColor = true;
            this.but_GoodDownLoad.Click += new System.EventHandler(this.but_GoodDownLoad_Click);
            // 
            // back_DownLoad
            // 
            this.back_DownLoad.WorkerReportsProgress = true;
            this.back_DownLoad.WorkerSupportsCancellation = true;
            this.back_DownLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DownLoad_DoWork);
            this.back_DownLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_DownLoad_ProgressChanged);
            this.back_DownLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_DownLoad_RunWorkerCompleted);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下载所选商品ToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // 下载所选商品ToolStripMenuItem
            // 
            this.下载所选商品ToolStripMenuItem.Name = "下载所选商品ToolStripMenuItem";
            this.下载所选商品ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.下载所选商品ToolStripMenuItem.Text = "下载所选商品";
            this.下载所选商品ToolStripMenuItem.Click += new System.EventHandler(this.下载所选商品ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(201, 101);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 102);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pid
            // 
            this.pid.DataPropertyName = "pid";
            this.pid.HeaderText = "商品码";
            this.pid.Name = "pid";
            this.pid.ReadOnly = true;
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "商品名称";
            this.spmch.Name = "spmch";
            this.spmch.ReadOnly = true;
            // 
            // shengccj
            // 
            this.shengccj.DataPropertyName = "shengccj";
            this.shengccj.HeaderText = "生产厂家";
            this.shengccj.Name = "shengccj";
            this.shengccj.ReadOnly = true;
            // 
            // shpchd
            // 
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "生产产地";
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            // 
            // jlgg
            // 
            this.jlgg.DataPropertyName = "ConvertRate";
            this.jlgg.HeaderText = "包装数量";
            this.jlgg.Name = "jlgg";
            this.jlgg.ReadOnly = true;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "规格";
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            // 
            // jixing
            // 
            this.jixing.DataPropertyName = "jixing";
            this.jixing.HeaderText = "剂型";
            this.jixing.Name = "jixing";
            this.jixing.ReadOnly = true;
            // 
            // pizhwh
            // 
            this.pizhwh.DataPropertyName = "pizhwh";
            this.pizhwh.HeaderText = "批准文号";
            this.pizhwh.Name = "pizhwh";
            this.pizhwh.ReadOnly = true;
            // 
            // sptm
            // 
            this.sptm.DataPropertyName = "sptm";
            this.sptm.HeaderText = "条码";
            this.sptm.Name = "sptm";
            this.sptm.ReadOnly = true;
            // 
            // sxrq
            // 
            this.sxrq.DataPropertyName = "sxrq";
            this.sxrq.HeaderText = "有效期";
            this.sxrq.Name = "sxrq";
            this.sxrq.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "pid";
            this.GoodStdCode.HeaderText = "GoodStdCode";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            // 
            // DrugType
            // 
            this.DrugType.DataPropertyName = "DrugType";
            this.DrugType.HeaderText = "DrugType";
            this.DrugType.Name = "DrugType";
            this.DrugType.ReadOnly = true;
            // 
            // RxType
            // 
            this.RxType.DataPropertyName = "RxType";
            this.RxType.HeaderText = "RxType";
            this.RxType.Name = "RxType";
            this.RxType.ReadOnly = true;
            // 
            // SpecialDrgType
            // 
            this.SpecialDrgType.DataPropertyName = "SpecialDrgType";
            this.SpecialDrgType.HeaderText = "SpecialDrgType";
            this.SpecialDrgType.Name = "SpecialDrgType";
            this.SpecialDrgType.ReadOnly = true;
            // 
            // CuringWay
            // 
            this.CuringWay.DataPropertyName = "CuringWay";
            this.CuringWay.HeaderText = "CuringWay";
            this.CuringWay.Name = "CuringWay";
            this.CuringWay.ReadOnly = true;
            // 
            // BaseStyle
            // 
            this.BaseStyle.DataPropertyName = "BaseStyle";
            this.BaseStyle.HeaderText = "BaseStyle";
            this.BaseStyle.Name = "BaseStyle";
            this.BaseStyle.ReadOnly = true;
            // 
            // GoodMange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 548);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.txtGoodCode);
            this.Controls.Add(this.labelBase4);
            this.Controls.Add(this.txtGoodName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.but_GoodDownLoad);
            this.Controls.Add(this.btnSearch);
            this.Name = "GoodMange";
            this.ShowIcon = false;
            this.Text = "商品资料匹配";
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGood)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExyGood)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }
}
