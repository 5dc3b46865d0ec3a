/*
 * Asks once which edition the software runs as and records the choice. Each button passes its code
 * (0, 1 or 2) to SetType, which confirms with the user, upserts the AppType row in
 * JXC_S_DataParam, mirrors the value into Global.Instance.AppType and closes with OK; declining
 * the prompt leaves everything unchanged.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public class FrmProgramType : Form
    {
        public FrmProgramType()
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

            if (!CommonUtil.ShowQuestion("即将注册为" + typename + ",确认后将无法更改，是否确认？"))
                return;
            // The insert runs only when no AppType row exists and the update then sets the value
            // either way, so repeated calls leave a single row holding the latest type.
            DBHelper.ExecuteNonQuery(string.Format("insert into JXC_S_DataParam (Comment,ColumnName,ColumnValue,ColumnType) select '软件类型(0:一般版本；1：连锁版本；2：诊所版本)','AppType',{0},'int' from dual where not exists(select * from JXC_S_DataParam where ColumnName='AppType');update JXC_S_DataParam set ColumnValue={1} where ColumnName='AppType'", type, type));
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
        /// btnZS is created disabled, so this handler does not fire from this form as laid out.
        /// </summary>
        private void btnZS_Click(object sender, EventArgs e)
        {
            SetType(2);
        }

        #region 设计器生成的代码
        private IContainer components = null;
        private Button btnLonely;
        private Button btnMore;
        private Button btnZS;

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
            this.btnLonely = new Button();
            this.btnMore = new Button();
            this.btnZS = new Button();
            this.SuspendLayout();
            // 
            // btnLonely
            // 
            this.btnLonely.Location = new Point(71, 49);
            this.btnLonely.Name = "btnLonely";
            this.btnLonely.Size = new Size(108, 91);
            this.btnLonely.TabIndex = 0;
            this.btnLonely.Text = "单体";
            this.btnLonely.UseVisualStyleBackColor = true;
            this.btnLonely.Click += new EventHandler(this.btnLonely_Click);
            // 
            // btnMore
            // 
            this.btnMore.Location = new Point(220, 49);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new Size(108, 91);
            this.btnMore.TabIndex = 1;
            this.btnMore.Text = "连锁";
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new EventHandler(this.btnMore_Click);
            // 
            // btnZS
            // 
            this.btnZS.Enabled = false;
            this.btnZS.Location = new Point(369, 49);
            this.btnZS.Name = "btnZS";
            this.btnZS.Size = new Size(108, 91);
            this.btnZS.TabIndex = 2;
            this.btnZS.Text = "诊所";
            this.btnZS.UseVisualStyleBackColor = true;
            this.btnZS.Click += new EventHandler(this.btnZS_Click);
            // 
            // FrmProgramType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(558, 188);
            this.Controls.Add(this.btnZS);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.btnLonely);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgramType";
            this.ShowIcon = false;
            this.Text = "软件类型";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
