using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.Supplier
{
  public partial class QuerySupplierInfo : Form
  {
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (QuerySupplierInfo));
      this.panel1 = new Panel();
      this.linkLabel1 = new LinkLabel();
      this.btnSelect = new Button();
      this.label1 = new Label();
      this.textBox1 = new TextBox();
      this.groupBox1 = new GroupBox();
      this.listView1 = new ListView();
      this.columnHeader1 = new ColumnHeader();
      this.columnHeader4 = new ColumnHeader();
      this.columnHeader2 = new ColumnHeader();
      this.columnHeader3 = new ColumnHeader();
      this.columnHeader5 = new ColumnHeader();
      this.panel1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      this.panel1.Controls.Add((Control) this.linkLabel1);
      this.panel1.Controls.Add((Control) this.btnSelect);
      this.panel1.Controls.Add((Control) this.label1);
      this.panel1.Controls.Add((Control) this.textBox1);
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(3, 21);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(838, 76);
      this.panel1.TabIndex = 0;
      this.linkLabel1.Anchor = AnchorStyles.Top;
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.LinkColor = Color.Red;
      this.linkLabel1.Location = new Point(606, 34);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new Size(128, 15);
      this.linkLabel1.TabIndex = 6;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "数据正在请求中..";
      this.btnSelect.Anchor = AnchorStyles.Top;
      this.btnSelect.BackgroundImageLayout = ImageLayout.None;
      this.btnSelect.Location = new Point(488, 24);
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.Size = new Size(85, 35);
      this.btnSelect.TabIndex = 5;
      this.btnSelect.Text = "查询";
      this.btnSelect.UseVisualStyleBackColor = true;
      this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
      this.label1.Anchor = AnchorStyles.Top;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(179, 34);
      this.label1.Name = "label1";
      this.label1.Size = new Size(60, 15);
      this.label1.TabIndex = 3;
      this.label1.Text = "请输入:";
      this.textBox1.Anchor = AnchorStyles.Top;
      this.textBox1.Location = new Point(261, 29);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new Size(192, 25);
      this.textBox1.TabIndex = 4;
      this.textBox1.KeyUp += new KeyEventHandler(this.textBox1_KeyUp);
      this.groupBox1.Controls.Add((Control) this.panel1);
      this.groupBox1.Dock = DockStyle.Top;
      this.groupBox1.Location = new Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(844, 100);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "搜索";
      this.listView1.Columns.AddRange(new ColumnHeader[5]
      {
        this.columnHeader1,
        this.columnHeader4,
        this.columnHeader2,
        this.columnHeader3,
        this.columnHeader5
      });
      this.listView1.Dock = DockStyle.Fill;
      this.listView1.FullRowSelect = true;
      this.listView1.GridLines = true;
      this.listView1.Location = new Point(0, 100);
      this.listView1.Name = "listView1";
      this.listView1.Size = new Size(844, 466);
      this.listView1.TabIndex = 6;
      this.listView1.UseCompatibleStateImageBehavior = false;
      this.listView1.View = View.Details;
      this.listView1.KeyUp += new KeyEventHandler(this.listView1_KeyUp);
      this.listView1.MouseDoubleClick += new MouseEventHandler(this.listView1_MouseDoubleClick);
      this.columnHeader1.Text = "供应商名称";
      this.columnHeader1.Width = 214;
      this.columnHeader4.Text = "供应商类型";
      this.columnHeader4.Width = 128;
      this.columnHeader2.Text = "首营交换负责人";
      this.columnHeader2.Width = 133;
      this.columnHeader3.Text = "首营交换电话";
      this.columnHeader3.Width = 133;
      this.columnHeader5.Text = "供应商ID";
      this.columnHeader5.Width = 0;
      this.AutoScaleDimensions = new SizeF(8f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(844, 566);
      this.Controls.Add((Control) this.listView1);
      this.Controls.Add((Control) this.groupBox1);
      this.Icon = (Icon) resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (QuerySupplierInfo);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "供应商搜索";
      this.TopMost = true;
      this.Load += new EventHandler(this.QuerySupplierInfo_Load);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
