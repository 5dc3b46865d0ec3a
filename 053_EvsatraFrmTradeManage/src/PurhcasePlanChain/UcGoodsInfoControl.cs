/*
 * A fixed-height goods card that shows one item's details as labels, with a quantity box between
 * reduce and add icons. Each write-only text property puts the label's designer Tag caption in
 * front of the value, so the caption comes from the Tag alone. Prices show two decimals and stock
 * counts show as plain integers. Count reads and writes the quantity box, whose key handler lets
 * through only digits and backspace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcGoodsInfoControl : UserControl
    {
        public UcGoodsInfoControl()
        {
            InitializeComponent();
        }
        public string GoodCode { get; set; }

        public string ImgUrl { private get; set; }

        public string Supplier { set { lblSupplier.Text = lblSupplier.Tag?.ToString() + value; } }
        public string Factory { set { lblFactory.Text = lblFactory.Tag?.ToString() + value; } }
        public string Style { set { lblStyle.Text = lblStyle.Tag?.ToString() + value; } }
        public string Zbz { set { lblZbz.Text = lblZbz.Tag?.ToString() + value; } }
        public string BatchNo { set { lblBatchNo.Text = lblBatchNo.Tag?.ToString() + value; } }

        /// <summary>
        /// The ".00" format always gives two decimals but no leading zero: 0.5m shows as ".50" and
        /// 12.3m shows as "12.30".
        /// </summary>
        public decimal Price { set { lblPrice.Text = lblPrice.Tag?.ToString() + value.ToString(".00"); } }
        public decimal SalePrice { set { lblSalePrice.Text = lblSalePrice.Tag?.ToString() + value.ToString(".00"); } }

        public int Stock { set { lblStock.Text = lblStock.Tag?.ToString() + value.ToString(); } }
        public int LocalStock { set { lblLocalStock.Text = lblLocalStock.Tag?.ToString() + value.ToString(); } }

        /// <summary>
        /// An empty box or a number past int range reads as 0, since the key filter still
        /// allows clearing or typing long digit runs.
        /// </summary>
        public int Count { get { int count; return int.TryParse(rtxCount.Text, out count) ? count : 0; }set { rtxCount.Text = value.ToString(); } }

        public string GoodsName { private get; set; } = "";

        #region UI
        private void UcGoodsInfo_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps LoadInitial from running while the control is hosted in
            // the Visual Studio designer.
            if (DesignMode == false)
            {
                LoadInitial();
            }
        }
        private void LoadInitial()
        {
        }
        private void UcGoodsInfo_Paint(object sender, PaintEventArgs e)
        {
            Font font = new Font("微软雅黑", 12.0f);
            e.Graphics.DrawString("测试111111111111111111", font, Brushes.Black, new PointF(200, 100));

        }
        private void rtxCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace. Every other key outside '0'..'9', including minus and the
            // decimal point, is swallowed, so typing can only leave a run of digits.
            if (e.KeyChar != 8 && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }



        #endregion

    }
}
