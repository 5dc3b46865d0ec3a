/*
 * Gathers a prescription photo, both ID card photos and the card holder's details for one sale
 * through modal child windows. Their callbacks fill the controls and the shared rcpUpload and
 * iDCardInfo fields. Submit validates those fields, stamps the sale number on the card data and
 * passes the record to the caller's callback.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.RcpUpload.ReadIDCard;

namespace Evsatra.Frm.AppSale.RcpUpload
{
	public partial class RcpUpload : Window
	{
		/// <summary>
		/// Built up across the picture callbacks and handed to action only at submit.
		/// </summary>
		RcpUpLoadInfo rcpUpload = new RcpUpLoadInfo();
		IDCard iDCardInfo = new IDCard();
		Action<RcpUpLoadInfo> action;
		public RcpUpload(Action<RcpUpLoadInfo> rcpInfo,string salenoLsh)
		{
			InitializeComponent();
			action = rcpInfo;
			this.txtSaleNoLSH.Text = salenoLsh;
		}
		private void ButClose_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
		private void Border_MouseMove(object sender, MouseEventArgs e)
		{
			this.DragMove();
		}
		private void BtnRcpImg_Click(object sender, RoutedEventArgs e)
		{
			RcpPicture rcpPicture = new RcpPicture("Rcp", (ImgPath, _) =>
			{
				this.lblRcp.Visibility = Visibility.Collapsed;
				// The callback's path is turned into a Uri, so it must be absolute or the Uri
				// constructor throws.
				this.imgRcp.Source = new BitmapImage(new Uri(ImgPath));
				rcpUpload.RcpImg = ImgPath;
			});
			rcpPicture.ShowDialog();
		}
		private void BtnIDCardImg_Click(object sender, RoutedEventArgs e)
		{
			RcpPicture rcpPicture = new RcpPicture("IDCard", (ImgPath, ImgPathOther) =>
			{
				this.lblIDCard.Visibility = Visibility.Collapsed;
				this.imgIDCard.Source = new BitmapImage(new Uri(ImgPath));
				this.imgOtherIDCard.Source = new BitmapImage(new Uri(ImgPathOther));
				rcpUpload.IDCardImgFront = ImgPath;
				rcpUpload.IDCardImgBack = ImgPathOther;
			});
			rcpPicture.ShowDialog();
		}
		private void BtnReadIDCardImg_Click(object sender, RoutedEventArgs e)
		{
			RcpReadIDCard rcpReadIDCard = new RcpReadIDCard((IDCardInfo) =>
			{
				// When the reader window reports null, the boxes are cleared but iDCardInfo keeps
				// any earlier card, so submit can still pass with that holder.
				if (IDCardInfo != null)
				{
					this.txtName.Text = IDCardInfo.Name;
					this.txtIDCard.Text = IDCardInfo.ID;
					this.txtSex.Text = IDCardInfo.Sex;
					this.txtName.Visibility = this.txtIDCard.Visibility = this.txtSex.Visibility = Visibility.Visible;
					iDCardInfo = IDCardInfo;
				}
				else
				{
					this.txtName.Text = this.txtIDCard.Text = this.txtSex.Text = "";
					this.txtName.Visibility = this.txtIDCard.Visibility = this.txtSex.Visibility = Visibility.Visible;
				}
			});
			rcpReadIDCard.ShowDialog();
		}

		private void BtnSubmit_Click(object sender, RoutedEventArgs e)
		{
			if (string.IsNullOrEmpty(rcpUpload.RcpImg))
			{
				MessageBox.Show("请采集处方图片！");
			}
			else if (iDCardInfo == null || string.IsNullOrEmpty(iDCardInfo.Name))
			{
				MessageBox.Show("请采集身份证信息！");
			}
			else
            {
                // The sale number is read from the text box at submit time and written into the
                // card object, which the record then references.
                iDCardInfo.SaleNoLSH = txtSaleNoLSH.Text;
                rcpUpload.IDCardInfo = iDCardInfo;
                action?.Invoke(rcpUpload);
				this.Close();
			}
		}
	}
}
