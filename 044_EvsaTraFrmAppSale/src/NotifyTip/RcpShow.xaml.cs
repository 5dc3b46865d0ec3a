/*
 * Shows one remote prescription in a topmost window. BindRcp copies the model's patient, doctor,
 * diagnosis and amount fields into text boxes and its detail lines into the RCPDetail grid. The OK
 * button sets DialogResult to true. Cancel and the close button only close the window, so
 * ShowDialog returns false. Pressing the left mouse button anywhere drags the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    /// <summary>
    /// RcpShow.xaml 的交互逻辑
    /// </summary>
    public partial class RcpShow : Window
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RcpShow()
        {
            InitializeComponent();
            this.Topmost = true;
        }

        /// <summary>
        /// A null model leaves every field as it was.
        /// </summary>
        public void BindRcp(RemoteRcpModel rm)
        {
            if (rm != null)
            {
                this.txt_Name.Text = rm.MemberName;
                // Gender 0 is shown as 男. Any other value is shown as 女.
                this.txt_Sex.Text = rm.Gender == 0 ? "男" : "女";
                this.txt_Age.Text = rm.Age;
                this.txt_CarNo.Text = rm.RecipeNo;
                // The box named txt_Address receives the mobile number.
                this.txt_Address.Text = rm.Mobile;
                this.txt_OutDoct.Text = rm.DoctorName;
                this.txt_kfrq.Text = rm.RecipeDate.ToSafeString();
                this.txt_DrugMoney.Text = rm.TotalAmt;
                // The pay type is always shown as 自费, whatever the model holds.
                this.txt_PayType.Text = "自费";
                this.txt_lczd.Text = rm.Diagnos;
                this.cmbRcpPartyMember.Text = rm.DrugName;
                this.cmbRcpDepoly.Text = rm.DeloyName;
                this.RCPDetail.ItemsSource = rm.Details;
            }
        }

        private void ButOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a modally shown window, and ShowDialog returns true.
            this.DialogResult = true;
        }
        private void ButCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false.
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void ButtonEx_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }


        private void text_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        private void RCPDetail_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        private void txtSex_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
         
        }

        private void txtdate_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
          
        }

        private void RCPDetail_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void cmbRcp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }

        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
