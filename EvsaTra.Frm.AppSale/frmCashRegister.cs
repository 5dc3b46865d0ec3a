/*
 * Builds a small modal dialog in code that offers the next free till number, checks the number the
 * user confirms against JXC_S_CashRegister and inserts it. The caller reads DialogResult: it is
 * true after a successful insert, which also stores the number in GlobalSale, and false or null
 * when the user cancels.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 收银机编码设置: a machine without a till opens it at start-up (MainWindows, once GetCashNo has found a
    /// free licence slot). It registers this machine (registration number + enterprise code, as MainWindows
    /// looks it up) under the till number given, and answers true only when the till was saved.
    /// </summary>
    public class frmCashRegister : Window
    {
        private readonly TextBox txtCashNo = new TextBox { Width = 120, Margin = new Thickness(5) };

        public frmCashRegister()
        {
            Title = "收银机编码设置";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.NoResize;
            // IsDefault lets Enter trigger 确定. IsCancel lets Esc or 取消 close the dialog with
            // DialogResult false, with no handler needed.
            var btnSure = new Button { Content = "确 定", Width = 70, Margin = new Thickness(5), IsDefault = true };
            var btnCancel = new Button { Content = "取 消", Width = 70, Margin = new Thickness(5), IsCancel = true };
            btnSure.Click += btnSure_Click;
            var row = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(10) };
            row.Children.Add(new TextBlock { Text = "收银机编码：", VerticalAlignment = VerticalAlignment.Center });
            row.Children.Add(txtCashNo);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            buttons.Children.Add(btnSure);
            buttons.Children.Add(btnCancel);
            var panel = new StackPanel();
            panel.Children.Add(row);
            panel.Children.Add(buttons);
            Content = panel;
            // ifnull turns the empty-table result into 0, so the first till is offered 1. With
            // tills 1, 2 and 5 the offer is 6, and gaps are not reused. This query runs outside
            // any try, so its failure leaves the constructor.
            object max = DBHelper.ExecuteScalar("select ifnull(max(CashNo),0) from JXC_S_CashRegister", CommandType.Text, null);
            txtCashNo.Text = (Convert.ToInt32(max) + 1).ToString();
        }

        private void btnSure_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int cashNo;
                // Spaces around the text are trimmed first. Non-numbers, zero and negative numbers
                // are refused and nothing is written.
                if (!int.TryParse(txtCashNo.Text.Trim(), out cashNo) || cashNo <= 0)
                {
                    MessageBox.Show("请输入正确的收银机编码！");
                    return;
                }
                var no = DBFactory.CreateParameter("?CashNo", DbType.Int32, cashNo);
                // A number already present in the table is refused before anything is written.
                if (Convert.ToInt32(DBHelper.ExecuteScalar("select count(*) from JXC_S_CashRegister where CashNo=?CashNo", CommandType.Text, new[] { no })) > 0)
                {
                    MessageBox.Show("该收银机编码已被使用！");
                    return;
                }
                string regNo = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();
                // The registration number is kept only when it is non-empty and made only of
                // letters and digits, and the enterprise code is then appended. Example: X9 with
                // code 01 gives X901, while an empty or punctuated number gives just 01.
                regNo = !string.IsNullOrEmpty(regNo) && regNo.All(char.IsLetterOrDigit) ? regNo + GlobalSale.GetInstance().EntpCode : GlobalSale.GetInstance().EntpCode;
                DBHelper.ExecuteNonQuery("insert into JXC_S_CashRegister(NetCardNo,CashNo,State) values(?NetCardNo,?CashNo,1)", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?NetCardNo", DbType.String, regNo), DBFactory.CreateParameter("?CashNo", DbType.Int32, cashNo) });
                // Reached only after the insert returned, so GlobalSale is not given a number that
                // failed to save here.
                GlobalSale.GetInstance().CashRegisterNO = cashNo;
                // Setting DialogResult closes the dialog and makes ShowDialog return true.
                DialogResult = true;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with DialogResult unset, so the user can try
                // again or cancel.
                ErrorHandler.LogError("frmCashRegister", "收银机编码保存失败！", ex);
            }
        }
    }
}
