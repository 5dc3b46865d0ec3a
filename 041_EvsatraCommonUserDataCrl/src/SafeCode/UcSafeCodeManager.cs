/*
 * A WinForms control that shows and edits the drug traceability codes for one good, batch and
 * source document, one code per CRLF-separated line. InitSafeCode must run after InputFrom is set:
 * it stores the context that Save later uses and loads the current codes through
 * SafeCodeServices.Get. The edit button switches between view and edit mode and, in edit mode,
 * validates and saves the codes. Pressing Enter in the box checks the codes and raises
 * SafeCodeChanged when they pass. On load the control hooks its parent's drag events, so it can be
 * dragged to a new position inside that parent.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.SafeCode
{
    /// <summary>
    /// 自定义<see cref="UcSafeCodeManager.SafeCodeChanged"/>事件参数
    /// </summary>
    public class SafeCodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 监管码集合
        /// </summary>
        public System.Collections.Generic.List<string> SafeCodes { get; }

        /// <summary>
        /// 初始化 SafeCodeChangedEventArgs 类的新实例。
        /// </summary>
        /// <param name="safeCodes">监管码集</param>
        public SafeCodeChangedEventArgs(string[] safeCodes)
        {
            // AddRange copies the entries into a new list, so later changes to the caller's array
            // do not show in the event data.
            SafeCodes = new System.Collections.Generic.List<string>();
            SafeCodes.AddRange(safeCodes);
        }
    }
    /// <summary>
    /// Double-clicking the control in the designer wires SafeCodeChanged.
    /// </summary>
    [System.ComponentModel.DefaultEvent("SafeCodeChanged")]
    public class UcSafeCodeManager : UserControl
    {
        private Panel panel1;
        private GroupBox grp;
        private Button btnUpLoad;
        private Button btnEdit;
        private Label lblCodeLocation;
        private TextBox txtSafeCode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 获取 商品编号
        /// </summary>
        private string GoodCode { get; set; }
        /// <summary>
        /// 获取 批次
        /// </summary>
        private string BatchNo { get; set; }
        /// <summary>
        /// 获取 来源单号
        /// </summary>
        private string SourceNo { get; set; }
        /// <summary>
        /// 获取 最大上传数量(默认=1)
        /// </summary>
        private int MaxCount { get; set; } = 1;
        /// <summary>
        /// 服务初始化
        /// </summary>
        private readonly SafeCodeServices Service = new SafeCodeServices();

        /// <summary>
        /// One tooltip is reused for every message. The message text is carried in ToolTipTitle,
        /// while the body is a fixed caption or empty.
        /// </summary>
        private readonly ToolTip tip = new ToolTip();

        /// <summary>
        /// 当监管码编辑发生变更时发生。
        /// </summary>
        public event SafeCodeChangedEventHandler SafeCodeChanged;

        /// <summary>
        /// 是否显示编辑按钮
        /// </summary>
        [System.ComponentModel.Description("是否显示编辑按钮")]
        [System.ComponentModel.Category("SafeCode")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Localizable(true)]
        public bool IsShowEdit
        {
            // IsShowEdit and IsShowUpload simply forward to the buttons' Visible property.
            get { return btnEdit.Visible; }
            set { btnEdit.Visible = value; }
        }
        
        /// <summary>
        /// 是否显示上传按钮
        /// </summary>
        [System.ComponentModel.Description("是否显示上传按钮")]
        [System.ComponentModel.Category("SafeCode")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Localizable(true)]
        public bool IsShowUpload
        {
            get { return btnUpLoad.Visible; }
            set { btnUpLoad.Visible = value; }
        }

        /// <summary>
        /// 获取 或设置 当前控件来源于哪里的操作 收货验收
        /// </summary>
        [System.ComponentModel.DefaultValue(EInputFrom.收货验收)]
        [System.ComponentModel.Localizable(true)]
        public EInputFrom InputFrom { get; set; }

        #region 构造方法
        public UcSafeCodeManager() {
            InitializeComponent();
        }
        #endregion
        #region 外部方法
        /// <summary>
        /// 引发 SafeCodeChanged 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 SafeCodeChangedEventArgs。</param>
        protected void OnSafeCodeChanged(SafeCodeChangedEventArgs e)
        {
            // With no subscribers the event is skipped.
            SafeCodeChanged?.Invoke(this, e);
        }

        public void InitSafeCode(string goodCode, string batchNo, string sourceNo, int maxCount)
        {
            GoodCode = goodCode;
            BatchNo = batchNo;
            SourceNo = sourceNo;
            MaxCount = maxCount;
            lblCodeLocation.Text = goodCode;
            // new int[1] is {0}, so only rows whose upload state for this flow is 0 are loaded.
            var dt = Service.Get(goodCode, batchNo, InputFrom, sourceNo, new int[1]);
            // Codes are joined with CRLF, the same separator the edit and Enter handlers split on.
            txtSafeCode.Text = string.Join("\r\n", dt.Select(x => x.SafeCode));
        }
        #endregion
        #region 内部方法
        private void UcSafeCodeManager_Load(object sender, EventArgs e)
        {
            // In the designer nothing is wired, since the parent drag hooks need a real parent at
            // run time.
            if (this.DesignMode)
                return;
            lblCodeLocation.Text = string.Empty;
            this.Parent.AllowDrop = true;
            this.Parent.DragEnter += Parent_DragEnter;
            this.Parent.DragDrop += Parent_DragDrop;
            // Only the group box starts a drag. The buttons and the text box do not.
            grp.MouseDown += Control_MouseDown;
            grp.MouseHover += Control_MouseHover;

            txtSafeCode.Enabled = false;
            txtSafeCode.ReadOnly = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button captions double as the mode flag. "编辑" means view mode, and entering edit
            // mode turns the upload button into "取消".
            if (btnEdit.Text == "编辑")
            {
                btnEdit.Text = "保存";
                btnUpLoad.Text = "取消";
                txtSafeCode.Enabled = true;
                txtSafeCode.ReadOnly = false;
            }
            else
            {
                // Each failed check shows a tooltip and returns while still in edit mode, so the
                // user can correct the text. The checks are, in order: blank text, duplicate
                // codes, and more codes than MaxCount.
                if (string.IsNullOrWhiteSpace(txtSafeCode.Text))
                {
                    tip.ToolTipTitle = "没有监管码";
                    tip.Show("保存提示", grp, 2000);
                    return;
                }
                // Trim only affects the ends of the whole text, and blank lines are dropped, so
                // "A\r\n\r\nB" splits into ["A","B"]. Spaces inside a line remain part of that
                // code.
                var safeCodes = txtSafeCode.Text.Trim().Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
                if (safeCodes.Length == 0)
                {
                    tip.ToolTipTitle = "没有监管码";
                    tip.Show("保存提示", grp, 2000);
                    return;
                }
                if (safeCodes.Distinct().Count() != safeCodes.Length)
                {
                    tip.ToolTipTitle = "监管码重复";
                    tip.Show("保存提示", grp, 2000);
                    return;
                }
                if (safeCodes.Length > MaxCount)
                {

                    tip.ToolTipTitle = "监管码数据超过药品数量";
                    tip.Show("保存提示", grp, 2000);
                    return;
                }
                // Success or failure, the control goes back to view mode afterwards. After a
                // failure the unsaved text stays visible.
                if (!Service.Save(GoodCode, BatchNo, InputFrom, SourceNo, safeCodes))
                {

                    tip.ToolTipTitle = "保存失败";
                    tip.Show("保存提示", grp, 2000);
                }
                else
                {
                    tip.ToolTipTitle = "保存成功";
                    tip.Show("保存提示", grp, 2000);
                }
                txtSafeCode.Enabled = false;
                txtSafeCode.ReadOnly = true;
                btnEdit.Text = "编辑";
                btnUpLoad.Text = "上传";
            }
        }

        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            // Cancel restores view mode without reloading, so edited text stays in the box until
            // InitSafeCode runs again.
            if (btnUpLoad.Text == "取消")
            {
                txtSafeCode.Enabled = false;
                txtSafeCode.ReadOnly = true;
                btnEdit.Text = "编辑";
                btnUpLoad.Text = "上传";
            }
            else
            {
                Form f = this.FindForm();

                // Opens the upload form as a modal dialog owned by the containing form.
                var uploadFrm = new frmSafeCodeUpLoad(0);
                uploadFrm.ShowDialog(f);
            }
        }

        private void txtSafeCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Enter fixes only the first problem found, in this order: too many codes keeps
            // the first MaxCount, duplicates are collapsed, and codes of ten characters or fewer
            // are removed. For example, with MaxCount 2 and three codes the first two are kept and
            // no event is raised. The event is raised only when all three checks pass.
            if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(txtSafeCode.Text))
                return;

            var safeCodes = txtSafeCode.Text.Trim().Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
            if (safeCodes.Length == 0)
                return;

            if (safeCodes.Length > MaxCount)
            {
                tip.ToolTipTitle = "监管码数据超过药品数量";
                tip.Show("", this, 2000);
                txtSafeCode.Text = string.Join("\r\n", safeCodes.Take(MaxCount));
            }
            else if (safeCodes.Distinct().Count() != safeCodes.Length)
            {
                tip.ToolTipTitle = "监管码已经重复";
                tip.Show("", this, 2000);
                txtSafeCode.Text = string.Join("\r\n", safeCodes.Distinct());
            }
            else if (safeCodes.Any(x => x.Length <= 10))
            {
                tip.ToolTipTitle = "不合法监管码已经移除";
                tip.Show("", this, 2000);
                txtSafeCode.Text = string.Join("\r\n", safeCodes.Where(x => x.Length > 10));
            }
            else
                OnSafeCodeChanged(new SafeCodeChangedEventArgs(safeCodes));
            
        }
        #endregion

        private void Control_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// The drag data is the control itself, which the parent's DragEnter and DragDrop handlers
        /// look for.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // 激活拖曳控制行为，表示允许控件拖曳
            DoDragDrop(this, DragDropEffects.Move);
        }

        ///<summary>
        ///WinFrom Form Panel Custom Control DragDrop 当拖曳控件到目标容器内时执行的事件，用于设置控制行为
        ///</summary>
        ///<param name="sender">引发事件的对象</param>
        ///<param name="e">事件参数</param>
        private void Parent_DragDrop(object sender, DragEventArgs e)
        {
            // 计算坐标，设置实例Location
            if (e.Data.GetData(typeof(UcSafeCodeManager)) != this)
                return;
            // Every control of this type on the same parent receives the parent's DragDrop, so
            // only the instance being dragged moves. The drop's screen coordinates are converted
            // to parent client coordinates, and the control's top-left corner is placed at that
            // point.
            Location = Parent.PointToClient(new System.Drawing.Point(e.X, e.Y));
        }

        ///<summary>
        ///WinFrom Form Panel Custom Control DragEnter 当拖曳控件经过目标容器内时执行的事件，用于设置控制行为
        ///</summary>
        ///<param name="sender">引发事件的对象</param>
        ///<param name="e">事件参数</param>
        private void Parent_DragEnter(object sender, DragEventArgs e)
        {
            // Drags that do not carry this control type keep no effect, so they cannot be dropped.
            if (e.Data.GetDataPresent(typeof(UcSafeCodeManager)))
            {
                // 设置放置效果为移动
                e.Effect = DragDropEffects.Move;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a bottom panel holding the good-code label and the two buttons, with a group
        /// box filling the rest. The group box holds a multiline, read-only text box. The button,
        /// KeyDown and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lblCodeLocation = new Label();
            this.btnUpLoad = new Button();
            this.btnEdit = new Button();
            this.grp = new GroupBox();
            this.txtSafeCode = new TextBox();
            this.panel1.SuspendLayout();
            this.grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCodeLocation);
            this.panel1.Controls.Add(this.btnUpLoad);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 31);
            this.panel1.TabIndex = 171;
            // 
            // lblCodeLocation
            // 
            this.lblCodeLocation.AutoSize = true;
            this.lblCodeLocation.Dock = DockStyle.Left;
            this.lblCodeLocation.Location = new System.Drawing.Point(0, 0);
            this.lblCodeLocation.Name = "lblCodeLocation";
            this.lblCodeLocation.Size = new System.Drawing.Size(95, 12);
            this.lblCodeLocation.TabIndex = 173;
            this.lblCodeLocation.Text = "lblCodeLocation";
            // 
            // btnUpLoad
            // 
            this.btnUpLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpLoad.Cursor = Cursors.Hand;
            this.btnUpLoad.Location = new System.Drawing.Point(204, 6);
            this.btnUpLoad.Name = "btnUpLoad";
            this.btnUpLoad.Size = new System.Drawing.Size(58, 21);
            this.btnUpLoad.TabIndex = 172;
            this.btnUpLoad.Text = "上传";
            this.btnUpLoad.UseVisualStyleBackColor = true;
            this.btnUpLoad.Click += new EventHandler(this.btnUpLoad_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.Location = new System.Drawing.Point(140, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(58, 21);
            this.btnEdit.TabIndex = 171;
            this.btnEdit.Text = "编辑";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // grp
            // 
            this.grp.Controls.Add(this.txtSafeCode);
            this.grp.Dock = DockStyle.Fill;
            this.grp.Location = new System.Drawing.Point(0, 0);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(265, 135);
            this.grp.TabIndex = 172;
            this.grp.TabStop = false;
            this.grp.Text = "监管码管理";
            // 
            // txtSafeCode
            // 
            this.txtSafeCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtSafeCode.Dock = DockStyle.Fill;
            this.txtSafeCode.Enabled = false;
            this.txtSafeCode.Location = new System.Drawing.Point(3, 17);
            this.txtSafeCode.Multiline = true;
            this.txtSafeCode.Name = "txtSafeCode";
            this.txtSafeCode.ReadOnly = true;
            this.txtSafeCode.Size = new System.Drawing.Size(259, 115);
            this.txtSafeCode.TabIndex = 1;
            this.txtSafeCode.KeyDown += new KeyEventHandler(this.txtSafeCode_KeyDown);
            // 
            // UcSafeCodeManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grp);
            this.Controls.Add(this.panel1);
            this.Name = "UcSafeCodeManager";
            this.Size = new System.Drawing.Size(265, 166);
            this.Load += new EventHandler(this.UcSafeCodeManager_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 定义内部句柄处理方法
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">包含事件数据的 EventArgs</param>
        public delegate void SafeCodeChangedEventHandler(object sender, SafeCodeChangedEventArgs e);
    }
}
