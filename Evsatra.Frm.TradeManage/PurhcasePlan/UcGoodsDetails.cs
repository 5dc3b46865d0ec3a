/*
 * Shows one good's details as caption and value label pairs in a four-column table, two pairs per
 * row. Init clears the table and rebuilds it from the source, so LocalStock must be set before
 * calling Init; a null source leaves the table empty.
 */
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 商品详情的基本信息 (FrmGoodsDetails, above UcGoodsDescription): the platform's data of one good.
    /// </summary>
    public class UcGoodsDetails : UserControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };

        public GoodsDetailsInfo DataSource { get; private set; }

        /// <summary>
        /// 本店库存（显示在基本信息之后）
        /// </summary>
        public string LocalStock { get; set; }

        public UcGoodsDetails()
        {
            Controls.Add(table);
        }

        public void Init(GoodsDetailsInfo source)
        {
            DataSource = source;
            table.Controls.Clear();
            // DataSource has already been set to null by the time this return is reached.
            if (source == null) return;
            Add("商品名称", source.spmch);
            Add("商品编码", source.spid);
            Add("规格", source.shpgg);
            Add("单位", source.dw);
            Add("剂型", source.jixing);
            Add("生产厂家", source.shpchd);
            Add("批准文号", source.ApvNo);
            // A missing expiry date shows as blank.
            Add("效期", source.sxrq?.ToString());
            Add("库存", source.kcshl.ToString());
            Add("中包装", source.zbz);
            Add("大包装", source.DBZ);
            Add("换算", source.ConvertRate);
            Add("处方类型", source.RxType);
            Add("是否进口", source.IsImport);
            Add("存储条件", source.StorageCdtion);
            // The retail price always shows two decimals; for example, 12.5 becomes 12.50.
            Add("零售价", source.lshj.ToString("0.00"));
            Add("促销", source.Promotion);
            Add("本店库存", LocalStock);
        }

        private void Add(string caption, string value)
        {
            table.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Right });
            // Null values show as an empty label, so every caption keeps its value cell and the
            // pairs stay aligned.
            table.Controls.Add(new Label { Text = value ?? "", AutoSize = true, Anchor = AnchorStyles.Left });
        }
    }
}
