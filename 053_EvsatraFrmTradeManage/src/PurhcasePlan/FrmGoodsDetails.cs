/*
 * Shows one product by code: the detail and description are fetched on a pool thread after load,
 * then passed to two child controls on the UI thread. Scrolling to a focused control is disabled.
 */
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class FrmGoodsDetails : Form
    {
        public FrmGoodsDetails(string code)
        {
            InitializeComponent();
            goodCode = code;
        }
        /// <summary>
        /// 重写滚动条的代码
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns>不改变Form的滚动屏幕</returns>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current position keeps the view still when focus moves between child
            // controls.
            return this.AutoScrollPosition;
        }

        private string goodCode;

        private void FrmGoodsDetails_Load(object sender, EventArgs e)
        {
            new Action(() =>
            {
                QualityControlResultModel<GoodsDetails> reslut;
                try
                {
                    // A thrown exception, a null result or an errorCode other than "00" shows a
                    // warning and leaves both controls empty.
                    reslut = PlaceOrderServer.GetGoodsDetailInfo(goodCode);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "警告");
                    return;
                }

                if (reslut == null)
                {
                    MessageBox.Show("服务端返回值异常", "警告");
                    return;
                }
                else if (reslut.errorCode != "00")
                {
                    MessageBox.Show(reslut.errorMsg, "警告");
                    return;
                }

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // The null-conditional passes null to both Init calls when rows is missing.
                    this.goodsDetails.Init(reslut.rows?.Details);
                    this.goodsDescription.Init(reslut.rows?.Description);
                }));

            }).BeginInvoke(null, null);
        }
    }
}
