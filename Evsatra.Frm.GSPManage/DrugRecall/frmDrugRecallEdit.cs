using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.GSPManage.DrugRecall.user;

namespace Evsatra.Frm.GSPManage.DrugRecall
{
    /// <summary>
    /// 药品召回记录 of one slip (mainModel) in a dialog, as UcDRMain opens it: Flag 0 shows the slip in
    /// UcDREdit for editing; Flag 2 asks to delete it (main and list rows) and answers OK once deleted.
    /// </summary>
    public class frmDrugRecallEdit : Form
    {
        private readonly UcDREdit ucDREdit = new UcDREdit();
        private readonly DrugRecallService service = new DrugRecallService();

        public JXC_Gsp_DrugRecallMain mainModel { get; set; }
        public int Flag { get; set; }

        public frmDrugRecallEdit()
        {
            Text = "药品召回记录";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 560);
            ucDREdit.Dock = DockStyle.Fill;
            Controls.Add(ucDREdit);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ucDREdit.mainModel = mainModel;
            ucDREdit.LoadEdit();
            if (Flag == 2)
            {
                BeginInvoke(new Action(DeleteSlip));
            }
        }

        private void DeleteSlip()
        {
            try
            {
                if (MessageBox.Show(string.Format("确定删除召回单{0}吗？", mainModel.DRNo), "删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK
                    && service.DeleteByDRNo(mainModel.DRNo))
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除失败!", ex, true);
            }
            DialogResult = DialogResult.Cancel;
        }
    }
}
