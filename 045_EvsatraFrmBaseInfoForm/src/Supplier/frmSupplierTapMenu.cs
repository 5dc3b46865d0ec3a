/*
 * Shows a two-tab window and fills each tab with a child form the first time that tab is shown:
 * tab 0 gets frmSupplierInfo and tab 1 gets frmPrincipal. On load and on every tab change, the
 * selection handler creates the form for the current index and hands it to LoadFormToPage. That
 * method embeds the form only if the page is still empty. Errors from this path are logged, not
 * thrown.
 */
namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Evsatra.Base.UserCrl.BaseForm;
    using Evsatra.Base.Utility;

    public class frmSupplierTapMenu : frmManage
    {
        private IContainer components = null;
        private TabControl tcSupplierAndPrincipal;
        private TabPage tpPrincipal;
        private TabPage tpSupplier;

        public frmSupplierTapMenu()
        {
            this.InitializeComponent();
        }

        private void frmSupplierTapMenu_Load(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls here fills the first tab at
            // startup.
            this.tcSupplierAndPrincipal_SelectedIndexChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tcSupplierAndPrincipal = new TabControl();
            this.tpSupplier = new TabPage();
            this.tpPrincipal = new TabPage();
            this.tcSupplierAndPrincipal.SuspendLayout();
            base.SuspendLayout();
            this.tcSupplierAndPrincipal.Controls.Add(this.tpSupplier);
            this.tcSupplierAndPrincipal.Controls.Add(this.tpPrincipal);
            this.tcSupplierAndPrincipal.Dock = DockStyle.Fill;
            this.tcSupplierAndPrincipal.Location = new Point(0, 0);
            this.tcSupplierAndPrincipal.Name = "tcSupplierAndPrincipal";
            this.tcSupplierAndPrincipal.SelectedIndex = 0;
            this.tcSupplierAndPrincipal.Size = new Size(0x124, 0x10a);
            this.tcSupplierAndPrincipal.TabIndex = 0;
            this.tcSupplierAndPrincipal.SelectedIndexChanged += new EventHandler(this.tcSupplierAndPrincipal_SelectedIndexChanged);
            this.tpSupplier.Location = new Point(4, 0x15);
            this.tpSupplier.Name = "tpSupplier";
            this.tpSupplier.Padding = new Padding(3);
            this.tpSupplier.Size = new Size(0x11c, 0xf1);
            this.tpSupplier.TabIndex = 0;
            this.tpSupplier.Text = "供应商信息";
            this.tpSupplier.UseVisualStyleBackColor = true;
            this.tpPrincipal.Location = new Point(4, 0x15);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Padding = new Padding(3);
            this.tpPrincipal.Size = new Size(0x11c, 0xf1);
            this.tpPrincipal.TabIndex = 1;
            this.tpPrincipal.Text = "委托人信息";
            this.tpPrincipal.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x124, 0x10a);
            base.Controls.Add(this.tcSupplierAndPrincipal);
            base.Name = "frmSupplierTapMenu";
            base.ShowIcon = false;
            this.Text = "供应商/委托人";
            base.Load += new EventHandler(this.frmSupplierTapMenu_Load);
            this.tcSupplierAndPrincipal.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public void LoadFormToPage(Form inForm, int pageIndex)
        {
            // Any control on the page counts as already loaded, so a later form for the same index
            // is not embedded. An index outside TabPages throws from the indexer.
            if ((inForm != null) && !(this.tcSupplierAndPrincipal.TabPages[pageIndex].Controls.Count > 0))
            {
                inForm.Location = new Point(0, 0);
                // A form must stop being top-level before it can be given a parent control.
                inForm.TopLevel = false;
                inForm.TopMost = false;
                inForm.ControlBox = false;
                inForm.FormBorderStyle = FormBorderStyle.None;
                inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                inForm.Parent = this.tcSupplierAndPrincipal.TabPages[pageIndex];
                inForm.Dock = DockStyle.Fill;
                inForm.AutoScroll = true;
                this.tcSupplierAndPrincipal.TabPages[pageIndex].AutoScroll = true;
                inForm.Visible = true;
                inForm.Focus();
            }
        }

        private void tcSupplierAndPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form inForm = null;
                int selectedIndex = this.tcSupplierAndPrincipal.SelectedIndex;
                // Any other index, such as -1, leaves inForm null, which LoadFormToPage skips.
                if (selectedIndex != 0)
                {
                    if (selectedIndex == 1)
                    {
                        inForm = new frmPrincipal();
                    }
                }
                else
                {
                    inForm = new frmSupplierInfo();
                }
                this.LoadFormToPage(inForm, selectedIndex);
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "窗体加载失败!", exception, true);
            }
        }
    }
}
