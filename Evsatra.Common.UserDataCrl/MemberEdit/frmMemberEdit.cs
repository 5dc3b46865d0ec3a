/*
 * Adds or edits a member in JXC_B_Member, with flag 0 meaning add. Load copies model into the
 * inputs, creating a new member when none was given, and locks the card number when editing. Save
 * checks that the card number and name are present and that no other row has the card. It then
 * writes the inputs and a name-derived DoCode into model, and runs an insert or an update with one
 * shared parameter set. When a row is affected, the dialog closes with OK and model holds what was
 * saved.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.MemberEdit
{
    /// <summary>
    /// 会员资料: adds (flag 0) or edits a member's card number, name, sex, phone, birthday and address.
    /// OK leaves the saved member in model.
    /// </summary>
    public class frmMemberEdit : frmEdit
    {
        private TextBox txtCardNo = new TextBox();
        private TextBox txtName = new TextBox();
        private ComboBox cmbSex = new ComboBox();
        private TextBox txtMobileNo = new TextBox();
        private DateTimePicker dtpBirthday = new DateTimePicker();
        private TextBox txtAddress = new TextBox();
        private Button btnSave = new Button();
        private Button btnBCancel = new Button();

        /// <summary>0 新增, otherwise 修改</summary>
        public int flag { get; set; }

        /// <summary>会员实体</summary>
        public JXC_B_Member model { get; set; }

        public frmMemberEdit()
        {
            string[] labels = { "会员卡号", "会员姓名", "性别", "手机号码", "出生日期", "地址" };
            Control[] inputs = { txtCardNo, txtName, cmbSex, txtMobileNo, dtpBirthday, txtAddress };
            // The labels and inputs are paired by index and placed 30 pixels apart. Both arrays
            // must keep the same length and order.
            for (int i = 0; i < labels.Length; i++)
            {
                this.panelData.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new System.Drawing.Point(20, 14 + i * 30) });
                inputs[i].Location = new System.Drawing.Point(90, 10 + i * 30);
                inputs[i].Width = 200;
                this.panelData.Controls.Add(inputs[i]);
            }
            // A drop-down list limits sex to the two items. Index 0 stands for the model's true
            // value and index 1 for false.
            this.cmbSex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSex.Items.AddRange(new object[] { "男", "女" });
            this.dtpBirthday.Format = DateTimePickerFormat.Short;
            // These limits bound each text field before it is saved.
            this.txtCardNo.MaxLength = 20;
            this.txtName.MaxLength = 10;
            this.txtMobileNo.MaxLength = 18;
            this.txtAddress.MaxLength = 100;
            this.btnSave.Text = "保 存";
            this.btnSave.Location = new System.Drawing.Point(146, 6);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.Location = new System.Drawing.Point(232, 6);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            // No AcceptButton is set, so pressing Enter does not save.
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.Text = "会员资料-";
            this.Load += new EventHandler(this.frmMemberEdit_Load);
        }

        private void frmMemberEdit_Load(object sender, EventArgs e)
        {
            // A missing model becomes a new member with default values, so the load and save code
            // always have an object.
            if (model == null)
            {
                model = new JXC_B_Member();
            }
            txtCardNo.Text = model.CardNo;
            txtName.Text = model.Name;
            cmbSex.SelectedIndex = model.sex ? 0 : 1;
            txtMobileNo.Text = model.MobileNo;
            // An unset Birthday is not later than the picker's MinDate, and assigning it would
            // throw. In that case the picker keeps its own starting date.
            if (model.Birthday > dtpBirthday.MinDate)
            {
                dtpBirthday.Value = model.Birthday;
            }
            txtAddress.Text = model.Address;
            // The card number is editable only when adding, so editing keeps the member's card
            // fixed.
            txtCardNo.ReadOnly = flag != 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtCardNo.Text.Trim()) || string.IsNullOrEmpty(txtName.Text.Trim()))
                {
                    CommonUtil.ShowWarning("会员卡号和姓名不能为空!");
                    return;
                }
                // The check skips the row with the model's own ID, so saving a member with his
                // existing card is not reported as a duplicate.
                DbParameter[] cardParas = { DBFactory.CreateParameter("?CardNo", DbType.String, txtCardNo.Text.Trim()), DBFactory.CreateParameter("?ID", DbType.Int32, model.ID) };
                if (Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from JXC_B_Member where CardNo=?CardNo and ID<>?ID", CommandType.Text, cardParas)) > 0)
                {
                    CommonUtil.ShowWarning("会员卡号已存在!");
                    return;
                }
                model.CardNo = txtCardNo.Text.Trim();
                model.Name = txtName.Text.Trim();
                model.sex = cmbSex.SelectedIndex == 0;
                model.MobileNo = txtMobileNo.Text.Trim();
                model.Birthday = dtpBirthday.Value.Date;
                model.Address = txtAddress.Text.Trim();
                // DoCode is the lowercase spelling of the name from ConvertToPy, cut to 10
                // characters. For example, a 13-character spelling keeps its first 10.
                model.DoCode = ConvertToPy.GetSpellStringLower(model.Name);
                if (model.DoCode.Length > 10) model.DoCode = model.DoCode.Substring(0, 10);
                model.EditTime = DateTime.Now;
                // With no logged-in user, the editor name is stored as empty.
                model.EditUserName = Global.GetInstance().UserInfo == null ? "" : Global.GetInstance().UserInfo.UserName;
                string sql;
                if (flag == 0)
                {
                    // A new ID is one more than the stored maximum, or 1 when the table is empty.
                    // For example, a maximum of 41 gives 42.
                    model.ID = Convert.ToInt32(DBHelper.ExecuteScalar("select ifnull(max(ID),0)+1 from JXC_B_Member"));
                    // A new member starts with State 1, and CreateTime equals EditTime.
                    model.State = 1;
                    model.CreateTime = model.EditTime;
                    sql = "insert into JXC_B_Member(ID,CardNo,Name,DoCode,sex,MobileNo,Birthday,Address,State,CreateTime,EditTime,EditUserName) values "
                        + "(?ID,?CardNo,?Name,?DoCode,?sex,?MobileNo,?Birthday,?Address,?State,?CreateTime,?EditTime,?EditUserName)";
                }
                else
                {
                    // The update writes State and CreateTime back from model. Model must therefore
                    // carry the stored values, or those columns are overwritten with whatever
                    // model holds.
                    sql = "update JXC_B_Member set CardNo=?CardNo,Name=?Name,DoCode=?DoCode,sex=?sex,MobileNo=?MobileNo,Birthday=?Birthday,Address=?Address,"
                        + "State=?State,CreateTime=?CreateTime,EditTime=?EditTime,EditUserName=?EditUserName where ID=?ID";
                }
                // One parameter set serves both statements. The update uses ?ID only in its where
                // clause.
                DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                    DBFactory.CreateParameter("?CardNo", DbType.String, model.CardNo),
                    DBFactory.CreateParameter("?Name", DbType.String, model.Name),
                    DBFactory.CreateParameter("?DoCode", DbType.String, model.DoCode),
                    DBFactory.CreateParameter("?sex", DbType.Boolean, model.sex),
                    DBFactory.CreateParameter("?MobileNo", DbType.String, model.MobileNo),
                    DBFactory.CreateParameter("?Birthday", DbType.DateTime, model.Birthday),
                    DBFactory.CreateParameter("?Address", DbType.String, model.Address),
                    DBFactory.CreateParameter("?State", DbType.Int32, model.State),
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                    DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                    DBFactory.CreateParameter("?EditUserName", DbType.String, model.EditUserName) };
                // OK is given only when a row is affected. On failure the inputs have already been
                // written into model.
                if (DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowWarning("会员保存失败!");
                }
            }
            catch (Exception ex)
            {
                // Any error is logged and the dialog stays open, so the user can correct the input
                // and save again.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "会员保存失败!", ex, true);
            }
        }
    }
}
