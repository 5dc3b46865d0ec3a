/*
 * Builds the sale window's whole visual tree in code: a root Grid holding a DockPanel main layout
 * (title bar, hot-key bar, checkout column, input and totals bars, sale-item DataGrid), then a
 * series of collapsed overlay panels and a hidden message border. Every control is stored in a
 * field and wired to the window's event handlers. The _contentLoaded flag makes repeat calls
 * return early, so the tree and its handlers are never built twice.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using TheArtOfDev.HtmlRenderer.WPF;
using WMControl;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        /// <summary>
        /// 构建窗口布局并挂接事件
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            MouseLeftButtonDown += Main_MouseLeftButtonDown;
            Closing += Window_Closing;
            Loaded += Window_Loaded;

            Grid root = new Grid();
            DockPanel main = new DockPanel();
            root.Children.Add(main);

            // 标题栏
            DockPanel titleBar = new DockPanel();
            DockPanel.SetDock(titleBar, Dock.Top);
            lblTitle = new Label();
            btnMenu = new WMButton();
            ((ButtonBase)btnMenu).Click += btnMenu_Click;
            btnMin = new WMButton();
            ((ButtonBase)btnMin).Click += btnMin_Click;
            btnMax = new WMButton();
            ((ButtonBase)btnMax).Click += btnMax_Click;
            btnClose = new WMButton();
            ((ButtonBase)btnClose).Click += btnClose_Click;
            Menu = new Popup();
            btnMenuItemFZXS = new ButtonEx();
            Menu.Child = btnMenuItemFZXS;
            DockPanel.SetDock(btnClose, Dock.Right);
            DockPanel.SetDock(btnMax, Dock.Right);
            DockPanel.SetDock(btnMin, Dock.Right);
            DockPanel.SetDock(btnMenu, Dock.Right);
            titleBar.Children.Add(btnClose);
            titleBar.Children.Add(btnMax);
            titleBar.Children.Add(btnMin);
            titleBar.Children.Add(btnMenu);
            titleBar.Children.Add(Menu);
            titleBar.Children.Add(lblTitle);
            main.Children.Add(titleBar);

            // 快捷功能栏
            WrapPanel hotKeyBar = new WrapPanel();
            DockPanel.SetDock(hotKeyBar, Dock.Bottom);
            lblOpenMoneybox = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblOpenMoneybox));
            lblSeller = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblSeller));
            lblChangeSale = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblChangeSale));
            lblQueryGoods = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblQueryGoods));
            lblModifyNum = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblModifyNum));
            lblMondifyPrice = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblMondifyPrice));
            lblDiscount = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblDiscount));
            lblSalePromotion = new Label();
            hotKeyBar.Children.Add(NewHotKeyBorder(lblSalePromotion));
            main.Children.Add(hotKeyBar);

            // 结算区
            StackPanel checkOutPanel = new StackPanel();
            DockPanel.SetDock(checkOutPanel, Dock.Right);
            butSumPayAmt = new Button();
            butSumPayAmt.Click += butSumPayAmt_Click;
            checkOutPanel.Children.Add(butSumPayAmt);
            CheckOutRelust = new Grid();
            StackPanel checkOutLabels = new StackPanel();
            labYS = new Label();
            checkOutLabels.Children.Add(labYS);
            labRevAmt = new Label();
            checkOutLabels.Children.Add(labRevAmt);
            labChange = new Label();
            checkOutLabels.Children.Add(labChange);
            labFavorableAmt = new Label();
            checkOutLabels.Children.Add(labFavorableAmt);
            labTotleMoney = new Label();
            checkOutLabels.Children.Add(labTotleMoney);
            labZFFS = new Label();
            checkOutLabels.Children.Add(labZFFS);
            labZFJE = new Label();
            checkOutLabels.Children.Add(labZFJE);
            labZFFS1 = new Label();
            checkOutLabels.Children.Add(labZFFS1);
            labZFJE1 = new Label();
            checkOutLabels.Children.Add(labZFJE1);
            labZFFS2 = new Label();
            checkOutLabels.Children.Add(labZFFS2);
            labZFJE2 = new Label();
            checkOutLabels.Children.Add(labZFJE2);
            CheckOutRelust.Children.Add(checkOutLabels);
            checkOutPanel.Children.Add(CheckOutRelust);
            labSaleNo = new Label();
            checkOutPanel.Children.Add(labSaleNo);
            main.Children.Add(checkOutPanel);

            // 录入区
            WrapPanel inputBar = new WrapPanel();
            DockPanel.SetDock(inputBar, Dock.Bottom);
            NotRetail = new ToggleButton();
            inputBar.Children.Add(NotRetail);
            txtGoodBarCode = new TextBox();
            txtGoodBarCode.KeyDown += GoodCode_KeyDown;
            txtGoodBarCode.KeyUp += GoodCode_KeyUp;
            txtGoodBarCode.MouseDoubleClick += GoodCode_MouseDoubleClick;
            inputBar.Children.Add(txtGoodBarCode);
            txtSaler = new TextBox();
            txtSaler.KeyDown += txtSaler_KeyDown;
            inputBar.Children.Add(txtSaler);
            txtDoctor = new TextBox();
            inputBar.Children.Add(txtDoctor);
            Cb_ZK = new ToggleButton();
            inputBar.Children.Add(Cb_ZK);
            txt_zk = new TextBox();
            txt_zk.KeyDown += ZK_KeyDown;
            inputBar.Children.Add(txt_zk);
            txtMemNo = new TextBox();
            inputBar.Children.Add(txtMemNo);
            labName = new Label();
            inputBar.Children.Add(labName);
            imgClearMember = new Image();
            inputBar.Children.Add(imgClearMember);
            lblAddMoney = new Label();
            inputBar.Children.Add(lblAddMoney);
            imgModifyIntegral = new Image();
            inputBar.Children.Add(imgModifyIntegral);
            labMonBalance = new Label();
            inputBar.Children.Add(labMonBalance);
            labCurrIntegral = new Label();
            inputBar.Children.Add(labCurrIntegral);
            labIntegral = new Label();
            inputBar.Children.Add(labIntegral);
            main.Children.Add(inputBar);

            // 合计与操作按钮
            WrapPanel totalBar = new WrapPanel();
            DockPanel.SetDock(totalBar, Dock.Bottom);
            labMultiple = new Label();
            totalBar.Children.Add(labMultiple);
            labCount = new Label();
            totalBar.Children.Add(labCount);
            labMaling = new Label();
            totalBar.Children.Add(labMaling);
            labPayAmt = new Label();
            totalBar.Children.Add(labPayAmt);
            labDiscount = new Label();
            totalBar.Children.Add(labDiscount);
            labDiscountAmt = new Label();
            totalBar.Children.Add(labDiscountAmt);
            btnPrint = new Button();
            btnPrint.Click += btnPrint_Click;
            totalBar.Children.Add(btnPrint);
            totalBar.Children.Add(NewButton("打印", btnPrint_Click));
            btnRestingOrder = new Button();
            btnRestingOrder.Click += btnRestingOrder_Click;
            totalBar.Children.Add(btnRestingOrder);
            butReMove = new Button();
            butReMove.Click += butReMove_Click;
            totalBar.Children.Add(butReMove);
            butClear = new Button();
            butClear.Click += butClear_Click;
            totalBar.Children.Add(butClear);
            main.Children.Add(totalBar);

            // 销售商品列表
            SaleGood = new DataGrid();
            SaleGood.MouseDoubleClick += Cell_MouseDoubleClick;
            SaleGood.PreviewKeyDown += SaleGood_KeyUp;
            SaleGood.LoadingRow += SaleGood_LoadingRow;
            main.Children.Add(SaleGood);

            // 遮罩层
            masklayer = NewOverlay();
            masklayer.IsVisibleChanged += masklayer_IsVisibleChanged;
            root.Children.Add(masklayer);

            // 数字键盘
            num_key = NewOverlay();
            StackPanel numKeyPanel = new StackPanel();
            numKeyPanel.Children.Add(NewButton("关闭", ButClose_Click));
            textBoxn = new TextBox();
            numKeyPanel.Children.Add(textBoxn);
            numKeyPanel.Children.Add(NewButton("关闭", ButClose_Click));
            num_key.Children.Add(numKeyPanel);
            root.Children.Add(num_key);

            // 商品查询
            search_panl = NewOverlay();
            search_panl.IsVisibleChanged += search_panl_IsVisibleChanged;
            DockPanel searchPanel = new DockPanel();
            search_panl_title = new Border();
            DockPanel searchTitle = new DockPanel();
            searchTitle.Children.Add(NewButton("关闭", ButClose_Click));
            txtGoodCode = new TextBox();
            txtGoodCode.KeyDown += txtGoodCode_KeyDown;
            searchTitle.Children.Add(txtGoodCode);
            txtSearchKeyword = new TextBox();
            searchTitle.Children.Add(txtSearchKeyword);
            search_panl_title.Child = searchTitle;
            DockPanel.SetDock(search_panl_title, Dock.Top);
            searchPanel.Children.Add(search_panl_title);

            WrapPanel searchOptions = new WrapPanel();
            DockPanel.SetDock(searchOptions, Dock.Bottom);
            cbChangeQuerySale = new ToggleButton();
            cbChangeQuerySale.Click += cbChangeQuerySale_Click;
            searchOptions.Children.Add(cbChangeQuerySale);
            cbSaleChange = new ToggleButton();
            cbSaleChange.Click += cbSaleChange_Click;
            searchOptions.Children.Add(cbSaleChange);
            chkShowZeroQty = new CheckBox();
            chkShowZeroQty.Click += cbChangeQuerySale_Click;
            searchOptions.Children.Add(chkShowZeroQty);
            chkSaleZY = new CheckBox();
            chkSaleZY.Click += ChkSaleZY_Click;
            searchOptions.Children.Add(chkSaleZY);
            chkSaleFZY = new CheckBox();
            chkSaleFZY.Click += ChkSaleFZY_Click;
            searchOptions.Children.Add(chkSaleFZY);
            GetGoodCount = new Label();
            searchOptions.Children.Add(GetGoodCount);
            ListChange = new Image();
            ListChange.MouseLeftButtonDown += Image_MouseLeftButtonUp;
            searchOptions.Children.Add(ListChange);
            QueryGoodDgvSet = new Image();
            QueryGoodDgvSet.MouseLeftButtonDown += QueryGoodDgvSet_MouseLeftButtonUp;
            searchOptions.Children.Add(QueryGoodDgvSet);
            searchOptions.Children.Add(NewButton("添加", AddGood_Click));
            searchPanel.Children.Add(searchOptions);

            Grid searchResult = new Grid();
            QueryGood_Detail = new Border();
            QueryGood = new ListBox();
            QueryGood.KeyDown += QueryGood_KeyDown;
            QueryGood.MouseDoubleClick += QueryGood_MouseDoubleClick;
            QueryGood.MouseLeftButtonDown += QueryGood_MouseLeftButtonDown;
            QueryGood.ItemTemplate = NewItemTemplate(btnGoodMsg_Click);
            QueryGood_Detail.Child = QueryGood;
            searchResult.Children.Add(QueryGood_Detail);
            QueryGood_List = new Border();
            QueryGoodList = new DataGrid();
            QueryGoodList.MouseDoubleClick += QueryGoodList_MouseDoubleClick;
            QueryGoodList.PreviewKeyDown += QueryGood_KeyDown;
            QueryGood_List.Child = QueryGoodList;
            searchResult.Children.Add(QueryGood_List);
            searchPanel.Children.Add(searchResult);
            search_panl.Children.Add(searchPanel);
            root.Children.Add(search_panl);

            // 销售商品编辑
            xssp_panl = NewOverlay();
            xssp_panl.IsVisibleChanged += xssp_panl_IsVisibleChanged;
            StackPanel goodEdit = new StackPanel();
            lab_GoodName = new Label();
            goodEdit.Children.Add(lab_GoodName);
            goodEdit.Children.Add(NewButton("关闭", SaleGood_Cancel_Click));
            txt_PurPrice = new TextBox();
            goodEdit.Children.Add(txt_PurPrice);
            txt_OldPrice = new TextBox();
            goodEdit.Children.Add(txt_OldPrice);
            txt_Rebate = new TextBox();
            txt_Rebate.MouseLeftButtonDown += Txt_SelectAll_MouseLeftButtonDown;
            txt_Rebate.TextChanged += SaleGoodNum_TextChanged;
            txt_Rebate.KeyUp += txt_Rebate_KeyDown;
            goodEdit.Children.Add(txt_Rebate);
            txt_RebatePrice = new TextBox();
            txt_RebatePrice.MouseLeftButtonDown += Txt_SelectAll_MouseLeftButtonDown;
            txt_RebatePrice.TextChanged += SaleGoodNum_TextChanged;
            txt_RebatePrice.KeyUp += txt_RebatePrice_KeyDown;
            goodEdit.Children.Add(txt_RebatePrice);
            border_Number = new Border();
            labOldSaleNum = new TextBlock();
            border_Number.Child = labOldSaleNum;
            goodEdit.Children.Add(border_Number);
            txt_Number = new TextBox();
            txt_Number.MouseLeftButtonDown += Txt_SelectAll_MouseLeftButtonDown;
            txt_Number.TextChanged += SaleGoodNum_TextChanged;
            txt_Number.LostFocus += txt_Number_LostFocus;
            txt_Number.KeyUp += SaleGoodNum_KeyDown;
            goodEdit.Children.Add(txt_Number);
            txt_Total = new TextBox();
            goodEdit.Children.Add(txt_Total);
            cboSeller = new TextBox();
            cboSeller.KeyDown += cboSeller_KeyDown;
            cboSeller.TextChanged += cboSeller_TextChanged;
            goodEdit.Children.Add(cboSeller);
            txtSaleRemark = new TextBox();
            goodEdit.Children.Add(txtSaleRemark);

            UniformGrid goodKeys = new UniformGrid();
            goodKeys.Columns = 4;
            goodKeys.Children.Add(NewButton("7", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("8", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("9", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("←", SaleGoodDel_Click));
            goodKeys.Children.Add(NewButton("4", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("5", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("6", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("1", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("2", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("3", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton("0", SaleGoodNum_Click));
            goodKeys.Children.Add(NewButton(".", SaleGoodNum_Click));
            goodEdit.Children.Add(goodKeys);

            btnOk = new Button();
            btnOk.Content = "确定";
            btnOk.Click += SaleGoodOK_Click;
            btnOk.KeyDown += SaleGoodOK_KeyDown;
            goodEdit.Children.Add(btnOk);
            txtSelectedGoodQty = new TextBlock();
            goodEdit.Children.Add(txtSelectedGoodQty);
            txtSelectedGoodRetailQty = new TextBlock();
            goodEdit.Children.Add(txtSelectedGoodRetailQty);
            btnSaleGoodCancel = new Button();
            btnSaleGoodCancel.Content = "取消";
            btnSaleGoodCancel.Click += SaleGood_Cancel_Click;
            goodEdit.Children.Add(btnSaleGoodCancel);
            goodEdit.Children.Add(NewButton("删除", SaleGood_Remove_Click));
            xssp_panl.Children.Add(goodEdit);
            root.Children.Add(xssp_panl);

            // 结算页面
            Balance_panl = NewOverlay();
            Balance_panl.IsVisibleChanged += Balance_panl_IsVisibleChanged;
            frBalance = new Frame();
            Balance_panl.Children.Add(frBalance);
            root.Children.Add(Balance_panl);

            // 挂单
            RestingOrder_panl = NewOverlay();
            DockPanel restingPanel = new DockPanel();
            DockPanel restingTitle = new DockPanel();
            DockPanel.SetDock(restingTitle, Dock.Top);
            restingTitle.Children.Add(NewButton("关闭", btn_Close_Click));
            txtSuspendSearch = new TextBox();
            txtSuspendSearch.KeyDown += txtSuspendSearch_KeyDown;
            restingTitle.Children.Add(txtSuspendSearch);
            restingPanel.Children.Add(restingTitle);
            WrapPanel restingButtons = new WrapPanel();
            DockPanel.SetDock(restingButtons, Dock.Bottom);
            restingPanel.Children.Add(restingButtons);
            DataGridRestingOrder = new ListView();
            DataGridRestingOrder.SelectionChanged += DataGridRestingOrder_SelectionChanged;
            DataGridRestingOrder.MouseDoubleClick += DataGridRestingOrder_MouseDoubleClick;
            DockPanel.SetDock(DataGridRestingOrder, Dock.Left);
            restingPanel.Children.Add(DataGridRestingOrder);
            DataGridRestingOrderDetail = new ListView();
            DataGridRestingOrderDetail.ItemTemplate = NewItemTemplate(btnGDOperation_Click);
            restingPanel.Children.Add(DataGridRestingOrderDetail);
            restingButtons.Children.Add(NewButton("打印", btnSusPrint_Click));
            restingButtons.Children.Add(NewButton("清空", btnClear_Click));
            restingButtons.Children.Add(NewButton("删除", btnRemove_Click));
            btnAddSuspend = new Button();
            btnAddSuspend.Content = "挂单";
            btnAddSuspend.Click += btnAdd_Click;
            restingButtons.Children.Add(btnAddSuspend);
            restingButtons.Children.Add(NewButton("关闭", btn_Close_Click));
            RestingOrder_panl.Children.Add(restingPanel);
            root.Children.Add(RestingOrder_panl);

            // 商品倍数
            SaleMultiple_panl = NewOverlay();
            StackPanel multiplePanel = new StackPanel();
            labSaleMultiple = new Label();
            multiplePanel.Children.Add(labSaleMultiple);
            multiplePanel.Children.Add(NewButton("关闭", ButClose_Click));
            SaleValueMsg = new TextBlock();
            multiplePanel.Children.Add(SaleValueMsg);
            txt_SaleMultiple = new TextBox();
            txt_SaleMultiple.KeyDown += SaleMultiple_KeyDown;
            multiplePanel.Children.Add(txt_SaleMultiple);
            ButSaleMultipleOK = new Button();
            ButSaleMultipleOK.Content = "确定";
            ButSaleMultipleOK.Click += ButSaleMultipleOK_Click;
            multiplePanel.Children.Add(ButSaleMultipleOK);
            multiplePanel.Children.Add(NewButton("取消", ButSaleMultipleCancel_Click));
            SaleMultiple_panl.Children.Add(multiplePanel);
            root.Children.Add(SaleMultiple_panl);

            // 会员查询
            searchuser_panl = NewOverlay();
            StackPanel userPanel = new StackPanel();
            userPanel.Children.Add(NewButton("关闭", ButClose_Click));
            txtUserName = new TextBox();
            userPanel.Children.Add(txtUserName);
            QueryUser = new ListView();
            QueryUser.KeyDown += QueryUser_KeyDown;
            QueryUser.MouseDoubleClick += QueryUser_MouseDoubleClick;
            userPanel.Children.Add(QueryUser);
            labUserCount = new Label();
            userPanel.Children.Add(labUserCount);
            userPanel.Children.Add(NewButton("确定", btnAddSaleUser_Click));
            userPanel.Children.Add(NewButton("取消", btnCancleSaleUser_Click));
            searchuser_panl.Children.Add(userPanel);
            root.Children.Add(searchuser_panl);

            // 商品详情
            GoodDetail_Panel = NewOverlay();
            DockPanel detailPanel = new DockPanel();
            Button detailClose = NewButton("关闭", DetailClose_Click);
            DockPanel.SetDock(detailClose, Dock.Top);
            detailPanel.Children.Add(detailClose);
            _htmlPanel = new HtmlPanel();
            detailPanel.Children.Add(_htmlPanel);
            GoodDetail_Panel.Children.Add(detailPanel);
            root.Children.Add(GoodDetail_Panel);

            // 挂单备注
            SuspendRemark_panl = NewOverlay();
            StackPanel remarkPanel = new StackPanel();
            lblSuspendRemark = new Label();
            remarkPanel.Children.Add(lblSuspendRemark);
            remarkPanel.Children.Add(NewButton("关闭", ButClose_Click));
            txtSuspendRemark = new TextBox();
            txtSuspendRemark.KeyDown += SuspendRemark_KeyDown;
            remarkPanel.Children.Add(txtSuspendRemark);
            btnSuspendRemarkOK = new Button();
            btnSuspendRemarkOK.Content = "确定";
            btnSuspendRemarkOK.Click += btnSuspendRemarkOK_Click;
            remarkPanel.Children.Add(btnSuspendRemarkOK);
            remarkPanel.Children.Add(NewButton("取消", btnSuspendRemarkCancel_Click));
            SuspendRemark_panl.Children.Add(remarkPanel);
            root.Children.Add(SuspendRemark_panl);

            // 提示信息
            Border_MSG = new Border();
            Border_MSG.Visibility = Visibility.Collapsed;
            labDisError = new Label();
            Border_MSG.Child = labDisError;
            root.Children.Add(Border_MSG);

            Content = root;
        }

        /// <summary>
        /// Makes a button that no field keeps; callers can pass one handler to several buttons, as
        /// with the keypad digits.
        /// </summary>
        private static Button NewButton(string content, RoutedEventHandler click)
        {
            Button button = new Button();
            button.Content = content;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Every hot-key label gets the same HotKey_MouseMove handler through its wrapping border.
        /// </summary>
        private Border NewHotKeyBorder(Label label)
        {
            Border border = new Border();
            border.MouseMove += HotKey_MouseMove;
            border.Child = label;
            return border;
        }

        /// <summary>
        /// Overlays start collapsed and are added to root after the main layout, so once made
        /// visible they draw on top of it.
        /// </summary>
        private static Grid NewOverlay()
        {
            // Collapsed, unlike Hidden, also takes no layout space.
            Grid grid = new Grid();
            grid.Visibility = Visibility.Collapsed;
            return grid;
        }

        /// <summary>
        /// 列表项模板：内容加一个操作按钮
        /// </summary>
        private static DataTemplate NewItemTemplate(RoutedEventHandler click)
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));

            // The button is docked right and appended first, so the last child, the content
            // presenter, fills the remaining width.
            FrameworkElementFactory button = new FrameworkElementFactory(typeof(Button));
            button.SetValue(DockPanel.DockProperty, Dock.Right);
            button.SetValue(ContentControl.ContentProperty, "...");
            // Every generated row shares this one handler.
            button.AddHandler(ButtonBase.ClickEvent, click);
            panel.AppendChild(button);

            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            // A path-less binding shows the list item itself.
            content.SetBinding(ContentPresenter.ContentProperty, new Binding());
            panel.AppendChild(content);

            // Each call returns a new template, so QueryGood and DataGridRestingOrderDetail can
            // each bind their own click handler.
            DataTemplate template = new DataTemplate();
            template.VisualTree = panel;
            return template;
        }
    }
}
