/*
 * Lists JXC_Trd_MonCode records for a trade number and/or trade detail ID in a read-only grid, and
 * lets the user collapse it, drag it around its parent and ask for a row to be deleted.
 * BindMonCode builds a filter from strTrdNo and strTrdID, keeps it in query and binds the
 * service's list. The Delete key copies the current row into Model and raises Delete, so the host
 * does the actual removal. Dragging the group box frame moves the control within its parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.UcMonCode
{
    public partial class UcMonCode : UserControl
    {
        /// <summary>
        /// Either or both may be empty; an empty value is left out of the BindMonCode filter, and
        /// with both empty the filter is empty.
        /// </summary>
        public string strTrdNo { get; set; }//单据编号
        public string strTrdID { get; set; }//单据详情编号
        /// <summary>
        /// Set by the Delete-key handler just before Delete is raised, so subscribers read the row
        /// to delete from here.
        /// </summary>
        public JXC_Trd_MonCode Model { get; set; }//当前行
        public int OldWidth { get; set; }
        /// <summary>
        /// Saved by btnUp_Click before collapsing and restored by btnDown_Click.
        /// </summary>
        public int OldHeigth { get; set; }
        UcMonCodeService service = new UcMonCodeService();
        private string query = "";

        public UcMonCode()
        {
            InitializeComponent();
        }

        private void UcMonCode_Load(object sender, EventArgs e)
        {

            // The drag handlers are attached to the parent, so they are only wired if the control
            // already has a parent when it loads; the hover handlers show a move cursor over the
            // group box frame and the default cursor over the inner controls.
            if (this.Parent != null)
            {
                this.Parent.AllowDrop = true;//允许拖放行为可用
                this.Parent.DragEnter += new DragEventHandler(Parent_DragEnter);//拖动鼠标
                this.Parent.DragDrop += new DragEventHandler(Parent_DragDrop);//在被拖动的对象上释放鼠标按钮

                gbMonCode.MouseDown += new MouseEventHandler(gbMonCode_MouseDown);
                this.gbMonCode.MouseHover += new System.EventHandler(gbMonCode_MouseHover);
                this.dgvMonCode.MouseHover += new System.EventHandler(control_MouseHover);
                this.btnDown.MouseHover += new System.EventHandler(control_MouseHover);
                this.btnUp.MouseHover += new System.EventHandler(control_MouseHover);
            }
        }
        /// <summary>
        /// 绑定监管码列表
        /// </summary>
        public void BindMonCode()
        {
            try
            {

                StyleSet.SetDataGridView(dgvMonCode);
                string strWhere = "";
                if (!string.IsNullOrEmpty(strTrdNo))
                {
                    strWhere += string.Format(" {0}='{1}' and", "TrdNo", strTrdNo.Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(strTrdID))
                {
                    strWhere += string.Format(" {0}='{1}' and", "TrdID", strTrdID.Replace("'", "''"));
                }
                // Each clause ends in " and", so the last four characters are cut: with only
                // strTrdNo "A1", " TrdNo='A1' and" becomes " TrdNo='A1'"; with neither set,
                // IndexOf returns -1 and the filter is empty.
                strWhere = strWhere.IndexOf("and") > 0 ? strWhere.Substring(0, strWhere.Length - 4) : "";
                query = strWhere;
                List<JXC_Trd_MonCode> list = service.GetList(query, "");
                dgvMonCode.DataSource = (list);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "监管码初始化失败!", ex, true);
            }
        }

        private void dgvMonCode_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// 删除键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (dgvMonCode.RowCount > 0 && dgvMonCode.CurrentRow != null)
                    {
                        Model = dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(dgvMonCode.CurrentRow);
                        Delete(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 隐藏DataGridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // btnUp sits on top of btnDown at the same spot, so hiding it exposes btnDown; the
            // height is saved before shrinking to the 20-pixel button height.
            this.btnUp.Visible = false;
            this.dgvMonCode.Visible = false;
            OldHeigth = this.Height;
            this.Height = this.btnDown.Height;
        }
        /// <summary>
        /// 显示DataGridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            this.btnUp.Visible = true;
            this.Height = OldHeigth;
            this.dgvMonCode.Visible = true;
        }

        private void control_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void gbMonCode_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void gbMonCode_MouseDown(object sender, MouseEventArgs e)
        {
            this.DoDragDrop(this, DragDropEffects.Move);
        }
        private void Parent_DragDrop(object sender, DragEventArgs e)
        {
            // Every UcMonCode on the same parent subscribes to its DragDrop, so each one ignores
            // drops carrying another instance; the drop's screen point is turned into parent
            // coordinates and becomes the new top-left corner.
            if (e.Data.GetData(typeof(UcMonCode)) != this)
                return;
            this.Location = this.Parent.PointToClient(new Point(e.X, e.Y));
        }
        private void Parent_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(UcMonCode)))
                e.Effect = DragDropEffects.Move;
        }

        public delegate void EventHandler(object sender, EventArgs e);

        public event EventHandler Delete;
    }
}
