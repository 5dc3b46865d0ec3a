/*
 * Edits three insurance parameters held in text boxes: on load they are filled from ZalribexData,
 * Reset empties them and puts the center number back to 0000, and the finish button stores each as
 * a key-value row of type yibao. For each key, saving first runs a select, then an update if a row
 * came back or an insert if not. The outcome, success, a bad row count or a database error, is
 * shown in one message box.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using EvsaTra.Base.TSQL;

namespace Evsatra.Base.Zalribex.Frm
{
    /// <summary>
    /// 医保参数设置窗口
    /// </summary>
    public partial class FrmZalribexParamSet : Form
    {
        /// <summary>
        /// 医保参数设置窗口
        /// </summary>
        public FrmZalribexParamSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initial()
        {
            //初始化数据
            this.txtHospitalNum.Text = ZalribexData.HospitalNum;
            // Runs from the Load handler, so these values replace the 0000 default the designer
            // puts in the center number box.
            this.txtHospitalName.Text = ZalribexData.HospitalName;
            this.txtCenterNum.Text = ZalribexData.CenterNum;
        }

        private void FrmZalribexParamSet_Load(object sender, EventArgs e)
        {
            //初始化
            Initial();
        }

        /// <summary>
        /// The designer attaches this only to the three text boxes, so the cast does not come back
        /// null here.
        /// </summary>
        private void txt_MouseEnter(object sender, EventArgs e)
        {
            var t = sender as TextBox;
            // The tooltip text is the box's AccessibleDescription, which the designer fills with
            // help text for each field.
            tip.Show(t.AccessibleDescription, t);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            //重置
            this.txtHospitalNum.Text = string.Empty;
            this.txtHospitalName.Text = string.Empty;
            // 0000 is the same value the designer puts in this box.
            this.txtCenterNum.Text = "0000";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is the control name minus its first three characters, e.g.
                // txtHospitalNum gives HospitalNum, so renaming a control changes the stored key.
                // Every row is filtered by type yibao.
                object o = DBHelper.ExecuteScalar(JXC_S_KeyValueTSQL.Select, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalNum.Name.Substring(3)),
                 DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                int r1 = 0;
                // A non-null scalar means a row for this key exists, so it is updated; otherwise a
                // new row is inserted.
                if (o != null)
                {
                    r1 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Update, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalNum.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtHospitalNum.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                else
                {
                    r1 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Insert, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalNum.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtHospitalNum.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                // Same select-then-write for the name, with key HospitalName; each key is written
                // by its own commands, so a later error does not undo earlier writes.
                object o1 = DBHelper.ExecuteScalar(JXC_S_KeyValueTSQL.Select, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalName.Name.Substring(3)),
                    DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                int r2 = 0;
                if (o1 != null)
                {
                    r2 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Update, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalName.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtHospitalName.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                else
                {
                    r2 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Insert, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtHospitalName.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtHospitalName.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                // Same again for key CenterNum.
                object o2 = DBHelper.ExecuteScalar(JXC_S_KeyValueTSQL.Select, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtCenterNum.Name.Substring(3)),
                    DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                int r3 = 0;
                if (o2 != null)
                {
                    r3 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Update, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtCenterNum.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtCenterNum.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                else
                {
                    r3 = DBHelper.ExecuteNonQuery(JXC_S_KeyValueTSQL.Insert, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@K", System.Data.DbType.String, this.txtCenterNum.Name.Substring(3)),
                  DBFactory.CreateParameter("@V", System.Data.DbType.String, this.txtCenterNum.Text), DBFactory.CreateParameter("@T", System.Data.DbType.String, "yibao") }, null);
                }
                // Each update or insert must report exactly one affected row; zero or several
                // counts as failure.
                if (r1 == 1 && r2 == 1 && r3 == 1)
                {
                    // Success is also reported by throwing, so the OK message reaches the user
                    // through the same catch block.
                    throw new Exception("OK");
                }
                throw new Exception("failed");
            }
            catch (Exception f)
            {
                // Shows OK, failed, or the message of any database exception raised above; the
                // form stays open in all cases.
                MessageBox.Show(f.Message);
            }
        }
    }
}
