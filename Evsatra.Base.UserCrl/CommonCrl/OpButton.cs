using System;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 操作按钮组：the add, edit, delete, audit, adjust, detail, save, cancel and close buttons of a
    /// list, in one row; hidden buttons leave no gap. The screens enable the buttons themselves.
    /// </summary>
    public class OpButton : UserControl
    {
        public delegate void BtnClickDeleate(object sender, EventArgs e);

        public event BtnClickDeleate EditClick;
        public event BtnClickDeleate DeleteClick;
        public event BtnClickDeleate AuditClick;
        public event BtnClickDeleate AdjustClick;
        public event BtnClickDeleate DetailClick;

        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        public Button btnAdd = new Button();
        public Button btnEdit = new Button();
        public Button btnDel = new Button();
        public Button btnAudit = new Button();
        public Button btnAdjust = new Button();
        public Button btnDetail = new Button();
        private readonly Button btnSave = new Button();
        private readonly Button btnCancel = new Button();
        private readonly Button btnClose = new Button();

        public OpButton()
        {
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.WrapContents = false;
            pnlButtons.BackColor = System.Drawing.Color.Transparent;
            AddButton(btnAdd, "新 增", null);
            AddButton(btnEdit, "修 改", (s, e) => Raise(EditClick, e));
            AddButton(btnDel, "删 除", (s, e) => Raise(DeleteClick, e));
            AddButton(btnAudit, "审 核", (s, e) => Raise(AuditClick, e));
            AddButton(btnAdjust, "调 整", (s, e) => Raise(AdjustClick, e));
            AddButton(btnDetail, "详 细", (s, e) => Raise(DetailClick, e));
            AddButton(btnSave, "保 存", null);
            AddButton(btnCancel, "取 消", null);
            AddButton(btnClose, "关 闭", null);
            Controls.Add(pnlButtons);
            Size = new System.Drawing.Size(404, 27);
        }

        private void AddButton(Button btn, string text, System.EventHandler click)
        {
            btn.Text = text;
            btn.Size = new System.Drawing.Size(75, 23);
            btn.UseVisualStyleBackColor = true;
            if (click != null)
            {
                btn.Click += click;
            }
            pnlButtons.Controls.Add(btn);
        }

        private void Raise(BtnClickDeleate handler, EventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public bool AddVisible
        {
            get { return btnAdd.Visible; }
            set { btnAdd.Visible = value; }
        }

        public bool EditVisible
        {
            get { return btnEdit.Visible; }
            set { btnEdit.Visible = value; }
        }

        public bool DeleteVisible
        {
            get { return btnDel.Visible; }
            set { btnDel.Visible = value; }
        }

        public bool AuditVisible
        {
            get { return btnAudit.Visible; }
            set { btnAudit.Visible = value; }
        }

        public bool AdjustVisible
        {
            get { return btnAdjust.Visible; }
            set { btnAdjust.Visible = value; }
        }

        public bool DetailVisible
        {
            get { return btnDetail.Visible; }
            set { btnDetail.Visible = value; }
        }

        public bool SaveVisible
        {
            get { return btnSave.Visible; }
            set { btnSave.Visible = value; }
        }

        public bool CancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        public bool CloseVisible
        {
            get { return btnClose.Visible; }
            set { btnClose.Visible = value; }
        }
    }
}
