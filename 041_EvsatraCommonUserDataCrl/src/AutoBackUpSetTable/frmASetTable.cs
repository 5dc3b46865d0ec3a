/*
 * A dialog that shows the backup table settings as a checkable two-level tree. On load,
 * LoadTreeView fetches the records into lst and hangs one child node per record under four fixed
 * group nodes. The group is chosen by AType, and the corporation type code decides which records
 * are shown. LoadFrm then checks each child whose record has IsBack set. Check changes flow
 * through AfterCheck into CheckParentNode: checking a child checks its group, checking a group
 * expands it, and unchecking a group unchecks and collapses its children. Saving copies each
 * child's Checked state back into lst by name and writes the whole list through UpdateTable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.AutoBackUpSetTable
{
    public partial class frmASetTable : frmEdit
    {
        public frmASetTable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The tree must be built before LoadFrm runs, because LoadExistChk matches records against
        /// existing node names.
        /// </summary>
        private void frmASetTable_Load(object sender, EventArgs e)
        {
            try
            {
                LoadTreeView(tvBPermission);
                LoadFrm();           
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.AutoBackUpSetTable", "窗体初始化加载失败！", ex, true);
            }          
        }

        private void btnBSelectAll_Click(object sender, EventArgs e)
        {
            // Each change to Checked raises AfterCheck, so the group rules in CheckParentNode also
            // run during select-all.
            CheckAllChildNodes(true); 
        }

        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            // Unchecking a group makes CheckParentNode uncheck its children and collapse it.
            CheckAllChildNodes(false);
        }

        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only second-level nodes are compared with lst. A record that has no node,
                // because it was filtered out, keeps its loaded IsBack value but is still sent to
                // UpdateTable.
                foreach (TreeNode tn in tvBPermission.Nodes)
                {
                    foreach (TreeNode ctn in tn.Nodes)
                    {
                        foreach (jxc_s_dbASetTable Aset in lst)
                        {
                            if (ctn.Name == Aset.AuBackName)
                            {
                                Aset.IsBack = ctn.Checked;
                            }
                        }
                    }
                }
                // The success or failure message follows the boolean returned by UpdateTable.
                if (bll.UpdateTable(lst))
                {
                    CommonUtil.ShowInformation("备份数据库内容更新成功！");
                }
                else
                {
                    CommonUtil.ShowInformation("备份数据库内容更新失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.AutoBackUpSetTable", "保存失败！", ex, true);
            }        
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws a disabled-style check box that mirrors Checked, placed 13 px left of and 6 px
        /// below the node bounds origin.
        /// </summary>
        private void tvBPermission_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Point pt = e.Bounds.Location;
            pt.X -= 13;
            pt.Y += 6;
            if (e.Node.Checked)
            {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, pt, e.Bounds, e.Node.Text, tvBPermission.Font, false, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled);
            }
            else
            {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, pt, e.Bounds, e.Node.Text, tvBPermission.Font, false, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
            }
        }
        private void tvBPermission_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckControl(e);
        }
        #region Method
        /// <summary>
        /// 向树添加节点
        /// </summary>
        /// <param name="tvTemp"></param>
        public void LoadTreeView(TreeView tvTemp)
        {
            try
            {
                // lst is replaced here and later used by LoadExistChk and btnBSave_Click. If it
                // comes back empty, no nodes are added at all, including the groups.
                lst = bll.GetList("", "");
                if (lst.Count > 0)
                {
                    string CorpTypeCode = bll.GetCorpTypeCode();
                    // Nodes.Add(key, text) sets the node Name. The matching in ChkChildNodes and
                    // btnBSave_Click relies on Name being AuBackName.
                    TreeNode tnYWGL = tvTemp.Nodes.Add("业务管理", "业务管理");
                    TreeNode tnJCXX = tvTemp.Nodes.Add("基础信息", "基础信息");
                    TreeNode tnGSP = tvTemp.Nodes.Add("GSP管理", "GSP管理");
                    TreeNode tnXT = tvTemp.Nodes.Add("系统管理", "系统管理");
                    foreach (jxc_s_dbASetTable Aset in lst)
                    {
                        // For these three codes the record named "处方" is skipped. These branches
                        // place no AType 4 record, so the fourth group stays empty.
                        if (CorpTypeCode == "132000" || CorpTypeCode == "131000" || CorpTypeCode == "130000")
                        {
                            if (Aset.AuBackName != "处方")
                            {
                                if (Aset.AType == 1)
                                {
                                    TreeNode tnJ1 = tnYWGL.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 2)
                                {
                                    TreeNode tnJ1 = tnJCXX.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 3)
                                {
                                    TreeNode tnJ1 = tnGSP.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                            }
                        }
                        else if (CorpTypeCode == "134000" || CorpTypeCode == "135000")
                        {
                            // For these two codes, the two named records are left out of the tree.
                            if (Aset.AuBackName != "门诊发药" && Aset.AuBackName != "调拨出库")
                            {
                                if (Aset.AType == 1)
                                {
                                    TreeNode tnJ1 = tnYWGL.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 2)
                                {
                                    TreeNode tnJ1 = tnJCXX.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 3)
                                {
                                    TreeNode tnJ1 = tnGSP.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                            
                            }
                        }
                            else
                            {
                                // For any other code, all four AType values are placed, and AType
                                // 4 goes under the fourth group. A record with any other AType is
                                // added nowhere.
                                if (Aset.AType == 1)
                                {
                                    TreeNode tnJ1 = tnYWGL.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 2)
                                {
                                    TreeNode tnJ1 = tnJCXX.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 3)
                                {
                                    TreeNode tnJ1 = tnGSP.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }
                                else if (Aset.AType == 4)
                                {
                                    TreeNode tnJ1 = tnXT.Nodes.Add(Aset.AuBackName, Aset.AuBackName);
                                }   
                            }

                       
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.SysCommon", "绑定treeview时出错！", ex, true);
            }
        }

        private void LoadExistChk()
        {
            foreach (TreeNode tn in tvBPermission.Nodes)
            {
                ChkChildNodes(tn);
            }
        }

        /// <summary>
        /// Recursively sets each node's Checked from the record with the same name. If several
        /// records share a name, the last one in lst decides.
        /// </summary>
        private void ChkChildNodes(TreeNode tn)
        {
            foreach (TreeNode vtn in tn.Nodes)
            {
                foreach (jxc_s_dbASetTable Aset in lst)
                {
                    if (Aset.AuBackName == vtn.Name)
                    {
                        if (Aset.IsBack == true)
                        {
                            // Setting Checked raises AfterCheck, so a checked child also checks
                            // its group, and the group then expands.
                            vtn.Checked = true;
                        }
                        else
                        {
                            vtn.Checked = false; 
                        }     
                    }
                }
                if (vtn.Nodes.Count > 0)
                {
                    ChkChildNodes(vtn);
                }
            }
        }

        /// <summary>
        /// The first overload walks the roots and the second recurses through children, so every
        /// node in the tree gets IsChecked.
        /// </summary>
        private void CheckAllChildNodes(bool IsChecked)
        {
            foreach (TreeNode vtn in tvBPermission.Nodes)
            {
                vtn.Checked = IsChecked;
                if (vtn.Nodes.Count > 0)
                {
                    CheckAllChildNodes(vtn, IsChecked);
                }
            }
        }

        private void CheckAllChildNodes(TreeNode pn, bool IsChecked)
        {
            foreach (TreeNode tn in pn.Nodes)
            {
                tn.Checked = IsChecked;
                if (tn.Nodes.Count > 0)
                {
                    CheckAllChildNodes(tn, IsChecked);
                }
            }
        }

        private void LoadFrm()
        {
            StyleSet.SetfrmEdit(this);
            // lst starts as an empty list and is reassigned in LoadTreeView, so this check only
            // skips the call when the service returned null.
            if (lst != null)
            {
                LoadExistChk();//加载是否备份复选框的值
            }
        }

        public void CheckControl(TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                CheckParentNode(e.Node, e.Node.Checked);
            }
        }

        /// <summary>
        /// The rules are not symmetric. Unchecking a child never unchecks its group, so a group can
        /// stay checked with no checked children. Unchecking a group sets each child to false, and
        /// each of those events then ends in the empty branch, so no loop occurs.
        /// </summary>
        private void CheckParentNode(TreeNode curNode, bool IsChecked)
        {
            if (curNode.Parent == null)
            {
                if (IsChecked)
                {
                    curNode.ExpandAll();
                }
                else
                {
                    if (curNode.Nodes.Count > 0)
                    {
                        foreach (TreeNode tn in curNode.Nodes)
                        {
                            tn.Checked = false;
                        }
                        curNode.Collapse();
                    }
                }
            }
            else
            {
                if (IsChecked)
                {
                    curNode.Parent.Checked = IsChecked;
                }
            }
          }
        #endregion
    }
}
