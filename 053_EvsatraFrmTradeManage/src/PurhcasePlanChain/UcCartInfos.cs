/*
 * Shows the purchase-plan cart. On load it reads every row of jxc_trd_purchaseplancart into a
 * UcCartInfo kept in `list`, then AddCartInfos stacks the visible ones in pnlCartInfos and
 * SetCartAmt totals them from the panel. Each item's status-change and remove events come back
 * here with the item captured, so a threshold item (act_type 1) can recompute or drop its linked
 * gift row (act_type 21, whose GoodCode equals the threshold item's Special). When the embedded
 * order control finishes, the ordered items leave `list`. Removals, status changes and finished
 * orders are each passed outward through their own event.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.Skin;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl;
using System.Drawing;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 购物车列表
    /// </summary>
    public class UcCartInfos : UserControl
    {
        public UcCartInfos()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Holds every loaded cart item, including zero-count gift rows that are kept out of the
        /// panel. Totals are taken from the panel, not from this list.
        /// </summary>
        private List<UcCartInfo> list = new List<UcCartInfo>();
       
        /// <summary>
        /// Keeps the item panel 35 px in from each side of this control. A width of 817 gives a
        /// panel width of 747.
        /// </summary>
        void pnlCartLayout_Resize(object sender, EventArgs e)
        {
             int left = 35;
             pnlCartInfos.Width = this.Width - left * 2;
        }

        /// <summary>
        /// Only reveals the order control. The order's completion comes back through
        /// ucOrderInfo1_AfterOrderFinish.
        /// </summary>
        private void picOrder_Click(object sender, EventArgs e)
        {
            ucOrderInfo1.Visible = true;
        }

        private void UcCartInfos_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the database query runs only at run time.
            if (!DesignMode)
            {
                LoadCartInfo();
            }            
        }

        /// <summary>
        /// 加载购物车中的商品
        /// </summary>
        private void LoadCartInfo()
        {
            #region
            // Each row of the cart table becomes one UcCartInfo. Clearing `list` first keeps a
            // reload from duplicating items.
            var dt = DBHelper.GetDataTable("select * from jxc_trd_purchaseplancart", System.Data.CommandType.Text, null);
            this.list.Clear();
            // Starts true and turns false as soon as any item is not marked to buy. The select-all
            // box therefore starts checked only when every row is selected, and also when the cart
            // is empty.
            bool isSelect = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                UcCartInfo ucGoodsInfo = new UcCartInfo();
                ucGoodsInfo.GoodCode = row["GoodCode"]?.ToString() ?? "";
                ucGoodsInfo.GoodsName = row["GoodName"]?.ToString() ?? "";
                ucGoodsInfo.Factory = row["Factory"]?.ToString() ?? "";
                ucGoodsInfo.Style = row["Style"]?.ToString() ?? "";
                ucGoodsInfo.Zbz = row["Zbz"]?.ToString() ?? "1";               
                ucGoodsInfo.BatchNo = row["BatchNo"]?.ToString() ?? "";
                ucGoodsInfo.Contacts = row["Contacts"]?.ToString() ?? "";
                ucGoodsInfo.ContactsTel = row["ContactsTel"]?.ToString() ?? "";
                ucGoodsInfo.Price = row["Price"]?.ToString() ?? "";
                ucGoodsInfo.SalePrice = row["SalePrice"]?.ToString() ?? "";
                string strStock = row["Stock"]?.ToString() ?? "0";
                // A null column reads as an empty string, so the blank check maps it to 0 before
                // parsing. Any other non-numeric text makes decimal.Parse throw.
                ucGoodsInfo.Stock = decimal.Parse((String.IsNullOrWhiteSpace(strStock))? "0": strStock);
                string strLocalStock = row["LocalStock"]?.ToString() ?? "0";
                ucGoodsInfo.LocalStock = decimal.Parse((String.IsNullOrWhiteSpace(strLocalStock)) ? "0" : strLocalStock);
                ucGoodsInfo.Uint = row["Uint"]?.ToString() ?? "";
                ucGoodsInfo.Ysq = row["Ysq"]?.ToString() ?? "";
                ucGoodsInfo.Dbz = row["Dbz"]?.ToString() ?? "1";
                bool IsUseSaler = false;
                // Gives true only when the column text is exactly "1". The text passed to TryParse
                // is always "true" or "false", so parsing cannot fail.
                bool.TryParse((row["IsUseSaler"]?.ToString() == "1" ? "true" : "false"),out IsUseSaler);
                ucGoodsInfo.IsUseSaler = IsUseSaler;
                bool IsRetail = false;
                bool.TryParse((row["IsRetail"]?.ToString() == "1" ? "true" : "false"), out IsRetail);
                ucGoodsInfo.IsRetail = IsRetail;
                ucGoodsInfo.match_spid = row["match_spid"]?.ToString() ?? "";
                ucGoodsInfo.SalerName = row["SalerName"]?.ToString() ?? "";
                ucGoodsInfo.SalerCode = row["SalerCode"]?.ToString() ?? "";
                ucGoodsInfo.tm = row["tm"]?.ToString() ?? "";
                ucGoodsInfo.spbh = row["spbh"]?.ToString() ?? "";
                ucGoodsInfo.zjm = row["zjm"]?.ToString() ?? "";
                ucGoodsInfo.ImgUrl = row["ImgUrl"]?.ToString() ?? "";
                ucGoodsInfo.Lb = row["Lb"]?.ToString() ?? "";
                // IsSelect is assigned between these two IsRefresh writes, and before
                // CartStatusChange is subscribed, so this initial value cannot reach
                // ucGoodsInfo_CartStatusChange.
                ucGoodsInfo.IsRefresh = false;
                ucGoodsInfo.IsSelect = CommonUtil.ConvertToBoolean(row["IsBuy"]?.ToString() ?? "1");
                ucGoodsInfo.IsRefresh = true;
                int act_type = 0;
                int.TryParse(row["act_type"]?.ToString() ?? "0", out act_type);
                ucGoodsInfo.act_type = act_type;
                ucGoodsInfo.Special = row["Special"]?.ToString() ?? "";
                var count = row["Count"];
                if (!ucGoodsInfo.IsSelect)
                {
                    isSelect = false;
                }

                ucGoodsInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // Each lambda captures its own item, because the variable is declared inside the
                // loop. The handlers therefore always know which cart row raised the event.
                ucGoodsInfo.CartStatusChange += (ob, arg) => ucGoodsInfo_CartStatusChange(ucGoodsInfo, ob, arg);
                ucGoodsInfo.CartRemove += (ob, arg) => ucGoodsInfo_CartRemove(ucGoodsInfo, ob, arg);
                // A null or DBNull count becomes 1.
                ucGoodsInfo.Count = System.Convert.ToDecimal(count != null && count != DBNull.Value ? count.ToString(): "1");

                list.Add(ucGoodsInfo);                
            }

            // Gift rows with a zero count stay in `list` but are not shown. They appear once a
            // threshold item grants them a count.
            AddCartInfos(this.list.Where(c=>!(c.Count==0 && c.act_type==21)).ToArray());

            // Replaces the designer image with the one named by the current skin.
            this.picOrderSend.Image = Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcCartInfos_xd);

            // Checked is set before the handler is attached, so the initial state is not pushed
            // back onto every item.
            chkSelect.Checked = isSelect;
            chkSelect.CheckedChanged += chkSelect_CheckedChanged;
            #endregion
        }

        /// <summary>
        /// 购物车状态改变，处理满赠明细清空        
        /// </summary>
        /// <param name="ucGoodsInfo"></param>
        /// <param name="ob"></param>
        /// <param name="arg"></param>
        void ucGoodsInfo_CartStatusChange(UcCartInfo ucGoodsInfo, object ob, CartStatusChangedEventArgs arg)
        {
            // The outward event and the total refresh come before the gift recalculation, so they
            // see the gift count as it was before this change.
            OnCartStatusChanged(new AfterCartRemoveFinishEventArgs(ucGoodsInfo));
            //更新购物车数量
            SetCartAmt();

            //计算满赠明细            
            if (ucGoodsInfo.act_type == 1 && this.list.Any(a=>a.GoodCode==ucGoodsInfo.Special && a.act_type==21))
            {
                // The gift row linked to this threshold item.
                var utmp = this.list.First(a => a.GoodCode == ucGoodsInfo.Special && a.act_type == 21);

                //计算赠送数量
                EvsaTra.Base.Busi.Api.BackResult<EvsaTra.Base.Busi.Api.Chain.ChainApiActivityProduct> result = null;
                //获取商品满赠信息列表
                EvsaTra.Base.Busi.Api.Chain.ChainApiActivityProduct activityProduct = null;
                // The service is queried with the gift's code. Only a result with ResultCode "200"
                // is used; otherwise activityProduct stays null, both parses below leave 0, and
                // the gift count becomes 0.
                if (EvsaTra.Base.Busi.Api.Chain.ChainApiElralorService.GetApiBusinessActivities(Evsatra.Common.SysCommon.Global.CorpCode,
                    utmp.GoodCode, out result))
                {
                    if (result.ResultCode == "200")
                    {
                        activityProduct = result.Data;
                    }
                }

                decimal sl = 0; decimal zsse = 0;
                decimal.TryParse(activityProduct?.zxgmshl, out sl);
                decimal.TryParse(activityProduct?.zsshl, out zsse);

                int num = 0;
                // A zero threshold is treated as 1 so the division cannot fail. Example: threshold
                // 3, gift 1 per threshold, count 7 gives (int)(7/3)=2, so CountZs is 2.
                if (sl == 0) sl = 1;
                num = (int)(ucGoodsInfo.Count / sl);
                arg.CountZs = num * zsse;

                // The panel is rebuilt only when the gift count moves between zero and non-zero,
                // because that decides whether the gift row is shown. Between two positive counts,
                // only the value is updated.
                if (utmp.Count == 0 && arg.CountZs>0)
                {
                    utmp.Count = arg.CountZs;
                    #region 更新购物车显示
                    //更新购物车中的满赠数
                    this.AddCartInfos(this.list.Where(a => !(a.Count == 0 && a.act_type == 21)).ToArray());
                    #endregion                    
                }
                else if (utmp.Count > 0 && arg.CountZs==0)
                {
                    utmp.Count = arg.CountZs;

                    this.AddCartInfos(this.list.Where(a => !(a.Count == 0 && a.act_type == 21)).ToArray());                    
                }
                else
                {
                    utmp.Count = arg.CountZs;
                }
            }

        }
        /// <summary>
        /// 购物车项删除事件，处理满赠明细清空
        /// </summary>
        /// <param name="ucGoodsInfo"></param>
        /// <param name="ob"></param>
        /// <param name="arg"></param>
        void ucGoodsInfo_CartRemove(UcCartInfo ucGoodsInfo, object ob, EventArgs arg)
        {
            // The row to remove is matched by GoodCode and BatchNo. First throws if no item in
            // `list` matches.
            UcCartInfo obj = ob as UcCartInfo;

            var tmp = this.list.First(f => f.GoodCode == obj.GoodCode && f.BatchNo == obj.BatchNo);
            this.list.Remove(tmp);
            // The control is disposed after it leaves `list`. The outward event still receives the
            // sender object.
            tmp.Dispose();
            OnAfterCartRemoveFinish(new AfterCartRemoveFinishEventArgs(obj));

            // Removing a threshold item also removes its gift: every act_type 21 row with that
            // code is deleted from the table, and the gift control is dropped from `list` and
            // disposed.
            if (ucGoodsInfo.act_type == 1 && this.list.Any(a => a.GoodCode == ucGoodsInfo.Special && a.act_type == 21))
            {
                //清空赠送商品
                string sql = "delete from jxc_trd_purchaseplancart where goodcode='" + ucGoodsInfo.Special.Replace("'", "''") + "' and act_type=21;";
                // Quotes in Special are doubled so they stay inside the SQL string literal.
                DBHelper.ExecuteNonQuery(sql, System.Data.CommandType.Text, null, null);
               
                var utmp = this.list.First(a => a.GoodCode == ucGoodsInfo.Special && a.act_type == 21);
                this.list.Remove(utmp);
                utmp.Dispose(); 
            }
            //更新结算列表
            this.AddCartInfos(this.list.Where(a => !(a.Count == 0 && a.act_type == 21)).ToArray());           
        }

        #region 公共方法与事件
        /// <summary>
        /// Status changes reuse AfterCartRemoveFinishEventArgs to carry the affected item.
        /// </summary>
        public delegate void AfterCartRemoveFinishEventHandler(object obj, AfterCartRemoveFinishEventArgs arg);
        public delegate void AfterOrderFinishEventHanlder(object obj, AfterOrderFinishEventArgs arg);
        public delegate void CartStatusChangedEventHandler(object obj, AfterCartRemoveFinishEventArgs arg);

        /// <summary>
        /// 在订单创建后触发
        /// </summary>
        public event AfterOrderFinishEventHanlder AfterOrderFinish;

        /// <summary>
        /// Raised with this control as sender and does nothing when there are no subscribers. The
        /// two raisers below follow the same pattern.
        /// </summary>
        protected void OnAfterOrderFinish(AfterOrderFinishEventArgs arg)
        {
            if (AfterOrderFinish != null)
            {
                AfterOrderFinish(this, arg);
            }
        }

        /// <summary>
        /// 当移除购物车项事件之后
        /// </summary>
        public event AfterCartRemoveFinishEventHandler AfterCartRemoveFinish;
        /// <summary>
        /// 如果购物车项状态改变（被选中或者去掉，价格和产品改变时）
        /// </summary>
        public event CartStatusChangedEventHandler CartStatusChanged;

        protected void OnCartStatusChanged(AfterCartRemoveFinishEventArgs arg)
        {
            if (CartStatusChanged != null)
            {
                CartStatusChanged(this, arg);
            }
        }


        protected void OnAfterCartRemoveFinish(AfterCartRemoveFinishEventArgs arg)
        {
            if (AfterCartRemoveFinish != null)
            {
                AfterCartRemoveFinish(this, arg);
            }
        }
        #endregion

        #region 界面辅助方法
        /// <summary>
        /// 添加购物车项
        /// </summary>
        /// <param name="cartInfos"></param>
        private void AddCartInfos(params UcCartInfo[] cartInfos)
        {
            // Shows the no-data label when nothing is left to display, including when only
            // zero-count gifts remain.
            this.lblNoData.Visible = cartInfos.Length==0;

            int left = 0;
            for (int i = 0; i < cartInfos.Length; i++)
            {
                UcCartInfo ucCartInfo = cartInfos[i];
                // Items are stacked with a 5 px gap based on each item's own height. With height
                // 90, the tops are 0, 95 and 190.
                int top = (ucCartInfo.Height+5) * i;
                ucCartInfo.Width = this.pnlCartInfos.Width - left * 2;          
                ucCartInfo.Location = new Point(left, top);
            }
            // Clearing the panel does not dispose the controls, so hidden items remain usable in
            // `list` and can be shown again later.
            this.pnlCartInfos.Controls.Clear();
            this.pnlCartInfos.Controls.AddRange(cartInfos);

            SetCartAmt();
        }

        /// <summary>
        /// 更新购物车商品金额
        /// </summary>
        private void SetCartAmt()
        {
            var allUs = this.pnlCartInfos.Controls.Cast<Control>().Where(c => c is UcCartInfo);
            // Total = sum of Count × Price over shown items; textBox2 repeats this for selected
            // items only. Format ".00" drops the leading zero: 12.5 gives "12.50" and 0.5 gives
            // ".50". An empty Price makes decimal.Parse throw.
            this.txtCartAmt.Text = allUs.Cast<UcCartInfo>().Sum(c => (c.Count * decimal.Parse(c.Price))).ToString(".00");
            this.textBox2.Text = allUs.Cast<UcCartInfo>().Where(c => c.IsSelect).Sum(c => (c.Count * decimal.Parse(c.Price))).ToString(".00");

            // A zero order amount is shown as "0" rather than ".00". The cart total keeps ".00".
            if (this.textBox2.Text == ".00") this.textBox2.Text = "0";
        }
        #endregion

        #region 订单处理
        /// <summary>
        /// Ordered items are matched by GoodCode and BatchNo. No match yields null, and removing
        /// null from the list changes nothing.
        /// </summary>
        private void ucOrderInfo1_AfterOrderFinish(object obj, EventArgs arg)
        {
            var ucOrderInfo = obj as UcOrderInfo;
            foreach (var purCart in ucOrderInfo.PurList)
            {
                try
                {
                    #region
                    var ucTmpGood = this.list.FirstOrDefault(c => c.GoodCode == purCart.GoodCode && c.BatchNo == purCart.BatchNo);
                    this.list.Remove(ucTmpGood);
                    #endregion
                }
                catch (Exception)
                {
                }
            }
            // The panel is rebuilt from all remaining items, so zero-count act_type 21 rows are
            // shown here as well.
            AddCartInfos(this.list.ToArray());
            OnAfterOrderFinish(new AfterOrderFinishEventArgs(ucOrderInfo));
        }
        #endregion

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Only items currently in the panel receive the select-all state. Hidden zero-count
            // gifts keep their own value.
            IEnumerable<UcCartInfo> allUs = this.pnlCartInfos.Controls.Cast<Control>().Where(c => c is UcCartInfo).Select(a => a as UcCartInfo);
            foreach (var item in allUs)
            {
                item.IsSelect = this.chkSelect.Checked;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCartAmt = new System.Windows.Forms.Label();
            this.txtCartAmt = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCartInfos = new System.Windows.Forms.Panel();
            this.pnlCartLayout = new System.Windows.Forms.Panel();
            this.lblNoData = new System.Windows.Forms.Label();
            this.myLoading = new Evsatra.Common.UserDataCrl.MyOpaqueLayer();
            this.ucOrderInfo1 = new Evsatra.Frm.TradeManage.PurhcasePlanChain.UcOrderInfo();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            this.picOrderSend = new System.Windows.Forms.PictureBox();
            this.pnlCartLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderSend)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCartAmt
            // 
            this.lblCartAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCartAmt.AutoSize = true;
            this.lblCartAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblCartAmt.Location = new System.Drawing.Point(10, 352);
            this.lblCartAmt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCartAmt.Name = "lblCartAmt";
            this.lblCartAmt.Size = new System.Drawing.Size(129, 20);
            this.lblCartAmt.TabIndex = 2;
            this.lblCartAmt.Text = "购物车金额：";
            // 
            // txtCartAmt
            // 
            this.txtCartAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCartAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.txtCartAmt.Location = new System.Drawing.Point(117, 347);
            this.txtCartAmt.Margin = new System.Windows.Forms.Padding(2);
            this.txtCartAmt.Name = "txtCartAmt";
            this.txtCartAmt.ReadOnly = true;
            this.txtCartAmt.Size = new System.Drawing.Size(146, 30);
            this.txtCartAmt.TabIndex = 3;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox2.Font = new System.Drawing.Font("宋体", 15F);
            this.textBox2.Location = new System.Drawing.Point(376, 347);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(146, 30);
            this.textBox2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F);
            this.label1.Location = new System.Drawing.Point(281, 352);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "订单金额：";
            // 
            // pnlCartInfos
            // 
            this.pnlCartInfos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCartInfos.AutoSize = true;
            this.pnlCartInfos.BackColor = System.Drawing.Color.White;
            this.pnlCartInfos.Location = new System.Drawing.Point(26, 0);
            this.pnlCartInfos.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCartInfos.Name = "pnlCartInfos";
            this.pnlCartInfos.Size = new System.Drawing.Size(762, 90);
            this.pnlCartInfos.TabIndex = 0;
            // 
            // pnlCartLayout
            // 
            this.pnlCartLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCartLayout.AutoScroll = true;
            this.pnlCartLayout.BackColor = System.Drawing.Color.White;
            this.pnlCartLayout.Controls.Add(this.lblNoData);
            this.pnlCartLayout.Controls.Add(this.myLoading);
            this.pnlCartLayout.Controls.Add(this.pnlCartInfos);
            this.pnlCartLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlCartLayout.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCartLayout.Name = "pnlCartLayout";
            this.pnlCartLayout.Size = new System.Drawing.Size(817, 339);
            this.pnlCartLayout.TabIndex = 98;
            this.pnlCartLayout.Resize += new System.EventHandler(this.pnlCartLayout_Resize);
            // 
            // lblNoData
            // 
            this.lblNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNoData.AutoSize = true;
            this.lblNoData.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblNoData.ForeColor = System.Drawing.Color.DimGray;
            this.lblNoData.Location = new System.Drawing.Point(350, 152);
            this.lblNoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(123, 35);
            this.lblNoData.TabIndex = 2;
            this.lblNoData.Text = "没有数据";
            this.lblNoData.Visible = false;
            // 
            // myLoading
            // 
            this.myLoading.Alpha = 125;
            this.myLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLoading.Location = new System.Drawing.Point(372, 142);
            this.myLoading.Margin = new System.Windows.Forms.Padding(2);
            this.myLoading.Name = "myLoading";
            this.myLoading.Size = new System.Drawing.Size(44, 46);
            this.myLoading.TabIndex = 1;
            this.myLoading.Text = "myOpaqueLayer1";
            this.myLoading.TransparentBG = true;
            this.myLoading.Visible = false;
            // 
            // ucOrderInfo1
            // 
            this.ucOrderInfo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucOrderInfo1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucOrderInfo1.Location = new System.Drawing.Point(179, 102);
            this.ucOrderInfo1.Margin = new System.Windows.Forms.Padding(2);
            this.ucOrderInfo1.MaximumSize = new System.Drawing.Size(458, 410);
            this.ucOrderInfo1.MinimumSize = new System.Drawing.Size(458, 161);
            this.ucOrderInfo1.Name = "ucOrderInfo1";
            this.ucOrderInfo1.Size = new System.Drawing.Size(458, 178);
            this.ucOrderInfo1.TabIndex = 99;
            this.ucOrderInfo1.Visible = false;
            this.ucOrderInfo1.AfterOrderFinish += new Evsatra.Frm.TradeManage.PurhcasePlanChain.UcOrderInfo.AfterOrderFinishEventHandler(this.ucOrderInfo1_AfterOrderFinish);
            // 
            // chkSelect
            // 
            this.chkSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelect.AutoSize = true;
            this.chkSelect.Location = new System.Drawing.Point(601, 351);
            this.chkSelect.Margin = new System.Windows.Forms.Padding(2);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(48, 16);
            this.chkSelect.TabIndex = 100;
            this.chkSelect.Text = "全选";
            this.chkSelect.UseVisualStyleBackColor = true;
            // 
            // picOrderSend
            // 
            this.picOrderSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picOrderSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrderSend.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.OrderSend1;
            this.picOrderSend.Location = new System.Drawing.Point(706, 344);
            this.picOrderSend.Margin = new System.Windows.Forms.Padding(2);
            this.picOrderSend.Name = "picOrderSend";
            this.picOrderSend.Size = new System.Drawing.Size(84, 30);
            this.picOrderSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOrderSend.TabIndex = 1;
            this.picOrderSend.TabStop = false;
            this.picOrderSend.Click += new System.EventHandler(this.picOrder_Click);
            // 
            // UcCartInfos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSelect);
            this.Controls.Add(this.ucOrderInfo1);
            this.Controls.Add(this.pnlCartLayout);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCartAmt);
            this.Controls.Add(this.lblCartAmt);
            this.Controls.Add(this.picOrderSend);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcCartInfos";
            this.Size = new System.Drawing.Size(817, 382);
            this.Load += new System.EventHandler(this.UcCartInfos_Load);
            this.pnlCartLayout.ResumeLayout(false);
            this.pnlCartLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderSend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox picOrderSend;
        private Label lblCartAmt;
        private TextBox txtCartAmt;
        private TextBox textBox2;
        private Label label1;
        private Panel pnlCartInfos;
        private Panel pnlCartLayout;
        private MyOpaqueLayer myLoading;
        private UcOrderInfo ucOrderInfo1;
        private Label lblNoData;
        private CheckBox chkSelect;
    }

    /// <summary>
    /// 选购订单创建手续后
    /// </summary>
    public class AfterOrderFinishEventArgs : EventArgs
    {
        /// <summary>
        /// The order control that raised the finish. Subscribers can read its PurList.
        /// </summary>
        public UcOrderInfo OrderInfo { get; private set; }

        /// <summary>
        /// 创建新事件
        /// </summary>
        /// <param name="ucOrderInfo"></param>
        public AfterOrderFinishEventArgs(UcOrderInfo ucOrderInfo)
        {
            this.OrderInfo = ucOrderInfo;
        }
    }

    /// <summary>
    /// 当购物车项移除
    /// </summary>
    public class AfterCartRemoveFinishEventArgs : EventArgs
    {
        /// <summary>
        /// The affected cart item. For removals it may already have been disposed by the time the
        /// event is raised.
        /// </summary>
        public UcCartInfo CartInfo { get; private set; }

        /// <summary>
        /// 新的事件项
        /// </summary>
        /// <param name="ucCart"></param>
        public AfterCartRemoveFinishEventArgs(UcCartInfo ucCart)
        {
            this.CartInfo = ucCart;
        }
    }
}
