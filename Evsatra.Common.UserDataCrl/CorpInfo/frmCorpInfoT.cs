using System;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    /// <summary>
    /// 企业信息登记第一步: the window holding UcCorpInfoAllEdit, which hides it to go on to step two.
    /// </summary>
    public class frmCorpInfoT1 : Form
    {
        public UcCorpInfoAllEdit ucCorpInfoAllEdit1;

        public frmCorpInfoT1(bool showOnly = false)
        {
            this.ucCorpInfoAllEdit1 = new UcCorpInfoAllEdit();
            this.ucCorpInfoAllEdit1.Dock = DockStyle.Fill;
            this.ucCorpInfoAllEdit1.frmT1 = this;
            this.ClientSize = this.ucCorpInfoAllEdit1.Size;
            this.Controls.Add(this.ucCorpInfoAllEdit1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "企业信息";
            this.Load += (s, e) => this.ucCorpInfoAllEdit1.UcCorpInfoAllEditLoad(showOnly);
        }
    }

    /// <summary>
    /// 企业信息: the window 002 opens, at first start to register the company (OK when saved) or, showOnly, to show
    /// the registered record: step one above.
    /// </summary>
    public class frmCorpInfo : frmCorpInfoT1
    {
        public frmCorpInfo(bool showOnly = false) : base(showOnly)
        {
        }
    }

    /// <summary>
    /// 企业信息登记第二步: the window holding UcCorpInfoThreeEditN2 (business scope and contacts), shown by
    /// step one; its save button is wired by UcCorpInfoAllEdit.
    /// </summary>
    public class frmCorpInfoTN2 : Form
    {
        public UcCorpInfoThreeEditN2 ucCorpInfoThreeEditN21;

        /// <summary>第一步窗体</summary>
        public frmCorpInfoT1 FrmT1 { get; set; }

        public frmCorpInfoTN2()
        {
            this.ucCorpInfoThreeEditN21 = new UcCorpInfoThreeEditN2();
            this.ucCorpInfoThreeEditN21.Dock = DockStyle.Fill;
            this.ClientSize = this.ucCorpInfoThreeEditN21.Size;
            this.Controls.Add(this.ucCorpInfoThreeEditN21);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "企业信息";
        }
    }
}
