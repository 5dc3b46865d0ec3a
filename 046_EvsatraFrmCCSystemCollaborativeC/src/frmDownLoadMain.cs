/*
 * Lets the user pick one downloaded stock-up order from a grid and returns that order's purchase
 * lines to whoever opened this form. On load it fetches the seller list, then pulls the order
 * headers from WebServiceSet as bytes, turns them into a DataSet, passes it through
 * service.GetData and binds the first table. Double-click and OK both run btnOk_Click, which
 * checks the row's supplier against the seller list and opens frmDownLoadGoods for the order. It
 * then copies that form's three lists, stamps the supplier on each line and splits lines only
 * partly covered by codes. The list properties are filled only when this dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using AppPath;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System.Data;
using System.Reflection;

namespace Evsatra.Frm.CCSystem.CollaborativeCommerceSystem
{
    public partial class frmDownLoadMain : frmManageEx
    {

        /// <summary>
        /// Not used here except to pass on to frmDownLoadGoods, so it must be set before the OK
        /// button is used.
        /// </summary>
        private string _inStkNo;                                                                //收货单id
        /// <summary>
        /// Stays null until frmDownLoadGoods returns OK; btnOk_Click then edits this list in place.
        /// </summary>
        private List<JXC_Trd_BuyList> _listModelList;                                           //条码记录集合
        private List<JXC_Trd_CCSDownLoad> _listCCSList;                                         //备货单下载记录集合
        private List<JXC_Trd_MonCode> _listMonCode;                                             //下载条码集合
        private CCSystemService service = new CCSystemService();                                //供应链平台接口调用类
        /// <summary>
        /// Filled in the Load handler and read by CheckSupply in btnOk_Click, so selection depends
        /// on Load having run first.
        /// </summary>
        private DataSet dsSupply = new DataSet();                                               //编号档案中供应商选择

        #region 属性
        /// <summary>
        /// 收货单id
        /// </summary>
        public string InStkNo
        {
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }

        /// <summary>
        /// 条码记录集合
        /// </summary>
        public List<JXC_Trd_BuyList> ListModelList
        {
            get { return _listModelList; }
            set { _listModelList = value; }
        }

        /// <summary>
        /// 备货单下载记录集合
        /// </summary>
        public List<JXC_Trd_CCSDownLoad> ListCCSList
        {
            get { return _listCCSList; }
            set { _listCCSList = value; }
        }
        /// <summary>
        /// 下载条码集合
        /// </summary>
        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        #endregion

        /// <summary>
        /// Function：下载备货单界面
        /// Date：    2005-7-13 9:35
        /// </summary>
        public frmDownLoadMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Function：下载备货单界面Load事件
        /// Date：    2005-7-13 9:35
        /// </summary>
        private void frmDownLoadMain_Load(object sender, EventArgs e)
        {
            // Styling is applied before any data is bound.
            StyleSet.SetDataGridView(dgvPurMain);
            //供应商选择档案
            dsSupply = service.GetSellerList();
            //绑定数据
            dgvPurMain_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Function：下载备货单数据源重新绑定的事件
        /// Date：    2013-7-27 12:53
        /// </summary>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Exceptions are logged and not rethrown, so on failure the grid keeps whatever it
            // showed before.
            try
            {
                string strErrTip = string.Empty;

                byte[] resultByte = WebServiceSet.GetDownLoadMain(out strErrTip);
                // A non-empty error tip counts as failure whatever bytes came back.
                if (!string.IsNullOrEmpty(strErrTip))
                {
                    CommonUtil.ShowInformation(strErrTip);
                    // Return after Close so nothing is bound on a form that is closing.
                    this.Close();
                    return;
                }

                DataSet dsFill = DataConversion.GetDatasetByByte(resultByte);
                DataSet dsResult = service.GetData(dsFill);
                // Only the first table is shown; its ORDER_ID, SALER_ORGID, BAK_SALER_NAME,
                // SEND_DATE and RECEIVE_TOTAL columns feed the grid columns by DataPropertyName.
                dgvPurMain.DataSource = dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "数据绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// Function：双击打开选择备货单明细
        /// Date：    2013-7-27 17:03
        /// </summary>
        private void dgvPurMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-click behaves exactly like OK; the null arguments are not read.
            btnOk_Click(null, null);
        }

        /// <summary>
        /// Function：选择备货单明细
        /// Date：    2013-7-27 17:04
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row nothing happens and the dialog stays open.
                if (dgvPurMain.CurrentRow != null)
                {
                    //订单编号
                    string strOrder_ID = dgvPurMain.CurrentRow.Cells["clmORDER_ID"].Value.ToString();
                    // The supplier id column is hidden in the grid but still carries the bound
                    // value.
                    string strSALER_ORGID = dgvPurMain.CurrentRow.Cells["clmSALER_ORGID"].Value.ToString();
                    string strBAK_SALER_NAME = dgvPurMain.CurrentRow.Cells["clmBAK_SALER_NAME"].Value.ToString();
                    //确认供应商是否在本地信息档案中
                    if (!service.CheckSupply(strSALER_ORGID, strBAK_SALER_NAME, dsSupply))
                    {
                        CommonUtil.ShowInformation("该订单供应商信息与本地不符，需要重新匹配！");
                        // Returning here leaves the dialog open so another order can be picked.
                        return;
                    }
                    //打开操作记录下载明细界面
                    frmDownLoadGoods frmDown = new frmDownLoadGoods();
                    frmDown.Order_Id = strOrder_ID;
                    frmDown.InStkNo = this.InStkNo;
                    // Any result other than OK leaves the three lists untouched and this dialog
                    // open.
                    if (frmDown.ShowDialog() == DialogResult.OK)
                    {
                        //对返回的条码数据信息按照modelID进行筛选
                        ListModelList = frmDown.ListModelList;
                        ListMonCode = frmDown.ListMonCode;
                        ListCCSList = frmDown.ListCCSList;
                        //modelList添加供应商信息并销货单修改

                        for (int i = 0; i < ListModelList.Count; i++)
                        {
                            // Every line gets the supplier, including split lines appended during
                            // this loop, since Count is read again on each pass.
                            ListModelList[i].SupplierID = strSALER_ORGID;
                            ListModelList[i].SupplierName = strBAK_SALER_NAME;

                            if (ListModelList[i].MonCode)
                            {
                                // Sums the coded quantities whose TrdID matches this line's ID.
                                int iMonCode = 0;
                                //先筛选msMon中所有modelid满足的值，记录total
                                foreach (JXC_Trd_MonCode msMon in ListMonCode)
                                {
                                    if (ListModelList[i].ID.Equals(msMon.TrdID))
                                    {
                                        iMonCode += msMon.Quantity;
                                    }
                                }

                                //无条码部分拆分为新行
                                if (ListModelList[i].Quantity > iMonCode)
                                {
                                    JXC_Trd_BuyList TrdBuyList = new JXC_Trd_BuyList();
                                    // The new object's ID is saved because the property copy below
                                    // overwrites it; it is restored afterwards so the split line
                                    // keeps its own ID.
                                    string strID = TrdBuyList.ID;
                                    PropertyInfo[] infoMoList = typeof(JXC_Trd_BuyList).GetProperties();
                                    foreach (PropertyInfo info in infoMoList)
                                    {
                                        // Copies every public property, ID and MonCode included,
                                        // which is why those are set again after the loop.
                                        info.SetValue(TrdBuyList, info.GetValue(ListModelList[i],null),null);
                                    }
                                    TrdBuyList.ID = strID;
                                    // Example: Quantity 10 with codes totalling 6 gives a new
                                    // uncoded line of 4, and the original line drops to 6.
                                    TrdBuyList.Quantity = ListModelList[i].Quantity - iMonCode;
                                    TrdBuyList.QlfQty = TrdBuyList.Quantity;
                                    // Amounts follow the new quantity: with Price 2, PresellPrice
                                    // 3 and quantity 4, TotalAmt is 8, PresellTotalAmt 12 and
                                    // PreProfit 4.
                                    TrdBuyList.TotalAmt = TrdBuyList.Price * TrdBuyList.Quantity;
                                    TrdBuyList.PresellTotalAmt = TrdBuyList.PresellPrice * TrdBuyList.Quantity;
                                    TrdBuyList.PreProfit = TrdBuyList.PresellTotalAmt - TrdBuyList.TotalAmt;
                                    // Marked uncoded so that, when the loop reaches this appended
                                    // line, it is not split again.
                                    TrdBuyList.MonCode = false;

                                    ListModelList[i].Quantity = iMonCode;
                                    ListModelList[i].QlfQty = ListModelList[i].Quantity;
                                    ListModelList[i].TotalAmt = ListModelList[i].Price * ListModelList[i].Quantity;
                                    ListModelList[i].PresellTotalAmt = ListModelList[i].PresellPrice * ListModelList[i].Quantity;
                                    ListModelList[i].PreProfit = ListModelList[i].PresellTotalAmt - ListModelList[i].TotalAmt;
                                    // When no codes matched at all, the original line falls to 0
                                    // and is removed, leaving only the appended uncoded line.
                                    if (ListModelList[i].Quantity == 0)
                                    {
                                        ListModelList.Remove(ListModelList[i]);
                                        // Removal shifts later items left, so stepping back makes
                                        // the next pass visit the item that moved into this index.
                                        i--;
                                    }
                                    ListModelList.Add(TrdBuyList);
                                }
                            }
                        }

                        // Setting DialogResult closes the modal form and tells the opener the
                        // lists are ready.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and not rethrown; the dialog stays open, and lines already edited in the
                // loop keep their changes.
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "获取下载企业备货明细失败!", ex, true);
            }
        }

        /// <summary>
        /// Function：关闭
        /// Date：    2013-7-27 17:06
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel.
            this.Close();
        }
    }
}
