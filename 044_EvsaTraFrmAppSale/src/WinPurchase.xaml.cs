/*
 * Records a stock shortage for one good. The constructor copies the good's fields into the form
 * and keeps both the good and the main window. On load, the quantity is prefilled from any
 * existing shortage record for the good code, or else from the good's minimum order quantity,
 * which is at least 1. On confirm, the code looks for that record again and either updates it or
 * inserts a new one built from the stored good, then shows the result and closes. ShowError shows
 * either a modal box or a message banner on the main window.
 */
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinPurchase.xaml 的交互逻辑 缺货登记
    /// </summary>
    public partial class WinPurchase : Window
    {
        /// <summary>
        /// Only the banner path of ShowError uses this, so that path needs a non-null main window.
        /// </summary>
        MainWindow WM;//主窗口
        /// <summary>
        /// The constructor allows null here, but the insert path in btnSuccess_Click reads its
        /// properties directly, so a new registration needs a non-null good.
        /// </summary>
        JXC_Good_BaseInfo baseinfo;//缺货填写商品信息
        MySQL my = new MySQL();

        public WinPurchase(JXC_Good_BaseInfo info,MainWindow wm)
        {
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // With a null good, every box is left empty, because setting a TextBox's Text to null
            // gives an empty string.
            txtGoodCode.Text = info?.GoodCode;
            txtGoodName.Text = info?.GoodName;
            txtName.Text = info?.GoodName;
            txtUnit.Text = info?.Unit;
            txtDoesType.Text = info?.DoesType;
            txtFactory.Text = info?.Factory;
            txtApvNo.Text = info?.ApvNo;
            WM = wm;
            baseinfo = info;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The lookup uses the good code shown in the box, not baseinfo.
            var shortinfo = my.SelectShortSupplyInfo(txtGoodCode.Text);
            // A null record or a null count counts as 0, which falls back to the minimum order
            // quantity.
            int count = shortinfo?.ShortSupplyCount??0;
            if (count > 0)
            {
                //使用该缺货登记单的周期内缺货数量
                txtCount.Text = count.ToSafeString();
                
            }
            else
            {
                //使用该品种的默认最小起订量
                int CountInfo = (baseinfo?.MinStcQty ?? 1).ToSafeInt();
                // A quantity of zero or below is shown as 1, and a null good also gives 1, while
                // for example 12 is shown as "12".
                txtCount.Text = (CountInfo>0?CountInfo:1).ToSafeString();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // This hides the window instead of closing it, so the instance and its entered values
            // stay alive; the close button routes here too.
            this.Visibility = Visibility.Collapsed;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            btnCancel_Click(null, null);
        }

        /// <summary>
        /// Returns true only when the modal box is shown and confirmed; a null ShowDialog result
        /// converts to false, and the banner path always returns false.
        /// </summary>
        public bool ShowError(string Error, bool IsWindown = false)
        {

            bool result = false;
            try
            {
                if (IsWindown == true)
                {
                    ErrorMsgBox win = new ErrorMsgBox("系统提示", Error, "确定", "取消");
                    result = Convert.ToBoolean(win.ShowDialog());
                }
                else
                {

                    // Places the banner at left 10 and top 0 on its canvas, then starts
                    // messageStatus and shows the text.
                    WM.Border_MSG.SetValue(Canvas.LeftProperty, (double)10);
                    WM.Border_MSG.SetValue(Canvas.TopProperty, (double)0);

                    WM.messageStatus.Begin();
                    WM.Border_MSG.Visibility = Visibility.Visible;
                    WM.labDisError.Content = Error;

                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the result stays false.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return result;
        }

        private void btnSuccess_Click(object sender, RoutedEventArgs e)
        {
            // An empty quantity shows a modal message and stops before any lookup or save.
            if (string.IsNullOrWhiteSpace(txtCount.Text))
            {
                ShowError("缺货数量不能为空!", true);
                return;
            }
            //先查询是否存在该缺货登记
            var res = my.SelectShortSupplyInfo(txtGoodCode.Text);
            int count;

            if (txtCount.Text != null && txtCount.Text != "")
            {
                txtCount.Text = txtCount.Text;
            }
            else
            {
                //使用该品种的默认最小起订量
                int CountInfo = my.GetGoodInfo(txtGoodCode.Text).MinStcQty;
                if (CountInfo == 0)
                {
                    txtCount.Text = "1";
                }
                else
                {
                    txtCount.Text = CountInfo.ToSafeString();
                }
            }
            // Text that is not an integer, such as "abc" or "2.5", becomes 0, and that 0 is still
            // saved.
            if (!int.TryParse(txtCount.Text, out count))
            {
                count = 0;
            }
            // An existing record is updated with the count, the remark and the good code whatever
            // its State is, because both branches make the same call.
            if (res != null)
            {
                if (res.State == false)
                {
                    //修改缺货数据
                    var updateRes = my.UpdateShortSupplyInfo(count, txtMark.Text, txtGoodCode.Text);
                    // The success message appears only when the update reports more than zero
                    // rows; otherwise the window closes without a message.
                    if (updateRes > 0)
                    {
                        ShowError("缺货登记修改成功!", true);
                    }
                }
                else
                {
                    var updateRes = my.UpdateShortSupplyInfo(count, txtMark.Text, txtGoodCode.Text);
                    if (updateRes > 0)
                    {
                        ShowError("缺货登记修改成功!", true);
                    }
                }
            }
            else
            {

                //添加缺货数据
                jxc_good_ShortSupply ShortSupply = new jxc_good_ShortSupply
                {
                    GoodCode = baseinfo.GoodCode,
                    GoodBarCode = baseinfo.GoodBarCode,
                    GoodStdCode = baseinfo.GoodStdCode,
                    GbCode = baseinfo.GbCode,
                    GoodName = baseinfo.GoodName,
                    ProductName = baseinfo.ProductName,
                    DoCode = baseinfo.DoCode,
                    GoodType = baseinfo.GoodType,
                    DrgType = baseinfo.DrugType,
                    SpecialDrgType = baseinfo.SpecialDrgType,
                    Factory = baseinfo.Factory,
                    Style = baseinfo.Style,
                    Unit = baseinfo.Unit,
                    IsRetailUnit = baseinfo.IsCanRetail,
                    DoesType = baseinfo.DoesType,
                    ApvNo = baseinfo.ApvNo,
                    SBNo = baseinfo.SBNo,
                    StkQty = baseinfo.StkQty,
                    RetailStkQty = baseinfo.RetailStkQty,
                    SalePrice = baseinfo.SalePrice,
                    MemberPrice = baseinfo.MemberPrice,
                    NewPurcPrice = baseinfo.NewPurcPrice,
                    ShelfNo = baseinfo.ShelfNo,
                    StkNo = baseinfo.StkNo,
                    RegMarks = baseinfo.RegMarks,
                };
                // The new record takes its fields from baseinfo, with DrgType coming from DrugType
                // and IsRetailUnit from IsCanRetail; the count and the remark are passed
                // separately.
                int res1 = my.InsertShortSupplyInfo(ShortSupply, count, txtMark.Text);
                if (res1 > 0)
                {
                    ShowError("缺货登记添加成功!", true);
                }
            }
            // Closes after every save attempt, whether or not it succeeded.
            Close();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

    }
}
