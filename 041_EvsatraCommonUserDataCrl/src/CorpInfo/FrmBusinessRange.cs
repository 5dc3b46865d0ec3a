/*
 * Lets the user choose a company's business range from checkboxes grouped into three panels, then
 * saves the choice. On load, the stored Products string from the service model is split on '、' and
 * matched against the checkbox texts. On save, the checked texts are joined in panel order and
 * sent with the model's CorpCode to UpdateCorpProducts. Category boxes above the panels tick or
 * clear their own panel, and the select-all box sets everything. The isCkAll flag makes the
 * category handlers return early while code sets those boxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public class FrmBusinessRange : Form
    {
        /// <summary>
        /// Order is fixed as pby, pbyl, pbfy. It sets the order of the texts in GetRx output and
        /// pairs each index with a category box in BindRx.
        /// </summary>
        private Panel[] pnlBAry = new Panel[3];

        /// <summary>
        /// 是否全部按下
        /// </summary>
        private bool isCkAll = false;
        private JXC_S_CorpInfoService service = new JXC_S_CorpInfoService();
        /// <summary>
        /// This stays null until Load runs, and stays null if GetModel returns null. Save then
        /// passes a null CorpCode.
        /// </summary>
        private JXC_S_CorpInfo corpInfo = null;
        public FrmBusinessRange()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the panels don't exist before it runs.
            pnlBAry[0] = pby; pnlBAry[1] = pbyl; pnlBAry[2] = pbfy;
        }

        private void FrmBusinessRange_Load(object sender, EventArgs e)
        {
            corpInfo = service.GetModel();
            // If Products is null or empty, BindRx does nothing, so the designer's default ticks
            // remain.
            BindRx(corpInfo?.Products);
        }

        /// <summary>
        /// Copies the category box's state onto every child of the panel. Each child must be a
        /// CheckBox, or the as-cast yields null and the assignment throws.
        /// </summary>
        private void RXChked(CheckBox ckb, Panel pnl)
        {
            for (int i = 0; i < pnl.Controls.Count; i++)
            {
                CheckBox rx = pnl.Controls[i] as CheckBox;
                rx.Checked = ckb.Checked;
            }

        }

        /// <summary>
        /// Sets every panel checkbox first and then the three category boxes. isCkAll is raised
        /// around that second step so the category handlers don't walk their panels again.
        /// </summary>
        private void RXChked(Boolean CheckedFlag, string pnlName = null)
        {
            for (int i = 0; i < pnlBAry.Length; i++)
            {
                for (int j = 0; j < pnlBAry[i].Controls.Count; j++)
                {
                    CheckBox rx = pnlBAry[i].Controls[j] as CheckBox;
                    rx.Checked = CheckedFlag;
                }
            }
            isCkAll = true;
            cbbyp.Checked = CheckedFlag;
            cbbylqx.Checked = CheckedFlag;
            cbbfyp.Checked = CheckedFlag;
            isCkAll = false;

        }

        /// <summary>
        /// 据传进来的字符串来显示经营范围
        /// </summary>
        /// <param name="strRX"></param>
        public void BindRx(String strRX)
        {
            if (!String.IsNullOrEmpty(strRX))
            {
                // Without this flag, the first match would set a category box, fire its handler
                // and tick the whole panel. Boxes already cleared earlier in the loop would then
                // stay wrongly ticked.
                isCkAll = true;
                // For example, "中药材、疫苗" splits into ["中药材","疫苗"]. Contains needs an exact text
                // match, so "中药材 " with a trailing space matches nothing.
                String[] rxAry = strRX.Split('、');
                for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
                {
                    CheckBox rx = pnlBAry[0].Controls[i] as CheckBox;
                    if (rxAry.Contains(rx.Text))
                    {
                        // A category box is only ever set true here, never cleared. A category
                        // with no matches keeps its previous state, such as 非药品 being checked by
                        // default.
                        cbbyp.Checked = true;
                        rx.Checked = true;
                    }
                    else
                    {
                        rx.Checked = false;
                    }
                }
                for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
                {
                    CheckBox rx = pnlBAry[1].Controls[i] as CheckBox;
                    if (rxAry.Contains(rx.Text))
                    {
                        cbbylqx.Checked = true;
                        rx.Checked = true;
                    }
                    else
                    {
                        rx.Checked = false;
                    }
                }
                for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
                {
                    CheckBox rx = pnlBAry[2].Controls[i] as CheckBox;
                    if (rxAry.Contains(rx.Text))
                    {
                        cbbfyp.Checked = true;
                        rx.Checked = true;
                    }
                    else
                    {
                        rx.Checked = false;
                    }
                }
                isCkAll = false;
            }
        }

        /// <summary>
        /// 取经营范围，将所有选择经营范围以“、“连接起来
        /// </summary>
        /// <returns></returns>
        public String GetRx()
        {
            // Each checked box adds its text plus a trailing '、'. The TrimEnd at the end removes
            // the last separator.
            String strRX = string.Empty;

            for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
            {
                CheckBox rx = (CheckBox)pnlBAry[0].Controls[i];
                if (rx.Checked)
                {
                    strRX += rx.Text + "、";
                }
            }
            for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
            {
                CheckBox rx = (CheckBox)pnlBAry[1].Controls[i];
                if (rx.Checked)
                {
                    strRX += rx.Text + "、";
                }
            }
            for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
            {
                CheckBox rx = (CheckBox)pnlBAry[2].Controls[i];
                if (rx.Checked)
                {
                    strRX += rx.Text + "、";
                }
            }
            // For example, with 中药材 and 食品 checked, the string "中药材、食品、" becomes "中药材、食品". With
            // nothing checked, the result is an empty string.
            return strRX.TrimEnd('、');
        }

        /// <summary>
        /// This acts on both ticking and clearing, so unchecking select-all clears every box,
        /// including the category boxes.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            RXChked(cbAll.Checked);
        }

        private void cbbyp_CheckedChanged(object sender, EventArgs e)
        {
            // isCkAll is true only while BindRx or RXChked sets the category boxes from code.
            if (isCkAll)
            {
                return;
            }
            RXChked(cbbyp, pby);
        }

        private void cbbylqx_CheckedChanged(object sender, EventArgs e)
        {
            if (isCkAll)
            {
                return;
            }
            RXChked(cbbylqx, pbyl);
        }

        private void cbbfyp_CheckedChanged(object sender, EventArgs e)
        {
            if (isCkAll)
            {
                return;
            }
            RXChked(cbbfyp, pbfy);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            String strRX = GetRx();
            // The joined string replaces the stored value. Both success and failure are reported
            // through ShowWarning.
            if (service.UpdateCorpProducts(corpInfo?.CorpCode, strRX))
            {
                CommonUtil.ShowWarning("保存成功！");
            }
            else
            {
                CommonUtil.ShowWarning("保存失败！");
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Checked values set here are what the user sees when no stored range exists. pby and
        /// pbyl dock left, and pbfy fills the rest of boder4.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.cbAll = new CheckBox();
            this.cbbfyp = new CheckBox();
            this.cbbylqx = new CheckBox();
            this.cbbyp = new CheckBox();
            this.boder4 = new Boder();
            this.pbfy = new Panel();
            this.checkBoxBase1 = new CheckBox();
            this.checkBoxBase7 = new CheckBox();
            this.checkBoxBase10 = new CheckBox();
            this.checkBoxBase11 = new CheckBox();
            this.pbyl = new Panel();
            this.checkBoxBase18 = new CheckBox();
            this.checkBoxBase6 = new CheckBox();
            this.checkBoxBase8 = new CheckBox();
            this.pby = new Panel();
            this.checkBoxBase2 = new CheckBox();
            this.checkBoxBase3 = new CheckBox();
            this.checkBoxBase4 = new CheckBox();
            this.checkBoxBase5 = new CheckBox();
            this.checkBoxBase9 = new CheckBox();
            this.checkBoxBase12 = new CheckBox();
            this.checkBoxBase14 = new CheckBox();
            this.checkBoxBase15 = new CheckBox();
            this.checkBoxBase16 = new CheckBox();
            this.checkBoxBase17 = new CheckBox();
            this.checkBoxBase19 = new CheckBox();
            this.checkBoxBase21 = new CheckBox();
            this.checkBoxBase22 = new CheckBox();
            this.checkBoxBase23 = new CheckBox();
            this.btnSave = new Btn();
            this.panel4.SuspendLayout();
            this.boder4.SuspendLayout();
            this.pbfy.SuspendLayout();
            this.pbyl.SuspendLayout();
            this.pby.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.Controls.Add(this.cbAll);
            this.panel4.Controls.Add(this.cbbfyp);
            this.panel4.Controls.Add(this.cbbylqx);
            this.panel4.Controls.Add(this.cbbyp);
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(582, 24);
            this.panel4.TabIndex = 30;
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.FlatStyle = FlatStyle.Flat;
            this.cbAll.Font = new Font("微软雅黑", 9F);
            this.cbAll.ForeColor = Color.FromArgb(88, 172, 218);
            this.cbAll.Location = new Point(519, 1);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new Size(48, 21);
            this.cbAll.TabIndex = 53;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.CheckedChanged += new EventHandler(this.cbAll_CheckedChanged);
            // 
            // cbbfyp
            // 
            this.cbbfyp.AutoSize = true;
            this.cbbfyp.Checked = true;
            this.cbbfyp.CheckState = CheckState.Checked;
            this.cbbfyp.FlatStyle = FlatStyle.Flat;
            this.cbbfyp.Font = new Font("微软雅黑", 9F);
            this.cbbfyp.Location = new Point(416, 1);
            this.cbbfyp.Name = "cbbfyp";
            this.cbbfyp.Size = new Size(60, 21);
            this.cbbfyp.TabIndex = 52;
            this.cbbfyp.Text = "非药品";
            this.cbbfyp.UseVisualStyleBackColor = true;
            this.cbbfyp.CheckedChanged += new EventHandler(this.cbbfyp_CheckedChanged);
            // 
            // cbbylqx
            // 
            this.cbbylqx.AutoSize = true;
            this.cbbylqx.FlatStyle = FlatStyle.Flat;
            this.cbbylqx.Font = new Font("微软雅黑", 9F);
            this.cbbylqx.Location = new Point(266, 1);
            this.cbbylqx.Name = "cbbylqx";
            this.cbbylqx.Size = new Size(72, 21);
            this.cbbylqx.TabIndex = 51;
            this.cbbylqx.Text = "医疗器械";
            this.cbbylqx.UseVisualStyleBackColor = true;
            this.cbbylqx.CheckedChanged += new EventHandler(this.cbbylqx_CheckedChanged);
            // 
            // cbbyp
            // 
            this.cbbyp.AutoSize = true;
            this.cbbyp.FlatStyle = FlatStyle.Flat;
            this.cbbyp.Font = new Font("微软雅黑", 9F);
            this.cbbyp.Location = new Point(15, 1);
            this.cbbyp.Name = "cbbyp";
            this.cbbyp.Size = new Size(48, 21);
            this.cbbyp.TabIndex = 50;
            this.cbbyp.Text = "药品";
            this.cbbyp.UseVisualStyleBackColor = true;
            this.cbbyp.CheckedChanged += new EventHandler(this.cbbyp_CheckedChanged);
            // 
            // boder4
            // 
            this.boder4.Controls.Add(this.pbfy);
            this.boder4.Controls.Add(this.pbyl);
            this.boder4.Controls.Add(this.pby);
            this.boder4.IsRadius = false;
            this.boder4.LineColor = Color.Gainsboro;
            this.boder4.LineSize = 2F;
            this.boder4.Location = new Point(3, 27);
            this.boder4.Name = "boder4";
            this.boder4.Padding = new Padding(3);
            this.boder4.RadiusValue = 1F;
            this.boder4.Size = new Size(582, 200);
            this.boder4.TabIndex = 29;
            // 
            // pbfy
            // 
            this.pbfy.Controls.Add(this.checkBoxBase1);
            this.pbfy.Controls.Add(this.checkBoxBase7);
            this.pbfy.Controls.Add(this.checkBoxBase10);
            this.pbfy.Controls.Add(this.checkBoxBase11);
            this.pbfy.Dock = DockStyle.Fill;
            this.pbfy.Location = new Point(376, 3);
            this.pbfy.Margin = new Padding(0);
            this.pbfy.Name = "pbfy";
            this.pbfy.Size = new Size(203, 194);
            this.pbfy.TabIndex = 31;
            // 
            // checkBoxBase1
            // 
            this.checkBoxBase1.AutoSize = true;
            this.checkBoxBase1.Checked = true;
            this.checkBoxBase1.CheckState = CheckState.Checked;
            this.checkBoxBase1.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase1.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase1.Location = new Point(42, 74);
            this.checkBoxBase1.Name = "checkBoxBase1";
            this.checkBoxBase1.Size = new Size(48, 21);
            this.checkBoxBase1.TabIndex = 75;
            this.checkBoxBase1.Text = "其它";
            this.checkBoxBase1.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase7
            // 
            this.checkBoxBase7.AutoSize = true;
            this.checkBoxBase7.Checked = true;
            this.checkBoxBase7.CheckState = CheckState.Checked;
            this.checkBoxBase7.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase7.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase7.Location = new Point(42, 55);
            this.checkBoxBase7.Name = "checkBoxBase7";
            this.checkBoxBase7.Size = new Size(60, 21);
            this.checkBoxBase7.TabIndex = 74;
            this.checkBoxBase7.Text = "保健品";
            this.checkBoxBase7.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase10
            // 
            this.checkBoxBase10.AutoSize = true;
            this.checkBoxBase10.Checked = true;
            this.checkBoxBase10.CheckState = CheckState.Checked;
            this.checkBoxBase10.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase10.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase10.Location = new Point(42, 33);
            this.checkBoxBase10.Name = "checkBoxBase10";
            this.checkBoxBase10.Size = new Size(60, 21);
            this.checkBoxBase10.TabIndex = 73;
            this.checkBoxBase10.Text = "化妆品";
            this.checkBoxBase10.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase11
            // 
            this.checkBoxBase11.AutoSize = true;
            this.checkBoxBase11.Checked = true;
            this.checkBoxBase11.CheckState = CheckState.Checked;
            this.checkBoxBase11.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase11.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase11.Location = new Point(42, 11);
            this.checkBoxBase11.Name = "checkBoxBase11";
            this.checkBoxBase11.Size = new Size(48, 21);
            this.checkBoxBase11.TabIndex = 72;
            this.checkBoxBase11.Text = "食品";
            this.checkBoxBase11.UseVisualStyleBackColor = true;
            // 
            // pbyl
            // 
            this.pbyl.Controls.Add(this.checkBoxBase18);
            this.pbyl.Controls.Add(this.checkBoxBase6);
            this.pbyl.Controls.Add(this.checkBoxBase8);
            this.pbyl.Dock = DockStyle.Left;
            this.pbyl.Location = new Point(247, 3);
            this.pbyl.Margin = new Padding(0);
            this.pbyl.Name = "pbyl";
            this.pbyl.Size = new Size(129, 194);
            this.pbyl.TabIndex = 30;
            // 
            // checkBoxBase18
            // 
            this.checkBoxBase18.AutoSize = true;
            this.checkBoxBase18.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase18.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase18.Location = new Point(22, 55);
            this.checkBoxBase18.Name = "checkBoxBase18";
            this.checkBoxBase18.Size = new Size(96, 21);
            this.checkBoxBase18.TabIndex = 70;
            this.checkBoxBase18.Text = "医疗器械III类";
            this.checkBoxBase18.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase6
            // 
            this.checkBoxBase6.AutoSize = true;
            this.checkBoxBase6.Checked = true;
            this.checkBoxBase6.CheckState = CheckState.Checked;
            this.checkBoxBase6.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase6.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase6.Location = new Point(22, 33);
            this.checkBoxBase6.Name = "checkBoxBase6";
            this.checkBoxBase6.Size = new Size(92, 21);
            this.checkBoxBase6.TabIndex = 69;
            this.checkBoxBase6.Text = "医疗器械II类";
            this.checkBoxBase6.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase8
            // 
            this.checkBoxBase8.AutoSize = true;
            this.checkBoxBase8.Checked = true;
            this.checkBoxBase8.CheckState = CheckState.Checked;
            this.checkBoxBase8.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase8.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase8.Location = new Point(22, 11);
            this.checkBoxBase8.Name = "checkBoxBase8";
            this.checkBoxBase8.Size = new Size(88, 21);
            this.checkBoxBase8.TabIndex = 68;
            this.checkBoxBase8.Text = "医疗器械I类";
            this.checkBoxBase8.UseVisualStyleBackColor = true;
            // 
            // pby
            // 
            this.pby.Controls.Add(this.checkBoxBase2);
            this.pby.Controls.Add(this.checkBoxBase3);
            this.pby.Controls.Add(this.checkBoxBase4);
            this.pby.Controls.Add(this.checkBoxBase5);
            this.pby.Controls.Add(this.checkBoxBase9);
            this.pby.Controls.Add(this.checkBoxBase12);
            this.pby.Controls.Add(this.checkBoxBase14);
            this.pby.Controls.Add(this.checkBoxBase15);
            this.pby.Controls.Add(this.checkBoxBase16);
            this.pby.Controls.Add(this.checkBoxBase17);
            this.pby.Controls.Add(this.checkBoxBase19);
            this.pby.Controls.Add(this.checkBoxBase21);
            this.pby.Controls.Add(this.checkBoxBase22);
            this.pby.Controls.Add(this.checkBoxBase23);
            this.pby.Dock = DockStyle.Left;
            this.pby.Location = new Point(3, 3);
            this.pby.Margin = new Padding(0);
            this.pby.Name = "pby";
            this.pby.Size = new Size(244, 194);
            this.pby.TabIndex = 29;
            // 
            // checkBoxBase2
            // 
            this.checkBoxBase2.AutoSize = true;
            this.checkBoxBase2.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase2.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase2.Location = new Point(115, 145);
            this.checkBoxBase2.Name = "checkBoxBase2";
            this.checkBoxBase2.Size = new Size(132, 21);
            this.checkBoxBase2.TabIndex = 78;
            this.checkBoxBase2.Text = "治疗诊断性生物制品";
            this.checkBoxBase2.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase3
            // 
            this.checkBoxBase3.AutoSize = true;
            this.checkBoxBase3.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase3.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase3.Location = new Point(115, 120);
            this.checkBoxBase3.Name = "checkBoxBase3";
            this.checkBoxBase3.Size = new Size(48, 21);
            this.checkBoxBase3.TabIndex = 77;
            this.checkBoxBase3.Text = "疫苗";
            this.checkBoxBase3.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase4
            // 
            this.checkBoxBase4.AutoSize = true;
            this.checkBoxBase4.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase4.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase4.Location = new Point(115, 98);
            this.checkBoxBase4.Name = "checkBoxBase4";
            this.checkBoxBase4.Size = new Size(72, 21);
            this.checkBoxBase4.TabIndex = 76;
            this.checkBoxBase4.Text = "诊断药品";
            this.checkBoxBase4.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase5
            // 
            this.checkBoxBase5.AutoSize = true;
            this.checkBoxBase5.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase5.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase5.Location = new Point(115, 76);
            this.checkBoxBase5.Name = "checkBoxBase5";
            this.checkBoxBase5.Size = new Size(84, 21);
            this.checkBoxBase5.TabIndex = 75;
            this.checkBoxBase5.Text = "放射性药品";
            this.checkBoxBase5.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase9
            // 
            this.checkBoxBase9.AutoSize = true;
            this.checkBoxBase9.Checked = true;
            this.checkBoxBase9.CheckState = CheckState.Checked;
            this.checkBoxBase9.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase9.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase9.Location = new Point(115, 54);
            this.checkBoxBase9.Name = "checkBoxBase9";
            this.checkBoxBase9.Size = new Size(60, 21);
            this.checkBoxBase9.TabIndex = 74;
            this.checkBoxBase9.Text = "抗生素";
            this.checkBoxBase9.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase12
            // 
            this.checkBoxBase12.AutoSize = true;
            this.checkBoxBase12.Checked = true;
            this.checkBoxBase12.CheckState = CheckState.Checked;
            this.checkBoxBase12.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase12.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase12.Location = new Point(115, 32);
            this.checkBoxBase12.Name = "checkBoxBase12";
            this.checkBoxBase12.Size = new Size(84, 21);
            this.checkBoxBase12.TabIndex = 73;
            this.checkBoxBase12.Text = "化学原料药";
            this.checkBoxBase12.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase14
            // 
            this.checkBoxBase14.AutoSize = true;
            this.checkBoxBase14.Checked = true;
            this.checkBoxBase14.CheckState = CheckState.Checked;
            this.checkBoxBase14.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase14.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase14.Location = new Point(115, 11);
            this.checkBoxBase14.Name = "checkBoxBase14";
            this.checkBoxBase14.Size = new Size(60, 21);
            this.checkBoxBase14.TabIndex = 72;
            this.checkBoxBase14.Text = "中成药";
            this.checkBoxBase14.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase15
            // 
            this.checkBoxBase15.AutoSize = true;
            this.checkBoxBase15.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase15.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase15.Location = new Point(15, 145);
            this.checkBoxBase15.Name = "checkBoxBase15";
            this.checkBoxBase15.Size = new Size(72, 21);
            this.checkBoxBase15.TabIndex = 71;
            this.checkBoxBase15.Text = "血液制品";
            this.checkBoxBase15.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase16
            // 
            this.checkBoxBase16.AutoSize = true;
            this.checkBoxBase16.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase16.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase16.Location = new Point(15, 121);
            this.checkBoxBase16.Name = "checkBoxBase16";
            this.checkBoxBase16.Size = new Size(48, 21);
            this.checkBoxBase16.TabIndex = 70;
            this.checkBoxBase16.Text = "血清";
            this.checkBoxBase16.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase17
            // 
            this.checkBoxBase17.AutoSize = true;
            this.checkBoxBase17.Checked = true;
            this.checkBoxBase17.CheckState = CheckState.Checked;
            this.checkBoxBase17.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase17.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase17.Location = new Point(15, 76);
            this.checkBoxBase17.Name = "checkBoxBase17";
            this.checkBoxBase17.Size = new Size(72, 21);
            this.checkBoxBase17.TabIndex = 69;
            this.checkBoxBase17.Text = "生物制品";
            this.checkBoxBase17.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase19
            // 
            this.checkBoxBase19.AutoSize = true;
            this.checkBoxBase19.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase19.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase19.Location = new Point(15, 98);
            this.checkBoxBase19.Name = "checkBoxBase19";
            this.checkBoxBase19.Size = new Size(72, 21);
            this.checkBoxBase19.TabIndex = 68;
            this.checkBoxBase19.Text = "生化药品";
            this.checkBoxBase19.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase21
            // 
            this.checkBoxBase21.AutoSize = true;
            this.checkBoxBase21.Checked = true;
            this.checkBoxBase21.CheckState = CheckState.Checked;
            this.checkBoxBase21.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase21.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase21.Location = new Point(15, 55);
            this.checkBoxBase21.Name = "checkBoxBase21";
            this.checkBoxBase21.Size = new Size(84, 21);
            this.checkBoxBase21.TabIndex = 67;
            this.checkBoxBase21.Text = "化学药制剂";
            this.checkBoxBase21.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase22
            // 
            this.checkBoxBase22.AutoSize = true;
            this.checkBoxBase22.Checked = true;
            this.checkBoxBase22.CheckState = CheckState.Checked;
            this.checkBoxBase22.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase22.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase22.Location = new Point(15, 33);
            this.checkBoxBase22.Name = "checkBoxBase22";
            this.checkBoxBase22.Size = new Size(72, 21);
            this.checkBoxBase22.TabIndex = 66;
            this.checkBoxBase22.Text = "中药饮片";
            this.checkBoxBase22.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase23
            // 
            this.checkBoxBase23.AutoSize = true;
            this.checkBoxBase23.Checked = true;
            this.checkBoxBase23.CheckState = CheckState.Checked;
            this.checkBoxBase23.FlatStyle = FlatStyle.Flat;
            this.checkBoxBase23.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase23.Location = new Point(15, 11);
            this.checkBoxBase23.Name = "checkBoxBase23";
            this.checkBoxBase23.Size = new Size(60, 21);
            this.checkBoxBase23.TabIndex = 65;
            this.checkBoxBase23.Text = "中药材";
            this.checkBoxBase23.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundColor = Color.LightGray;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.EnabledColor = Color.FromArgb(64, 64, 64);
            this.btnSave.EnabledForeColor = Color.White;
            this.btnSave.ForeGroundColor = Color.Black;
            this.btnSave.IsDrawText = true;
            this.btnSave.IsRadius = true;
            this.btnSave.Location = new Point(235, 233);
            this.btnSave.MouseDownColor = Color.FromArgb(51, 153, 204);
            this.btnSave.MouseDownForeColor = Color.FromArgb(248, 248, 248);
            this.btnSave.MouseEnterColor = Color.FromArgb(88, 172, 218);
            this.btnSave.MouseEnterForeColor = Color.FromArgb(248, 248, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.RadiusColor = Color.FromArgb(0, 68, 153);
            this.btnSave.RadiusValue = 4;
            this.btnSave.Size = new Size(78, 30);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // FrmBusinessRange
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(587, 272);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.boder4);
            this.MaximizeBox = false;
            this.Name = "FrmBusinessRange";
            this.Text = "经营范围";
            this.Load += new EventHandler(this.FrmBusinessRange_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.boder4.ResumeLayout(false);
            this.pbfy.ResumeLayout(false);
            this.pbfy.PerformLayout();
            this.pbyl.ResumeLayout(false);
            this.pbyl.PerformLayout();
            this.pby.ResumeLayout(false);
            this.pby.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panel4;
        private CheckBox cbAll;
        private CheckBox cbbfyp;
        private CheckBox cbbylqx;
        private CheckBox cbbyp;
        private Boder boder4;
        private Panel pbfy;
        private CheckBox checkBoxBase1;
        private CheckBox checkBoxBase7;
        private CheckBox checkBoxBase10;
        private CheckBox checkBoxBase11;
        private Panel pbyl;
        private CheckBox checkBoxBase18;
        private CheckBox checkBoxBase6;
        private CheckBox checkBoxBase8;
        private Panel pby;
        private CheckBox checkBoxBase2;
        private CheckBox checkBoxBase3;
        private CheckBox checkBoxBase4;
        private CheckBox checkBoxBase5;
        private CheckBox checkBoxBase9;
        private CheckBox checkBoxBase12;
        private CheckBox checkBoxBase14;
        private CheckBox checkBoxBase15;
        private CheckBox checkBoxBase16;
        private CheckBox checkBoxBase17;
        private CheckBox checkBoxBase19;
        private CheckBox checkBoxBase21;
        private CheckBox checkBoxBase22;
        private CheckBox checkBoxBase23;
        public Btn btnSave;
    }
}
