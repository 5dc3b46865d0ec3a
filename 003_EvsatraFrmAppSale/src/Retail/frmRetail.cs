/*
 * A dialog that converts one whole unit of a chosen stock batch into retail units for the good
 * being sold. On load, InitNew checks the good's RetailRate, loads its in-stock batches, and
 * subtracts quantities already held by the pending sale list so the grid shows what is really
 * left. The retail button reads the selected row into goodBatch, adds those pending quantities
 * back, updates the batch and base info through RetailService, then calls add(), which writes a
 * history record from goodBatch and the operator. goodBatch and rhModel are fields because
 * btnRetail_Click fills them before add() reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.Retail
{
    public partial class frmRetail : frmEdit
    {
        /// <summary>
        /// Filter text built by InitNew for the batch lookup.
        /// </summary>
        string query = null;
        /// <summary>
        /// Pending sale lines from the caller; the four-argument constructor can set it to null,
        /// which every loop here checks for.
        /// </summary>
        List<SaleInfo> saleList = new List<SaleInfo>(); 
        string monCode;
        /// <summary>
        /// 操作员
        /// </summary>
        JXC_S_User casher = new JXC_S_User();
        /// <summary>
        /// 商品信息
        /// </summary>
        JXC_Good_BaseInfo model = null;
        /// <summary>
        /// 拆零表实体
        /// </summary>
        JXC_Good_RetailHistory rhModel = new JXC_Good_RetailHistory();//拆零表实体
        /// <summary>
        /// 业务逻辑类
        /// </summary>
        RetailService bll = new RetailService();
        /// <summary>
        /// 批次表
        /// </summary>
        JXC_Good_Batch goodBatch = new JXC_Good_Batch();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmRetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">商品信息</param>
        /// <param name="casher">操作员</param>
        public frmRetail(JXC_Good_BaseInfo model, JXC_S_User casher, List<SaleInfo> list, string MonCode)
            : this()
        {
            this.model = model;
            this.casher = casher;
            this.saleList = list;
            this.monCode = MonCode;
        }

        /// <summary>
        /// InitNew may set DialogResult to Cancel, which closes the form when it is shown modally.
        /// </summary>
        private void frmRetail_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            this.InitNew();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRetail_Click(object sender, EventArgs e)
        {
            // With no selected row the click does nothing.
            if (dgvExBatch.CurrentRow != null)
            {                
                goodBatch = dgvExBatch.GetModelByRow<JXC_Good_Batch>(dgvExBatch.CurrentRow);
                //显示的库存已减去本次销售数量，写回前加回
                var stkQty = goodBatch.StkQty;
                if (this.saleList != null)
                {
                    foreach (var s in saleList)
                    {
                        // Only lines sold as whole units (SaleRetail false) for this same good and
                        // batch are added back.
                        if (goodBatch.GoodCode.Equals(s.GoodCode) && goodBatch.BatchNo.Equals(s.BatchNo) && !s.SaleRetail)
                        {
                            // Example: grid shows 3, pending whole-unit sale of 2, so stkQty
                            // becomes 5 and the batch is written with 4.
                            stkQty += s.SaleNum;
                        }
                    }
                }
               
                //判断是否有拆零价格
                if (goodBatch.NewRetailsPurcPrice > 0)
                {
                    //更新批次表和基础信息表
                    if (bll.UpdateBatch(goodBatch.GoodCode, goodBatch.BatchNo, stkQty - 1, goodBatch.RetailsStkQty + model.RetailRate, CommonService.GetInstance().GetNow())
                        && bll.UpdateBaseInfo(model.GoodCode, 1, model.RetailRate))
                    {
                        //添加拆零记录表
                        add();
                        // Reached only when both updates return true; && means UpdateBaseInfo runs
                        // only after the batch update succeeds, and add() writes the history
                        // before the message.
                        CommonUtil.ShowInformation("拆零成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The dialog stays open, so the user can pick another batch or close.
                        CommonUtil.ShowInformation("拆零失败！");
                    }
                }
                else
                {             
                    //分摊到每个零售单位的进价
                    if (bll.UpdateBatchPrice(goodBatch.GoodCode, goodBatch.BatchNo, stkQty - 1, goodBatch.RetailsStkQty + model.RetailRate, goodBatch.NewPurcPrice / model.RetailRate, CommonService.GetInstance().GetNow())
                      && bll.UpdateBaseInfo(model.GoodCode, 1, model.RetailRate))
                    {                        
                        //添加拆零记录表
                        add();
                        // Same path as above, but the batch also gets a per-unit price, the
                        // whole-unit NewPurcPrice divided by RetailRate (20 with a rate of 10
                        // gives 2), since it had no retail price yet.
                        CommonUtil.ShowInformation("拆零成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("拆零失败！");
                    }
                }             
            }
        }

        private void add()
        {
            rhModel.GoodCode = goodBatch.GoodCode;
            rhModel.BatchNo = goodBatch.BatchNo;
            if (Global.GetInstance().IsUseMonCode)
            {
                rhModel.MonCode = this.txtMonCode.Text;
            }
            rhModel.Retail = 1;
            // A null operator ID is stored as 0, both here and for the checker.
            rhModel.OperID = Convert.ToInt32(casher.ID==null?0:casher.ID);
            rhModel.UserName = casher.UserName;
            rhModel.OperTime = CommonService.GetInstance().GetNow();
            rhModel.CheckerID = Convert.ToInt32(casher.ID == null ? 0 : casher.ID);
            rhModel.CheckerName = casher.UserName;
            rhModel.Remark = "销售端拆零操作";
            rhModel.MonCode = monCode;
            // Retail is always 1, so RetailSum equals RetailRate, e.g. 10, the same amount added
            // to the batch's RetailsStkQty.
            rhModel.RetailSum = rhModel.Retail * model.RetailRate;
            //添加拆零操作
            bll.Add(rhModel);
        }

        /// <summary>
        /// 获得批次信息并显示
        /// </summary>
        private void InitNew()
        {
            // The supervision-code input is hidden; add() still reads its text when IsUseMonCode
            // is set.
            this.panelTop.Visible = false;
            // A rate of zero or less cannot split a unit, so the dialog cancels.
            if (model.RetailRate > 0)
            {
                // Single quotes in the code are doubled so the value stays inside the SQL string
                // literal; only active batches with positive stock qualify.
                query = " GoodCode = '" + (model.GoodCode ?? string.Empty).Replace("'", "''") + "' and StkQty>0 and Status=1";
                // Sorted by UsefulDate ascending, so batches nearest expiry come first.
                List<JXC_Good_Batch> list = bll.GetListBatch(query, "UsefulDate asc");
                List<JXC_Good_Batch> returnList = new List<JXC_Good_Batch>();
                if (list.Count > 0)
                {
                    if (this.saleList != null)
                    {
                        foreach (var b in list)
                        {
                            foreach (var s in saleList)
                            {
                                if (b.GoodCode.Equals(s.GoodCode) && b.BatchNo.Equals(s.BatchNo) && !s.SaleRetail)
                                {
                                    b.StkQty -= s.SaleNum;
                                }
                            }
                            // A batch whose stock is used up by the pending sale is dropped, e.g.
                            // stock 2 with 2 already sold leaves 0.
                            if (b.StkQty > 0)
                            {
                                returnList.Add(b);
                            }
                        }
                        if (returnList.Count > 0)
                        {
                            dgvExBatch.DataSource = returnList;
                        }
                        else
                        {
                            CommonUtil.ShowWarning("无可拆零的批次库存！");
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                        
                    }
                    else
                    {
                        // Without a sale list the batches are shown exactly as loaded.
                        dgvExBatch.DataSource = list;
                    }
                    
                }
                else
                {
                    CommonUtil.ShowWarning("无可拆零的批次库存！");
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
            else
            {
                CommonUtil.ShowWarning("商品拆零比例为空，无法拆零！");
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void dgvExBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the grid's own Enter handling; Tab then moves
                // focus to the next control.
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }    
    }
}
