/*
 * A Windows Forms dialog that lists coupon records and the FastReport .frx templates of type
 * "Coupon", then designs, previews or prints the chosen template filled with the selected coupon
 * once per requested copy. Load turns off column auto-generation, routes the coupon query through
 * the search handler and fills the template grid through BindFiletDgv, which also reselects the
 * template whose path was stored for this type. Preview and Print go through SetPrintData, which
 * asks for a count, checks it against the coupon's remaining quota and calls BindStencil to load
 * the template and register data into the shared report1; isFile tells callers whether that load
 * succeeded. Templates can be imported, exported or deleted, and closing the form stores the
 * current template's path for the next opening.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System.IO;
using FastReport;

namespace Evsatra.Common.UserDataCrl.FstRpt
{
    /// <summary>
    /// 优惠券打印
    /// </summary>
    public partial class FrmCouponFstRpt : Form
    {
        #region 变量

        /// <summary>
        /// 主表集合
        /// </summary>
        List<jxc_trd_couponmain> list = new List<jxc_trd_couponmain>();

        /// <summary>
        /// 电子发票单据集合
        /// </summary>
        List<JXC_S_FstRptFile> fstList = new List<JXC_S_FstRptFile>();

        /// <summary>
        /// 电子发票单据服务
        /// </summary>
        FstRptFileService service = new FstRptFileService();

        /// <summary>
        /// 要打印的张数
        /// </summary>
        int num = 0;

        /// <summary>
        /// 加载系统默认单据模板
        /// </summary>
        Report report1 = new Report();

        /// <summary>
        /// 设置当前模板是否加载正确
        /// </summary>
        bool isFile = false;


        /// <summary>
        /// Set by the designer's custom save dialog; CustomSaveReport reads it to choose between
        /// writing straight to the dialog's path and asking for a template number and name.
        /// </summary>
        bool isSave = false;

        /// <summary>
        /// 所属单据类型
        /// </summary>
        public string FileType = "Coupon";
        #endregion

        #region 窗体方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCouponFstRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The result is kept in list as well as bound, because BindStencil and
            // ActivatePrintedCoupon look up the selected coupon object there by CouponNo.
            list = service.GetCouponList(txtCouponNo.Text);
            dgvCouponMain.DataSource = list;
        }

        /// <summary>
        /// 加载时事件
        /// </summary>
        private void FrmCouponFstRpt_Load(object sender, EventArgs e)
        {

            // Both grids use only the designer's columns, which map to properties through
            // DataPropertyName; with auto-generation on, every other property would get its own
            // column.
            dgvCouponMain.AutoGenerateColumns = false;
            dgvTemplate.AutoGenerateColumns = false;
            // The initial coupon query goes through the same handler the search button uses, with
            // the current text box contents.
            btnSearch.PerformClick();
            // Runs after the coupon query so the template grid is filled and the stored template
            // row reselected.
            BindFiletDgv();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void environmentSettings1_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            // Replaces the designer's own save dialog: e.Cancel is set when the user does not
            // confirm, and the chosen path goes back through e.FileName.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Report files (*.frx)|*.frx";
                saveFileDialog.FileName = e.FileName;
                e.Cancel = saveFileDialog.ShowDialog() != DialogResult.OK;
                e.FileName = saveFileDialog.FileName;
               
                // Set whether or not the dialog was confirmed, so later saves in CustomSaveReport
                // write straight to e.FileName.
                isSave = true;
            }

    
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void environmentSettings1_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                // Without the custom dialog having run, the template is saved under a number and
                // name asked for through frmQueryFrSave, prefilled from the selected template row.
                if (!isSave)
                {
                    frmQueryFrSave frm = new frmQueryFrSave();
                    frm.model = dgvTemplate.CurrentRow.DataBoundItem as JXC_S_FstRptFile;
                    // Number and name are captured before the dialog so a change made through
                    // frm.model can be detected afterwards.
                    var fileNo = frm.model.FileNo;
                    var fileName = frm.model.FileName;
                    var result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        if (!frm.model.FileNo.Equals(fileNo) || !frm.model.FileName.Equals(fileName))
                        {
                            // A changed number or name registers a new template, e.g. FileNo "C01"
                            // and FileName "Coupon" give StartupPath\FstRptTemplate\C01Coupon.frx;
                            // the file is written only if the record was added.
                            var newpath = Application.StartupPath + "\\FstRptTemplate\\" + frm.model.FileNo + frm.model.FileName + ".frx";
                            bool Result = service.Add(new JXC_S_FstRptFile() { FileName = frm.model.FileName, FileNo = frm.model.FileNo, FileType = FileType, FileUrl = newpath });
                            if (Result)
                            {
                                e.Report.Save(newpath);
                            }
                        }
                        else
                        {
                            e.Report.Save(e.FileName);
                        }

                        // Rebinding shows a newly added template and reselects the stored one.
                        BindFiletDgv();
                    }

                }
                else
                {
                    e.Report.Save(e.FileName);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表保存失败", ex, true);
            }

        }

        /// <summary>
        ///打开
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // Several files can be picked, but only dialog.FileName, the first selection, is
                // imported.
                dialog.Multiselect = true;//该值确定是否可以选择多个文件 
                dialog.Title = "请选择文件";
                dialog.Filter = "所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileurl = dialog.FileName;
                    string filename = Path.GetFileName(fileurl);
                    string exName = Path.GetExtension(fileurl);
                    // The comparison is case-sensitive, so a file ending in ".FRX" takes the error
                    // branch.
                    if (exName.Equals(".frx"))
                    {
                        frmQueryFrSave frm = new frmQueryFrSave();
                        // The name is prefilled from the file name without its extension; the user
                        // supplies the number.
                        frm.model = new JXC_S_FstRptFile() { FileName = Path.GetFileNameWithoutExtension(fileurl) };
                        var result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            JXC_S_FstRptFile model = new JXC_S_FstRptFile();
                            model.FileType = FileType;
                            model.FileNo = frm.model.FileNo;
                            model.FileName = frm.model.FileName;
                            // Same path pattern BindStencil builds for non-system templates, so
                            // the imported copy is found when the template is used.
                            model.FileUrl = Application.StartupPath + "\\FstRptTemplate\\" + frm.model.FileNo + frm.model.FileName + ".frx";
                            // Checks the template list from the last bind for the same number and
                            // name pair.
                            if (fstList.Any(d => d.FileNo == frm.model.FileNo && d.FileName == frm.model.FileName))
                            {
                                CommonUtil.ShowInformation("已经存在该文件，请重命名！");
                            }
                            else
                            {
                                // The copy does not overwrite, so an existing target file throws
                                // and is logged below before any record is added.
                                CopyFile(fileurl, model.FileUrl);
                                service.Add(model);
                                BindFiletDgv();
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("请选择正确格式的文件！");
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "文件加载失败", ex, true);
            }

        }

        /// <summary>
        /// 设计
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the template with one copy of the selected coupon; isFile stays false when
                // no template row is selected or the file is missing, and the designer is then not
                // opened.
                BindStencil();
                if (isFile)
                {
                    report1.Design();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "进入设计界面失败", ex, true);
            }
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // SetPrintData has to run first, since it calls BindStencil, which resets and then
            // sets isFile.
            if (SetPrintData() && isFile)
            {
                report1.Show();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (SetPrintData() && isFile)
            {
                report1.Print();
            }
        }

        /// <summary>
        /// 另存模板
        /// </summary>
        private void btnSaveOther_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows not bound to a template object get the prompt to choose one.
                if (dgvTemplate.CurrentRow.DataBoundItem is JXC_S_FstRptFile)
                {
                    var model = dgvTemplate.CurrentRow.DataBoundItem as JXC_S_FstRptFile;
                    string fileUrl = "";
                    // System templates (State true) live at StartupPath\FstRptTemplate\ plus
                    // FileName plus ".frx"; others are read from their stored FileUrl.
                    if (model.State)
                    {
                        fileUrl = Application.StartupPath + "\\FstRptTemplate\\" + model.FileName + ".frx";
                    }
                    else
                    {
                        fileUrl = model.FileUrl;
                    }
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.FileName = model.FileName;
                    sfd.Filter = "报表模版文件（*.frx）|*.frx";
                    sfd.FilterIndex = 1;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        string path = sfd.FileName.ToString();

                        // Nothing is copied when the source is missing; an existing target chosen
                        // in the dialog is replaced.
                        if (File.Exists(fileUrl))
                        {
                            File.Copy(fileUrl, path, true);
                        }


                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择模版！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "文件另存为失败", ex, true);
            }
        }

        /// <summary>
        /// 删除模板
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTemplate.CurrentRow.DataBoundItem is JXC_S_FstRptFile)
                {
                    var model = dgvTemplate.CurrentRow.DataBoundItem as JXC_S_FstRptFile;
                    // System templates are kept; for others the file is removed first, then the
                    // record, then the grid is rebound.
                    if (!model.State)
                    {

                        DeleteFile(model.FileUrl);
                        service.Delete(model.ID);
                        BindFiletDgv();
                    }
                    else
                    {
                        CommonUtil.ShowInformation("系统模版，不允许删除！");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择模版！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("frmQueryFstRpt", "文件删除失败", ex, true);
            }
        }

  
        #endregion
        #region 方法

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindFiletDgv()
        {
            try
            {
                // fstList is what the import duplicate check reads, so it is refreshed on every
                // bind.
                fstList = service.GetFstModel(FileType);
                dgvTemplate.DataSource = fstList;
                // The stored template path for this type selects the matching row, if one is
                // present.
                JXC_S_FstRptFileSave model = service.GetFileSaveModel(FileType);
                if (model != null)
                {
                    SetFileRow(model.FileUrl);
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败", ex, true);
            }

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindFileSave()
        {
            // Stores the current template row's FileUrl for this type, adding the record the first
            // time and updating it afterwards; with no row selected nothing is stored.
            JXC_S_FstRptFileSave model = service.GetFileSaveModel(FileType);
            var drv = dgvTemplate.CurrentRow?.DataBoundItem as JXC_S_FstRptFile;
            if (drv == null) return;
            string fileUrl = drv.FileUrl;
            if (model == null)
            {
                model = new JXC_S_FstRptFileSave() { FileType = FileType, FileUrl = fileUrl };
                var Result = service.AddFileSave(model);
            }
            else
            {
                model.FileUrl = fileUrl;
                var Result = service.UpdateFileSave(model);
            }

        }

        /// <summary>
        /// 复制文件
        /// </summary>
        private void CopyFile(string path, string newPath)
        {
            // A missing source is skipped silently; an existing target makes File.Copy throw
            // because overwrite is false.
            if (File.Exists(path))
            {
                File.Copy(path, newPath, false);
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 绑定模版
        /// </summary>
        /// <param name="Num">张数</param>
        private void BindStencil(int Num = 1)
        {
            // Reset first so every early return leaves preview, print and design disabled.
            isFile = false;
            var drv = dgvTemplate.CurrentRow?.DataBoundItem as JXC_S_FstRptFile;
            if (drv == null) return;
            #region 系统模版方式
            string path = "";
            // Example: a system row named "Coupon" maps to FstRptTemplate\Coupon.frx; a user row
            // with FileNo "C01" and FileName "Coupon" maps to FstRptTemplate\C01Coupon.frx.
            if (drv.State)
            {
                path = Application.StartupPath + "\\FstRptTemplate\\" + drv.FileName + ".frx";

            }
            else
            {
                path = Application.StartupPath + "\\FstRptTemplate\\" + drv.FileNo + drv.FileName + ".frx";
            }

            if (!File.Exists(path))
            {
                // Logged with a new empty exception only to carry the message; isFile stays false.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.FstRpt.FrmCouponFstRpt", "优惠券模板丢失！", new Exception()
                                       , true);
                return;
            }
            #endregion
            // report1 is shared, so each load replaces whatever template was loaded before.
            report1.Load(path);
      
            // The coupon object is taken from list by the number in the selected grid row.
            var row = list.FirstOrDefault(d => d.CouponNo == dgvCouponMain.CurrentRow.Cells[dgvcCouponNo.Name].Value?.ToString());

            //组合报表所用数据
            List<jxc_trd_couponmain> newlist = new List<jxc_trd_couponmain>();
            // The same coupon is added Num times, so the registered source has Num rows and the
            // report repeats once per copy.
            for(int i = 0; i < Num; i++)
            {
                newlist.Add(row);
            }
       

            // The template must reference its data source by this exact name.
            report1.RegisterData(newlist, "jxc_trd_couponmain");
           isFile = true;
            
        }

        /// <summary>
        /// 打印前弹框
        /// </summary>
        private bool SetPrintData()
        {
            // With no coupon row selected, nothing is asked and the caller gets false.
            if (dgvCouponMain.CurrentRow == null)
            {
                return false;
            }
            FrmPrintCount frm = new FrmPrintCount();
            // num changes only when the dialog raises ClickNum. If it closes without raising it,
            // num stays 0, as it is reset before the dialog is shown.
            num = 0;
            frm.ClickNum += delegate (int n) { num = n; };
            frm.ShowDialog();
            if (num == 0)
            {
                return false;
            }

            // Convert.ToDecimal turns an empty cell (null) into 0.
            var maxNum = Convert.ToDecimal(dgvCouponMain.CurrentRow.Cells[dgvcMaxCreateCount.Name].Value);
            var createNum = Convert.ToDecimal(dgvCouponMain.CurrentRow.Cells[dgvcCreatedCount.Name].Value);
            // Example: max 100 and created 95 reject 10 copies, since 105 exceeds 100, and report
            // 5 left; 5 copies reach exactly 100 and pass.
            if (createNum + num > maxNum)
            {
                MessageBox.Show($"该优惠券还剩{maxNum - createNum}张未使用！，请输入正确的张数");
                return false;
            }

            // Loads the template with num copies and sets isFile for the caller.
            BindStencil(num);
            return true;

        }

        /// <summary>
        /// 激活打印的优惠券
        /// </summary>
        private void ActivatePrintedCoupon()
        {
            // num is the count from the last SetPrintData call.
            if (!CommonUtil.ShowQuestion($"是否激活打印的这{num}张优惠券？"))
            {
                return;
            }
            // On success the search is run again so the created counts in the grid are refreshed.
            if(service.ActiveCouponList(list.FirstOrDefault(d => d.CouponNo == dgvCouponMain.CurrentRow.Cells[dgvcCouponNo.Name].Value?.ToString()),num))
            {
                CommonUtil.ShowInformation("激活成功！");
                btnSearch.PerformClick();
            }
            else
            {
                CommonUtil.ShowInformation("激活失败，请重试！");
            }
           
            
        }

        /// <summary>
        /// 设置行
        /// </summary>
        /// <param name="FileUrl"></param>
        private void SetFileRow(string FileUrl)
        {
            // Matches on the hidden FileUrl column, which still holds its bound value.
            var row = dgvTemplate.Rows.Cast<DataGridViewRow>().FirstOrDefault(d => d.Cells[dgvcTemplateFileUrl.Name].Value?.ToString() == FileUrl);
            if (row == null) return;
            // Cell 0 is the visible template number column; a hidden column's cell cannot become
            // the current cell.
            dgvTemplate.CurrentCell = row.Cells[0];
            row.Selected = true;
        }

        #endregion


        /// <summary>
        /// Storing the current template here lets the next Load reselect it through BindFiletDgv
        /// and SetFileRow.
        /// </summary>
        private void FrmCouponFstRpt_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindFileSave();
        }

        private void dgvCouponMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only fills the filter box with the row's coupon number; the search runs when the
            // button is pressed.
            txtCouponNo.Text = dgvCouponMain.CurrentRow?.Cells[dgvcCouponNo.Name].Value?.ToString();
        }
    }
}
