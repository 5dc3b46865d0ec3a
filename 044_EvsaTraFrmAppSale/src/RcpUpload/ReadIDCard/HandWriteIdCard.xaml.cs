/*
 * Lets the user type a name and ID number by hand; once both are non-empty it passes them to the
 * constructor's callback and closes, while the close button instead sets DialogResult to false.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Evsatra.Frm.AppSale.RcpUpload.ReadIDCard
{
	/// <summary>
	/// HandWriteIdCard.xaml 的交互逻辑
	/// </summary>
	public partial class HandWriteIdCard : Window
	{
		public HandWriteIdCard(Action<string, string> act)
		{
			InitializeComponent();
			action = act;
		}

		private Action<string, string> action;

		private void BtnSure_Click(object sender, RoutedEventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtName.Text))
			{
				MessageBox.Show("姓名不能为空！");
			}
			else if (string.IsNullOrEmpty(this.txtIDNum.Text))
			{
				MessageBox.Show("身份证号不能为空！");
			}
			else
			{
				// Name comes first and ID number second.
				action?.Invoke(this.txtName.Text, this.txtIDNum.Text);
				this.Close();
			}
		}

		private void ButClose_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void Border_MouseMove(object sender, MouseEventArgs e)
		{
			this.DragMove();
		}
	}
}
