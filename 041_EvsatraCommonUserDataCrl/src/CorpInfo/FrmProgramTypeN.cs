/*
 * Presents the same edition choice with skinned buttons on a CCSkinMain window. SetType confirms
 * with the user, upserts the AppType row in JXC_S_DataParam, and only after the write succeeds
 * sets Global.Instance.AppType and closes with OK.
 */
using Evsatra.Base.DBUtility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public class FrmProgramTypeN : CCWin.CCSkinMain
    {
        public FrmProgramTypeN()
        {
            InitializeComponent();
        }

        private void SetType(int type)
        {
            string typename = "";
            switch (type)
            {
                case 0:
                    typename = "一般版本";
                    break;
                case 1:
                    typename = "连锁版本";
                    break;
                case 2:
                    typename = "诊所版本";
                    break;
            }

            // Declining the prompt returns before any database access.
            if (!CommonUtil.ShowQuestion("即将注册为" + typename + ",确认后将无法更改，是否确认？"))
                return;
            // A failed write is reported with its message and returns before AppType or
            // DialogResult change, so the dialog stays open and the user can pick again.
            try
            {
                // The type is formatted straight into both statements; inserting only when absent
                // and then updating keeps a single AppType row with the chosen value.
                DBHelper.ExecuteNonQuery(string.Format("insert into JXC_S_DataParam (Comment,ColumnName,ColumnValue,ColumnType) select '软件类型(0:一般版本；1：连锁版本；2：诊所版本)','AppType',{0},'int' from dual where not exists(select * from JXC_S_DataParam where ColumnName='AppType');update JXC_S_DataParam set ColumnValue={1} where ColumnName='AppType'", type, type));
            }
            catch (Exception e)
            {
                CommonUtil.ShowError("连接服务器错误(msg:"+e.Message+")");
                return;
            }

            Global.Instance.AppType = type;
            DialogResult = DialogResult.OK;
        }
        private void btnLonely_Click(object sender, EventArgs e)
        {
            SetType(0);
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            SetType(1);
        }

        /// <summary>
        /// btnZS is created disabled, so the clinic choice is not reachable through this form's
        /// layout.
        /// </summary>
        private void btnZS_Click(object sender, EventArgs e)
        {
            SetType(2);
        }

        #region 设计器生成的代码
        private IContainer components = null;
        private Btn btnZS;
        private Btn btnMore;
        private Btn btnLonely;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnZS = new Btn();
            this.btnMore = new Btn();
            this.btnLonely = new Btn();
            this.SuspendLayout();
            // 
            // btnZS
            // 
            this.btnZS.BackColor = Color.Transparent;
            this.btnZS.BackgroundColor = Color.FromArgb(51, 153, 204);
            this.btnZS.Cursor = Cursors.Hand;
            this.btnZS.Enabled = false;
            this.btnZS.EnabledColor = Color.FromArgb(64, 64, 64);
            this.btnZS.EnabledForeColor = Color.White;
            this.btnZS.Font = new Font("微软雅黑", 12F);
            this.btnZS.ForeColor = Color.White;
            this.btnZS.ForeGroundColor = Color.White;
            this.btnZS.IsDrawText = true;
            this.btnZS.IsRadius = true;
            this.btnZS.Location = new Point(374, 51);
            this.btnZS.MouseDownColor = Color.FromArgb(0, 68, 153);
            this.btnZS.MouseDownForeColor = Color.FromArgb(248, 248, 248);
            this.btnZS.MouseEnterColor = Color.FromArgb(0, 68, 153);
            this.btnZS.MouseEnterForeColor = Color.FromArgb(248, 248, 248);
            this.btnZS.Name = "btnZS";
            this.btnZS.RadiusColor = Color.FromArgb(0, 68, 153);
            this.btnZS.RadiusValue = 4;
            this.btnZS.Size = new Size(108, 91);
            this.btnZS.TabIndex = 26;
            this.btnZS.Text = "诊  所";
            this.btnZS.Click += new EventHandler(this.btnZS_Click);
            // 
            // btnMore
            // 
            this.btnMore.BackColor = Color.Transparent;
            this.btnMore.BackgroundColor = Color.FromArgb(51, 153, 204);
            this.btnMore.Cursor = Cursors.Hand;
            this.btnMore.EnabledColor = Color.FromArgb(64, 64, 64);
            this.btnMore.EnabledForeColor = Color.White;
            this.btnMore.Font = new Font("微软雅黑", 12F);
            this.btnMore.ForeColor = Color.White;
            this.btnMore.ForeGroundColor = Color.White;
            this.btnMore.IsDrawText = true;
            this.btnMore.IsRadius = true;
            this.btnMore.Location = new Point(225, 51);
            this.btnMore.MouseDownColor = Color.FromArgb(0, 68, 153);
            this.btnMore.MouseDownForeColor = Color.FromArgb(248, 248, 248);
            this.btnMore.MouseEnterColor = Color.FromArgb(0, 68, 153);
            this.btnMore.MouseEnterForeColor = Color.FromArgb(248, 248, 248);
            this.btnMore.Name = "btnMore";
            this.btnMore.RadiusColor = Color.FromArgb(0, 68, 153);
            this.btnMore.RadiusValue = 4;
            this.btnMore.Size = new Size(108, 91);
            this.btnMore.TabIndex = 25;
            this.btnMore.Text = "连  锁";
            this.btnMore.Click += new EventHandler(this.btnMore_Click);
            // 
            // btnLonely
            // 
            this.btnLonely.BackColor = Color.Transparent;
            this.btnLonely.BackgroundColor = Color.FromArgb(51, 153, 204);
            this.btnLonely.Cursor = Cursors.Hand;
            this.btnLonely.EnabledColor = Color.FromArgb(64, 64, 64);
            this.btnLonely.EnabledForeColor = Color.White;
            this.btnLonely.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnLonely.ForeColor = Color.White;
            this.btnLonely.ForeGroundColor = Color.White;
            this.btnLonely.IsDrawText = true;
            this.btnLonely.IsRadius = true;
            this.btnLonely.Location = new Point(76, 51);
            this.btnLonely.MouseDownColor = Color.FromArgb(0, 68, 153);
            this.btnLonely.MouseDownForeColor = Color.FromArgb(248, 248, 248);
            this.btnLonely.MouseEnterColor = Color.FromArgb(0, 68, 153);
            this.btnLonely.MouseEnterForeColor = Color.FromArgb(248, 248, 248);
            this.btnLonely.Name = "btnLonely";
            this.btnLonely.RadiusColor = Color.FromArgb(0, 68, 153);
            this.btnLonely.RadiusValue = 4;
            this.btnLonely.Size = new Size(108, 91);
            this.btnLonely.TabIndex = 24;
            this.btnLonely.Text = "单  体";
            this.btnLonely.Click += new EventHandler(this.btnLonely_Click);
            // 
            // FrmProgramTypeN
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(558, 193);
            this.Controls.Add(this.btnZS);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.btnLonely);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgramTypeN";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件类型";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
