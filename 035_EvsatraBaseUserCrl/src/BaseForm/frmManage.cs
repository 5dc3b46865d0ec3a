/*
 * On load, walks the form's control tree and sets every column of each DevExpress GridView it
 * finds to use "contains" matching in its auto-filter row, so subclasses get this without code of
 * their own. The walk stops at each GridControl and recurses only into other controls that have
 * children.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Evsatra.Base.UserCrl.BaseForm
{
    /// <summary>
    /// 该窗体所用于继承XtraPageForm窗体的列表页面
    /// </summary>
    public partial class frmManage : Form
    {
        public delegate void OpenFrmDeleate(Form frm);

        public frmManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, at Load, so grids or columns created after this keep their own filter
        /// condition.
        /// </summary>
        private void frmManage1_Load(object sender, EventArgs e)
        {
            SetGridViewContains(this);
        }

        /// <summary>
        /// 设置页面可用控件的属性
        /// </summary>
        /// <param name="container"></param>
        private void SetGridViewContains(Control container)
        {
            foreach (Control ctrl in container.Controls)
            {
                // Controls inside a GridControl are not visited; any other control is searched
                // only when it has children.
                if (ctrl is DevExpress.XtraGrid.GridControl)
                {
                    DevExpress.XtraGrid.GridControl gCtrl = ctrl as DevExpress.XtraGrid.GridControl;
                    for (int i = 0; i < gCtrl.Views.Count; i++)
                    {
                        #region 控制grdiview
                        // Views of any other type make the as-cast return null and are skipped.
                        GridView grdview = gCtrl.Views[i] as GridView;
                        if (grdview != null)
                        {
                            foreach (GridColumn col in grdview.Columns)
                            {
                                //--添加Grid过滤条件为包含--
                                col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    if (ctrl.Controls.Count > 0)
                    {
                        SetGridViewContains(ctrl);
                    }
                }
            }
        }

        /// <summary>
        /// 设置分页
        /// </summary>
        /// <param name="container"></param>
        private void SetPageSize(Control container)
        {
        }

    }
}
