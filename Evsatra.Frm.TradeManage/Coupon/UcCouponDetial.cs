/*
 * Shows a coupon's terms as caption/value label pairs in a table, and wraps that view in a dialog
 * that can stop the coupon. Bind clears the table and adds one pair per field. Code lists such as
 * payment types, persons and goods are turned into names through lookup lists from CouponServer.
 * The dialog hands its model to the view on Load, and after a confirmed, successful stop it closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Coupon
{
    /// <summary>
    /// 优惠券详情 (UcCouponIntegral 的兑换券信息, FrmCouponDetial): the coupon's terms, read only, with its codes
    /// shown by the names CouponServer gives them.
    /// </summary>
    public class UcCouponDetial : UserControl
    {
        public jxc_trd_couponmain model { get; set; }

        private readonly CouponServer server = new CouponServer();
        /// <summary>
        /// Four columns hold two caption/value pairs per row, since Add always puts two labels in
        /// together.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };

        public UcCouponDetial()
        {
            Controls.Add(table);
        }

        /// <summary>
        /// 显示 model 的各项
        /// </summary>
        public void Bind()
        {
            table.Controls.Clear();
            // The table is cleared before the null check, so a null model leaves it empty.
            if (model == null) return;
            Add("券号", model.CouponNo);
            // A null nullable field shows as an empty label, because Add turns a null value into
            // an empty string.
            Add("面额", model.Amount?.ToString("0.00"));
            Add("最低消费", model.MinSaleAmount?.ToString("0.00"));
            Add("单笔可用张数", model.SingleOrderUseCount?.ToString());
            Add("开始时间", model.StartTime?.ToString("yyyy-MM-dd"));
            Add("结束时间", model.EndTime?.ToString("yyyy-MM-dd"));
            Add("允许支付", Names(server.GetPermitPay(), model.PermitPay));
            Add("允许人员", Names(server.GetPermitPerson(), model.PermitPerson));
            Add("允许商品", Names(server.GetPermitProduct(), model.PermitProduct));
            Add("发券类型", Names(server.GetCouponSendType(), model.CouSendType));
            Add("发行数量", model.MaxCreateCount?.ToString());
            Add("已发数量", model.CreatedCount?.ToString());
            Add("已用数量", model.UsedCount.ToString());
            Add("兑换积分", model.IntegralExchangeValue?.ToString());
            Add("每人可兑换", model.IntegralExchangeCount?.ToString());
            Add("创建人", model.CreateUserName);
            Add("创建时间", model.CreateTime?.ToString("yyyy-MM-dd HH:mm"));
            Add("状态", model.IsStop ? "已停用" : "正常");
        }

        private void Add(string caption, string value)
        {
            // The caption is anchored right and the value left, so each pair meets at the column
            // boundary.
            table.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(new Label { Text = value ?? "", AutoSize = true, Anchor = AnchorStyles.Left });
        }

        /// <summary>
        /// 以逗号分隔的代码换成名称
        /// </summary>
        private static string Names(List<KeyValueClass> items, string codes)
        {
            if (string.IsNullOrEmpty(codes)) return "";
            // Each code maps to the Value of the first item with that Key, or stays as it is when
            // none matches; e.g. codes "1,9" with only key "1" named A show as A,9.
            return string.Join(",", codes.Split(',').Select(c => items.FirstOrDefault(i => i.Key == c)?.Value ?? c));
        }
    }

    /// <summary>
    /// 停用优惠券 (UcCouponMain)：显示券的详情，确认后停用（CouponServer.StopCoupon），以 OK 返回
    /// </summary>
    public class FrmCouponDetial : Form
    {
        public jxc_trd_couponmain model { get; set; }

        private readonly UcCouponDetial ucDetial = new UcCouponDetial { Dock = DockStyle.Fill };

        public FrmCouponDetial()
        {
            Text = "停用优惠券";
            StartPosition = FormStartPosition.CenterParent;
            Width = 860;
            Height = 420;
            Button btnStop = new Button { Text = "停用", Width = 80 };
            Button btnClose = new Button { Text = "关闭", Width = 80, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { btnClose, btnStop });
            Controls.Add(ucDetial);
            Controls.Add(bottom);
            CancelButton = btnClose;
            btnStop.Click += btnStop_Click;
            // The model is passed on Load, so it must be set before ShowDialog.
            Load += (s, e) => { ucDetial.model = model; ucDetial.Bind(); };
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定停用该优惠券？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Only a true result closes the dialog with OK; a failure leaves it open.
            if (new CouponServer().StopCoupon(model))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("停用失败！");
            }
        }
    }
}
