using HandyControl.Controls;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Shell;
using WMControl;
using WMControl.CountDown;
using WMControl.SelectDate;
using WMControl.Util;
using WpfCustomControlLibrary.SplitPage;


namespace Evsatra.Frm.AppSale {
    public partial class MainWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector, global::System.Windows.Markup.IStyleConnector {
        
        
        #line 34 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblTitle;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\MainWindow.xaml"
        internal WMControl.WMButton btnMenu;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid tgImg;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\MainWindow.xaml"
        internal ButtonEx btnChangeSkin;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.Popup Menu;
        
        #line default
        #line hidden
        
        
        #line 113 "..\..\MainWindow.xaml"
        internal ButtonEx btnMenuItemYbInfo;
        
        #line default
        #line hidden
        
        
        #line 140 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid GridNews;
        
        #line default
        #line hidden
        
        
        #line 171 "..\..\MainWindow.xaml"
        internal WMControl.WMButton btnMin;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\MainWindow.xaml"
        internal WMControl.WMButton btnMax;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\MainWindow.xaml"
        internal WMControl.WMButton btnClose;
        
        #line default
        #line hidden
        
        
        #line 240 "..\..\MainWindow.xaml"
        internal WMControl.WMTabControl Main;
        
        #line default
        #line hidden
        
        
        #line 256 "..\..\MainWindow.xaml"
        internal WMControl.WMTabItem ELRALORSale;
        
        #line default
        #line hidden
        
        
        #line 289 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DataGrid SaleGood;
        
        #line default
        #line hidden
        
        
        #line 397 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labMultiple;
        
        #line default
        #line hidden
        
        
        #line 410 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labCount;
        
        #line default
        #line hidden
        
        
        #line 425 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labMaling;
        
        #line default
        #line hidden
        
        
        #line 443 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labPayAmt;
        
        #line default
        #line hidden
        
        
        #line 458 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labDiscount;
        
        #line default
        #line hidden
        
        
        #line 471 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labDiscountAmt;
        
        #line default
        #line hidden
        
        
        #line 508 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnConnectDoctor;
        
        #line default
        #line hidden
        
        
        #line 524 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnDrugAudit;
        
        #line default
        #line hidden
        
        
        #line 535 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRcp;
        
        #line default
        #line hidden
        
        
        #line 551 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnPrint;
        
        #line default
        #line hidden
        
        
        #line 565 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnDrugLib;
        
        #line default
        #line hidden
        
        
        #line 581 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnExtractRcp;
        
        #line default
        #line hidden
        
        
        #line 600 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnYBCard;
        
        #line default
        #line hidden
        
        
        #line 619 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnOutOrder;
        
        #line default
        #line hidden
        
        
        #line 633 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRestingOrder;
        
        #line default
        #line hidden
        
        
        #line 673 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button butReMove;
        
        #line default
        #line hidden
        
        
        #line 693 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button butClear;
        
        #line default
        #line hidden
        
        
        #line 717 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton NotRetail;
        
        #line default
        #line hidden
        
        
        #line 759 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtGoodBarCode;
        
        #line default
        #line hidden
        
        
        #line 786 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtSaler;
        
        #line default
        #line hidden
        
        
        #line 799 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtDoctor;
        
        #line default
        #line hidden
        
        
        #line 824 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton Cb_ZK;
        
        #line default
        #line hidden
        
        
        #line 837 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_zk;
        
        #line default
        #line hidden
        
        
        #line 854 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtMemNo;
        
        #line default
        #line hidden
        
        
        #line 867 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labName;
        
        #line default
        #line hidden
        
        
        #line 883 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Image imgClearMember;
        
        #line default
        #line hidden
        
        
        #line 899 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblAddMoney;
        
        #line default
        #line hidden
        
        
        #line 917 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Image imgModifyIntegral;
        
        #line default
        #line hidden
        
        
        #line 933 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labMonBalance;
        
        #line default
        #line hidden
        
        
        #line 947 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labCurrIntegral;
        
        #line default
        #line hidden
        
        
        #line 961 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labIntegral;
        
        #line default
        #line hidden
        
        
        #line 1018 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblOpenMoneybox;
        
        #line default
        #line hidden
        
        
        #line 1050 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblSeller;
        
        #line default
        #line hidden
        
        
        #line 1082 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblChangeSale;
        
        #line default
        #line hidden
        
        
        #line 1114 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblQueryGoods;
        
        #line default
        #line hidden
        
        
        #line 1146 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblModifyNum;
        
        #line default
        #line hidden
        
        
        #line 1176 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblMondifyPrice;
        
        #line default
        #line hidden
        
        
        #line 1206 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblDiscount;
        
        #line default
        #line hidden
        
        
        #line 1238 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblSalePromotion;
        
        #line default
        #line hidden
        
        
        #line 1350 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button butSumPayAmt;
        
        #line default
        #line hidden
        
        
        #line 1371 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid CheckOutRelust;
        
        #line default
        #line hidden
        
        
        #line 1384 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labYS;
        
        #line default
        #line hidden
        
        
        #line 1398 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labRevAmt;
        
        #line default
        #line hidden
        
        
        #line 1409 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labChange;
        
        #line default
        #line hidden
        
        
        #line 1426 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labFavorableAmt;
        
        #line default
        #line hidden
        
        
        #line 1441 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labTotleMoney;
        
        #line default
        #line hidden
        
        
        #line 1448 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFFS;
        
        #line default
        #line hidden
        
        
        #line 1456 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFJE;
        
        #line default
        #line hidden
        
        
        #line 1462 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFFS1;
        
        #line default
        #line hidden
        
        
        #line 1468 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFJE1;
        
        #line default
        #line hidden
        
        
        #line 1473 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFFS2;
        
        #line default
        #line hidden
        
        
        #line 1478 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labZFJE2;
        
        #line default
        #line hidden
        
        
        #line 1483 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labSaleNo;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORQueryGood;
        
        
        #line 1608 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frQueryGood;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALOROfterDrug;
        
        
        #line 1737 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frOfternDrug;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORSaleQuery;
        
        
        #line 1803 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frQuerySale;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORSaleQueryHis;
        
        
        #line 1887 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frQuerySaleHis;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORRtnIN;
        
        
        #line 1918 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frYbRtnIn;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORAddMenmber;
        
        
        #line 1992 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame FrameMember;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORIntegral;
        
        
        #line 2023 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame FrameIntegral;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORCoponIntegral;
        
        
        #line 2054 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame FrameCouponIntegral;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORIffyGood;
        
        
        #line 2086 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frIffyGood;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORCategoryTherapy;
        
        
        #line 2114 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frCategoryTherapy;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem SystemSetting;
        
        
        #line 2142 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frSystemSetting;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem ELRALORShiftDuty;
        
        
        #line 2170 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frShiftDuty;
        
        #line default
        #line hidden
        
        internal WMControl.WMTabItem YJLDZCF;
        
        internal WMControl.WMTabItem YJLYCSF;
        
        
        #line 2207 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.StackPanel pnlYbDisplay;
        
        #line default
        #line hidden
        
        
        #line 2212 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtYbOrgCode;
        
        #line default
        #line hidden
        
        
        #line 2221 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtYbOrgName;
        
        #line default
        #line hidden
        
        
        #line 2231 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtName;
        
        #line default
        #line hidden
        
        
        #line 2237 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtYbPharmacistName;
        
        #line default
        #line hidden
        
        
        #line 2243 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtCode;
        
        #line default
        #line hidden
        
        
        #line 2250 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtYbPharmacistCode;
        
        #line default
        #line hidden
        
        
        #line 2268 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.StackPanel palRestingOrderDisplay;
        
        #line default
        #line hidden
        
        
        #line 2273 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border borRestingOrder;
        
        #line default
        #line hidden
        
        
        #line 2279 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtRestingOrder;
        
        #line default
        #line hidden
        
        
        #line 2296 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.Popup skinui;
        
        #line default
        #line hidden
        
        
        #line 2312 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border skinbrush;
        
        #line default
        #line hidden
        
        
        #line 2324 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button @default;
        
        #line default
        #line hidden
        
        
        #line 2337 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button skin1;
        
        #line default
        #line hidden
        
        
        #line 2350 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button skin2;
        
        #line default
        #line hidden
        
        
        #line 2363 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button skin3;
        
        #line default
        #line hidden
        
        
        #line 2376 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button skin4;
        
        #line default
        #line hidden
        
        
        #line 2431 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid masklayer;
        
        #line default
        #line hidden
        
        
        #line 2562 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid num_key;
        
        #line default
        #line hidden
        
        
        #line 2572 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox textBoxn;
        
        #line default
        #line hidden
        
        
        #line 2828 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid search_panl;
        
        #line default
        #line hidden
        
        
        #line 2839 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border search_panl_title;
        
        #line default
        #line hidden
        
        
        #line 2872 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtGoodCode;
        
        #line default
        #line hidden
        
        
        #line 2880 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtSearchKeyword;
        
        #line default
        #line hidden
        
        
        #line 2917 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border pnlQueryGoodChain;
        
        #line default
        #line hidden
        
        
        #line 2949 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListBox QueryGoodChain;
        
        #line default
        #line hidden
        
        
        #line 2993 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label txtChainGoodCount;
        
        #line default
        #line hidden
        
        
        #line 3020 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border QueryGood_Detail;
        
        #line default
        #line hidden
        
        
        #line 3035 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListBox QueryGood;
        
        #line default
        #line hidden
        
        
        #line 3065 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border QueryGood_List;
        
        #line default
        #line hidden
        
        
        #line 3082 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DataGrid QueryGoodList;
        
        #line default
        #line hidden
        
        
        #line 3091 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton cbChangeQuerySale;
        
        #line default
        #line hidden
        
        
        #line 3099 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton cbSaleChange;
        
        #line default
        #line hidden
        
        
        #line 3109 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chkShowZeroQty;
        
        #line default
        #line hidden
        
        
        #line 3120 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chkSaleZY;
        
        #line default
        #line hidden
        
        
        #line 3128 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chkSaleFZY;
        
        #line default
        #line hidden
        
        
        #line 3136 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label GetGoodCount;
        
        #line default
        #line hidden
        
        
        #line 3157 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Image ListChange;
        
        #line default
        #line hidden
        
        
        #line 3162 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Image QueryGoodDgvSet;
        
        #line default
        #line hidden
        
        
        #line 3175 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnQueryChainGood;
        
        #line default
        #line hidden
        
        
        #line 3200 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid searchhy_panl;
        
        #line default
        #line hidden
        
        
        #line 3255 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtMenberName;
        
        #line default
        #line hidden
        
        
        #line 3267 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView QueryMember;
        
        #line default
        #line hidden
        
        
        #line 3307 "..\..\MainWindow.xaml"
        internal WpfCustomControlLibrary.SplitPage.SplitPager pager;
        
        #line default
        #line hidden
        
        
        #line 3321 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labMenCount;
        
        #line default
        #line hidden
        
        
        #line 3357 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid addhymoney_panl;
        
        #line default
        #line hidden
        
        
        #line 3436 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labCardNo;
        
        #line default
        #line hidden
        
        
        #line 3456 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labCardName;
        
        #line default
        #line hidden
        
        
        #line 3476 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labMoney;
        
        #line default
        #line hidden
        
        
        #line 3583 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Remark;
        
        #line default
        #line hidden
        
        
        #line 3611 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.WrapPanel RechargeType;
        
        #line default
        #line hidden
        
        
        #line 3616 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbCash;
        
        #line default
        #line hidden
        
        
        #line 3621 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbUnionpay;
        
        #line default
        #line hidden
        
        
        #line 3626 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbAlipay;
        
        #line default
        #line hidden
        
        
        #line 3631 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbWeChat;
        
        #line default
        #line hidden
        
        
        #line 3636 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbYbCard;
        
        #line default
        #line hidden
        
        
        #line 3641 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rbMemIntegral;
        
        #line default
        #line hidden
        
        
        #line 3655 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtAddMoney;
        
        #line default
        #line hidden
        
        
        #line 3673 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_AddMoney;
        
        #line default
        #line hidden
        
        
        #line 3704 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtGive;
        
        #line default
        #line hidden
        
        
        #line 3722 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_GiveMoney;
        
        #line default
        #line hidden
        
        
        #line 3743 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border border_IntegralMoney;
        
        #line default
        #line hidden
        
        
        #line 3760 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtAMoney;
        
        #line default
        #line hidden
        
        
        #line 3778 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_IntegralMoney;
        
        #line default
        #line hidden
        
        
        #line 3945 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton MemberPrint;
        
        #line default
        #line hidden
        
        
        #line 3988 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid hymsg_panl;
        
        #line default
        #line hidden
        
        
        #line 4080 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labCarNo;
        
        #line default
        #line hidden
        
        
        #line 4090 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labCarName;
        
        #line default
        #line hidden
        
        
        #line 4100 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labBirthday;
        
        #line default
        #line hidden
        
        
        #line 4111 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labPhoneNo;
        
        #line default
        #line hidden
        
        
        #line 4118 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labDiscountRate;
        
        #line default
        #line hidden
        
        
        #line 4125 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lab_MonBalance;
        
        #line default
        #line hidden
        
        
        #line 4132 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lab_CurrIntegral;
        
        #line default
        #line hidden
        
        
        #line 4139 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labCardType;
        
        #line default
        #line hidden
        
        
        #line 4145 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock lab_MemberRemark;
        
        #line default
        #line hidden
        
        
        #line 4294 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid EditMember_panl;
        
        #line default
        #line hidden
        
        
        #line 4320 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame FrameEditMember;
        
        #line default
        #line hidden
        
        
        #line 4389 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid xssp_panl;
        
        #line default
        #line hidden
        
        
        #line 4412 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lab_GoodName;
        
        #line default
        #line hidden
        
        
        #line 4533 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_PurPrice;
        
        #line default
        #line hidden
        
        
        #line 4540 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_OldPrice;
        
        #line default
        #line hidden
        
        
        #line 4556 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Rebate;
        
        #line default
        #line hidden
        
        
        #line 4573 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_RebatePrice;
        
        #line default
        #line hidden
        
        
        #line 4594 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border border_Number;
        
        #line default
        #line hidden
        
        
        #line 4599 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labOldSaleNum;
        
        #line default
        #line hidden
        
        
        #line 4606 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Number;
        
        #line default
        #line hidden
        
        
        #line 4652 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Total;
        
        #line default
        #line hidden
        
        
        #line 4696 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox cboSeller;
        
        #line default
        #line hidden
        
        
        #line 4710 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtSaleRemark;
        
        #line default
        #line hidden
        
        
        #line 4774 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnOk;
        
        #line default
        #line hidden
        
        
        #line 4805 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtSelectedGoodQty;
        
        #line default
        #line hidden
        
        
        #line 4812 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtSelectedGoodRetailQty;
        
        #line default
        #line hidden
        
        
        #line 4819 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtSelectedGoodNoSaleQty;
        
        #line default
        #line hidden
        
        
        #line 4826 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtSelectedGoodNoSaleRetailQty;
        
        #line default
        #line hidden
        
        
        #line 4836 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnSaleGoodCancel;
        
        #line default
        #line hidden
        
        
        #line 4953 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RCP_panl;
        
        #line default
        #line hidden
        
        
        #line 4963 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label Rcp;
        
        #line default
        #line hidden
        
        
        #line 4985 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RImageParent;
        
        #line default
        #line hidden
        
        
        #line 4987 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RImage;
        
        #line default
        #line hidden
        
        
        #line 5053 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Canvas RImageTitle;
        
        #line default
        #line hidden
        
        
        #line 5061 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock CorpName;
        
        #line default
        #line hidden
        
        
        #line 5069 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtRcpTitle;
        
        #line default
        #line hidden
        
        
        #line 5105 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Name;
        
        #line default
        #line hidden
        
        
        #line 5120 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Sex;
        
        #line default
        #line hidden
        
        
        #line 5138 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Age;
        
        #line default
        #line hidden
        
        
        #line 5161 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_PayType;
        
        #line default
        #line hidden
        
        
        #line 5176 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_CarNo;
        
        #line default
        #line hidden
        
        
        #line 5190 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Dept;
        
        #line default
        #line hidden
        
        
        #line 5203 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Address;
        
        #line default
        #line hidden
        
        
        #line 5224 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_lczd;
        
        #line default
        #line hidden
        
        
        #line 5234 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_kfrq;
        
        #line default
        #line hidden
        
        
        #line 5254 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView RCPDetail;
        
        #line default
        #line hidden
        
        
        #line 5325 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView RCPDetail_GD;
        
        #line default
        #line hidden
        
        
        #line 5360 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.StackPanel pnlZyGdUseage;
        
        #line default
        #line hidden
        
        
        #line 5402 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtZyUseage;
        
        #line default
        #line hidden
        
        
        #line 5417 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock txtZyRate;
        
        #line default
        #line hidden
        
        
        #line 5446 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_DrugMoney;
        
        #line default
        #line hidden
        
        
        #line 5455 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_OutDoct;
        
        #line default
        #line hidden
        
        
        #line 5469 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Reak;
        
        #line default
        #line hidden
        
        
        #line 5490 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbRcpDoct;
        
        #line default
        #line hidden
        
        
        #line 5501 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbRcpPartyMember;
        
        #line default
        #line hidden
        
        
        #line 5512 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbRcpDepoly;
        
        #line default
        #line hidden
        
        
        #line 5523 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbRcpReviewer;
        
        #line default
        #line hidden
        
        
        #line 5534 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRCPPrint;
        
        #line default
        #line hidden
        
        
        #line 5548 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRCPOK;
        
        #line default
        #line hidden
        
        
        #line 5618 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RCPDirection;
        
        #line default
        #line hidden
        
        
        #line 5635 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labDirection;
        
        #line default
        #line hidden
        
        
        #line 5655 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labGoodName;
        
        #line default
        #line hidden
        
        
        #line 5714 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labStyle;
        
        #line default
        #line hidden
        
        
        #line 5733 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbRcpUseage;
        
        #line default
        #line hidden
        
        
        #line 5808 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmbDrugWay;
        
        #line default
        #line hidden
        
        
        #line 5955 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid Card_panl;
        
        #line default
        #line hidden
        
        
        #line 6018 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label Identity;
        
        #line default
        #line hidden
        
        
        #line 6028 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock labCertificateType;
        
        #line default
        #line hidden
        
        
        #line 6035 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cbCertificate;
        
        #line default
        #line hidden
        
        
        #line 6066 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_CertificateNo;
        
        #line default
        #line hidden
        
        
        #line 6102 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnReadIDCard;
        
        #line default
        #line hidden
        
        
        #line 6124 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_CertificateName;
        
        #line default
        #line hidden
        
        
        #line 6141 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Telphone;
        
        #line default
        #line hidden
        
        
        #line 6161 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cbArea1;
        
        #line default
        #line hidden
        
        
        #line 6172 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cbArea2;
        
        #line default
        #line hidden
        
        
        #line 6186 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cbArea3;
        
        #line default
        #line hidden
        
        
        #line 6195 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button ButCertificateOK;
        
        #line default
        #line hidden
        
        
        #line 6273 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid Epidemic_panl;
        
        #line default
        #line hidden
        
        
        #line 6293 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emName;
        
        #line default
        #line hidden
        
        
        #line 6301 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton tgl_emSex;
        
        #line default
        #line hidden
        
        
        #line 6310 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emNation;
        
        #line default
        #line hidden
        
        
        #line 6330 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emIDCard;
        
        #line default
        #line hidden
        
        
        #line 6350 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emContact;
        
        #line default
        #line hidden
        
        
        #line 6359 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emAddr;
        
        #line default
        #line hidden
        
        
        #line 6366 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_emCommunity;
        
        #line default
        #line hidden
        
        
        #line 6381 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRecordEpidemicManage;
        
        #line default
        #line hidden
        
        
        #line 6445 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid Balance_panl;
        
        #line default
        #line hidden
        
        
        #line 6455 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Frame frBalance;
        
        #line default
        #line hidden
        
        
        #line 6482 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RestingOrder_panl;
        
        #line default
        #line hidden
        
        
        #line 6561 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtSuspendSearch;
        
        #line default
        #line hidden
        
        
        #line 6577 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView DataGridRestingOrder;
        
        #line default
        #line hidden
        
        
        #line 6620 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView DataGridRestingOrderDetail;
        
        #line default
        #line hidden
        
        
        #line 6669 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnAddSuspend;
        
        #line default
        #line hidden
        
        
        #line 6728 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid DrugLib_panl;
        
        #line default
        #line hidden
        
        
        #line 6782 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtDrugLibSearch;
        
        #line default
        #line hidden
        
        
        #line 6795 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView DataGridDrugLib;
        
        #line default
        #line hidden
        
        
        #line 6893 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnAddDrugLib;
        
        #line default
        #line hidden
        
        
        #line 6921 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DataGrid DataGridDrugLibList;
        
        #line default
        #line hidden
        
        
        #line 7005 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid MemberRecharge_panl;
        
        #line default
        #line hidden
        
        
        #line 7037 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.PasswordBox txt_RechargePWD;
        
        #line default
        #line hidden
        
        
        #line 7054 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRechargeOK;
        
        #line default
        #line hidden
        
        
        #line 7094 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid RcpComboBox_panl;
        
        #line default
        #line hidden
        
        
        #line 7169 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.PasswordBox txt_RcpPwd;
        
        #line default
        #line hidden
        
        
        #line 7186 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnRcpComboxOK;
        
        #line default
        #line hidden
        
        
        #line 7226 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid SaleMultiple_panl;
        
        #line default
        #line hidden
        
        
        #line 7239 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labSaleMultiple;
        
        #line default
        #line hidden
        
        
        #line 7292 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock SaleValueMsg;
        
        #line default
        #line hidden
        
        
        #line 7302 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_SaleMultiple;
        
        #line default
        #line hidden
        
        
        #line 7338 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button ButSaleMultipleOK;
        
        #line default
        #line hidden
        
        
        #line 7400 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid searchuser_panl;
        
        #line default
        #line hidden
        
        
        #line 7421 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtUserName;
        
        #line default
        #line hidden
        
        
        #line 7430 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListView QueryUser;
        
        #line default
        #line hidden
        
        
        #line 7472 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labUserCount;
        
        #line default
        #line hidden
        
        
        #line 7546 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid GoodDetail_Panel;
        
        #line default
        #line hidden
        
        
        #line 7632 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid gridLoading;
        
        #line default
        #line hidden
        
        
        #line 7633 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r01;
        
        #line default
        #line hidden
        
        
        #line 7634 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r02;
        
        #line default
        #line hidden
        
        
        #line 7635 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r03;
        
        #line default
        #line hidden
        
        
        #line 7636 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r04;
        
        #line default
        #line hidden
        
        
        #line 7637 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r05;
        
        #line default
        #line hidden
        
        
        #line 7638 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r06;
        
        #line default
        #line hidden
        
        
        #line 7639 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r07;
        
        #line default
        #line hidden
        
        
        #line 7640 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r08;
        
        #line default
        #line hidden
        
        
        #line 7641 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r09;
        
        #line default
        #line hidden
        
        
        #line 7642 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r10;
        
        #line default
        #line hidden
        
        
        #line 7643 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r11;
        
        #line default
        #line hidden
        
        
        #line 7644 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Rectangle r12;
        
        #line default
        #line hidden
        
        
        #line 7684 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid SuspendRemark_panl;
        
        #line default
        #line hidden
        
        
        #line 7693 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lblSuspendRemark;
        
        #line default
        #line hidden
        
        
        #line 7708 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txtSuspendRemark;
        
        #line default
        #line hidden
        
        
        #line 7778 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btnSuspendRemarkOK;
        
        #line default
        #line hidden
        
        
        #line 7809 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Border Border_MSG;
        
        #line default
        #line hidden
        
        
        #line 7818 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label labDisError;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Main_MouseLeftButtonDown);
            this.KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
            this.Loaded += new System.Windows.RoutedEventHandler(this.MainWindow_Loaded);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWindow_Closing);
            break;
            case 2:
            this.lblTitle = ((System.Windows.Controls.Label)(target));
            break;
            case 3:
            this.btnMenu = ((WMControl.WMButton)(target));
            
            #line 55 "..\..\MainWindow.xaml"
            this.btnMenu.Click += new System.Windows.RoutedEventHandler(this.btnMenu_Click);
            
            #line default
            #line hidden
            break;
            case 4:
            this.Menu = ((System.Windows.Controls.Primitives.Popup)(target));
            break;
            case 5:
            this.btnChangeSkin = ((HandyControl.Controls.ButtonEx)(target));
            break;
            case 6:
            this.btnMenuItemYbInfo = ((HandyControl.Controls.ButtonEx)(target));
            break;
            case 7:
            this.GridNews = ((System.Windows.Controls.Grid)(target));
            break;
            case 8:
            this.btnMin = ((WMControl.WMButton)(target));
            
            #line 174 "..\..\MainWindow.xaml"
            this.btnMin.Click += new System.Windows.RoutedEventHandler(this.btnMin_Click);
            
            #line default
            #line hidden
            break;
            case 9:
            this.btnMax = ((WMControl.WMButton)(target));
            
            #line 195 "..\..\MainWindow.xaml"
            this.btnMax.Click += new System.Windows.RoutedEventHandler(this.btnMax_Click);
            
            #line default
            #line hidden
            break;
            case 10:
            this.btnClose = ((WMControl.WMButton)(target));
            
            #line 216 "..\..\MainWindow.xaml"
            this.btnClose.Click += new System.Windows.RoutedEventHandler(this.btnClose_Click);
            
            #line default
            #line hidden
            break;
            case 11:
            this.Main = ((WMControl.WMTabControl)(target));
            
            #line 254 "..\..\MainWindow.xaml"
            this.Main.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Main_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 12:
            this.ELRALORSale = ((WMControl.WMTabItem)(target));
            break;
            case 13:
            this.SaleGood = ((System.Windows.Controls.DataGrid)(target));
            
            #line 294 "..\..\MainWindow.xaml"
            this.SaleGood.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.Cell_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 300 "..\..\MainWindow.xaml"
            this.SaleGood.KeyDown += new System.Windows.Input.KeyEventHandler(this.SaleGood_KeyUp);
            
            #line default
            #line hidden
            
            #line 313 "..\..\MainWindow.xaml"
            this.SaleGood.LoadingRow += new System.EventHandler<System.Windows.Controls.DataGridRowEventArgs>(this.SaleGood_LoadingRow);
            
            #line default
            #line hidden
            break;
            case 14:
            this.labMultiple = ((System.Windows.Controls.Label)(target));
            break;
            case 15:
            this.labCount = ((System.Windows.Controls.Label)(target));
            break;
            case 16:
            this.labMaling = ((System.Windows.Controls.Label)(target));
            break;
            case 17:
            this.labPayAmt = ((System.Windows.Controls.Label)(target));
            break;
            case 18:
            this.labDiscount = ((System.Windows.Controls.Label)(target));
            break;
            case 19:
            this.labDiscountAmt = ((System.Windows.Controls.Label)(target));
            break;
            case 20:
            this.btnConnectDoctor = ((System.Windows.Controls.Button)(target));
            
            #line 514 "..\..\MainWindow.xaml"
            this.btnConnectDoctor.Click += new System.Windows.RoutedEventHandler(this.btnConnectDoctor_Click);
            
            #line default
            #line hidden
            break;
            case 21:
            this.btnDrugAudit = ((System.Windows.Controls.Button)(target));
            
            #line 529 "..\..\MainWindow.xaml"
            this.btnDrugAudit.Click += new System.Windows.RoutedEventHandler(this.btnDrugAudit_Click);
            
            #line default
            #line hidden
            break;
            case 22:
            this.btnRcp = ((System.Windows.Controls.Button)(target));
            
            #line 539 "..\..\MainWindow.xaml"
            this.btnRcp.Click += new System.Windows.RoutedEventHandler(this.btnRcp_Click);
            
            #line default
            #line hidden
            break;
            case 23:
            this.btnPrint = ((System.Windows.Controls.Button)(target));
            
            #line 555 "..\..\MainWindow.xaml"
            this.btnPrint.Click += new System.Windows.RoutedEventHandler(this.btnPrint_Click);
            
            #line default
            #line hidden
            break;
            case 24:
            this.btnDrugLib = ((System.Windows.Controls.Button)(target));
            
            #line 571 "..\..\MainWindow.xaml"
            this.btnDrugLib.Click += new System.Windows.RoutedEventHandler(this.btnDrugLib_Click);
            
            #line default
            #line hidden
            break;
            case 25:
            this.btnExtractRcp = ((System.Windows.Controls.Button)(target));
            
            #line 582 "..\..\MainWindow.xaml"
            this.btnExtractRcp.Click += new System.Windows.RoutedEventHandler(this.btnExtractRcp_Click);
            
            #line default
            #line hidden
            break;
            case 26:
            this.btnYBCard = ((System.Windows.Controls.Button)(target));
            
            #line 604 "..\..\MainWindow.xaml"
            this.btnYBCard.Click += new System.Windows.RoutedEventHandler(this.btnYBCard_Click);
            
            #line default
            #line hidden
            break;
            case 27:
            this.btnOutOrder = ((System.Windows.Controls.Button)(target));
            
            #line 622 "..\..\MainWindow.xaml"
            this.btnOutOrder.Click += new System.Windows.RoutedEventHandler(this.btnOutOrder_Click);
            
            #line default
            #line hidden
            break;
            case 28:
            this.btnRestingOrder = ((System.Windows.Controls.Button)(target));
            
            #line 640 "..\..\MainWindow.xaml"
            this.btnRestingOrder.Click += new System.Windows.RoutedEventHandler(this.btnRestingOrder_Click);
            
            #line default
            #line hidden
            break;
            case 29:
            this.butReMove = ((System.Windows.Controls.Button)(target));
            
            #line 676 "..\..\MainWindow.xaml"
            this.butReMove.Click += new System.Windows.RoutedEventHandler(this.butReMove_Click);
            
            #line default
            #line hidden
            break;
            case 30:
            this.butClear = ((System.Windows.Controls.Button)(target));
            
            #line 696 "..\..\MainWindow.xaml"
            this.butClear.Click += new System.Windows.RoutedEventHandler(this.butClear_Click);
            
            #line default
            #line hidden
            break;
            case 31:
            this.NotRetail = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            break;
            case 32:
            this.txtGoodBarCode = ((System.Windows.Controls.TextBox)(target));
            
            #line 764 "..\..\MainWindow.xaml"
            this.txtGoodBarCode.KeyDown += new System.Windows.Input.KeyEventHandler(this.GoodCode_KeyDown);
            
            #line default
            #line hidden
            
            #line 765 "..\..\MainWindow.xaml"
            this.txtGoodBarCode.KeyUp += new System.Windows.Input.KeyEventHandler(this.GoodCode_KeyUp);
            
            #line default
            #line hidden
            
            #line 766 "..\..\MainWindow.xaml"
            this.txtGoodBarCode.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.GoodCode_MouseDoubleClick);
            
            #line default
            #line hidden
            break;
            case 33:
            this.txtSaler = ((System.Windows.Controls.TextBox)(target));
            
            #line 793 "..\..\MainWindow.xaml"
            this.txtSaler.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtSaler_KeyDown);
            
            #line default
            #line hidden
            break;
            case 34:
            this.txtDoctor = ((System.Windows.Controls.TextBox)(target));
            
            #line 800 "..\..\MainWindow.xaml"
            this.txtDoctor.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtDoctor_KeyDown);
            
            #line default
            #line hidden
            
            #line 801 "..\..\MainWindow.xaml"
            this.txtDoctor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.txtDoctor_MouseDoubleClick);
            
            #line default
            #line hidden
            break;
            case 35:
            
            #line 806 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDoctor_Click);
            
            #line default
            #line hidden
            break;
            case 36:
            this.Cb_ZK = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            break;
            case 37:
            this.txt_zk = ((System.Windows.Controls.TextBox)(target));
            
            #line 844 "..\..\MainWindow.xaml"
            this.txt_zk.KeyDown += new System.Windows.Input.KeyEventHandler(this.ZK_KeyDown);
            
            #line default
            #line hidden
            break;
            case 38:
            this.txtMemNo = ((System.Windows.Controls.TextBox)(target));
            
            #line 858 "..\..\MainWindow.xaml"
            this.txtMemNo.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.txtMemNo_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 859 "..\..\MainWindow.xaml"
            this.txtMemNo.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtMemNo_KeyDown);
            
            #line default
            #line hidden
            break;
            case 39:
            this.labName = ((System.Windows.Controls.Label)(target));
            
            #line 876 "..\..\MainWindow.xaml"
            this.labName.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.labName_Click);
            
            #line default
            #line hidden
            break;
            case 40:
            this.imgClearMember = ((System.Windows.Controls.Image)(target));
            
            #line 893 "..\..\MainWindow.xaml"
            this.imgClearMember.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Image_MouseLeftButtonDown);
            
            #line default
            #line hidden
            break;
            case 41:
            this.lblAddMoney = ((System.Windows.Controls.Label)(target));
            
            #line 902 "..\..\MainWindow.xaml"
            this.lblAddMoney.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.AddMoney_Click);
            
            #line default
            #line hidden
            break;
            case 42:
            this.imgModifyIntegral = ((System.Windows.Controls.Image)(target));
            
            #line 920 "..\..\MainWindow.xaml"
            this.imgModifyIntegral.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.ImgModifyIntegral_MouseLeftButtonDown);
            
            #line default
            #line hidden
            break;
            case 43:
            this.labMonBalance = ((System.Windows.Controls.Label)(target));
            break;
            case 44:
            this.labCurrIntegral = ((System.Windows.Controls.Label)(target));
            break;
            case 45:
            this.labIntegral = ((System.Windows.Controls.Label)(target));
            break;
            case 46:
            
            #line 1031 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 47:
            this.lblOpenMoneybox = ((System.Windows.Controls.Label)(target));
            break;
            case 48:
            
            #line 1063 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 49:
            this.lblSeller = ((System.Windows.Controls.Label)(target));
            break;
            case 50:
            
            #line 1095 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 51:
            this.lblChangeSale = ((System.Windows.Controls.Label)(target));
            break;
            case 52:
            
            #line 1127 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 53:
            this.lblQueryGoods = ((System.Windows.Controls.Label)(target));
            break;
            case 54:
            
            #line 1159 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 55:
            this.lblModifyNum = ((System.Windows.Controls.Label)(target));
            break;
            case 56:
            
            #line 1187 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 57:
            this.lblMondifyPrice = ((System.Windows.Controls.Label)(target));
            break;
            case 58:
            
            #line 1217 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 59:
            this.lblDiscount = ((System.Windows.Controls.Label)(target));
            break;
            case 60:
            
            #line 1249 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Border)(target)).MouseMove += new System.Windows.Input.MouseEventHandler(this.HotKey_MouseMove);
            
            #line default
            #line hidden
            break;
            case 61:
            this.lblSalePromotion = ((System.Windows.Controls.Label)(target));
            break;
            case 62:
            this.butSumPayAmt = ((System.Windows.Controls.Button)(target));
            
            #line 1351 "..\..\MainWindow.xaml"
            this.butSumPayAmt.Click += new System.Windows.RoutedEventHandler(this.butSumPayAmt_Click);
            
            #line default
            #line hidden
            break;
            case 63:
            this.CheckOutRelust = ((System.Windows.Controls.Grid)(target));
            break;
            case 64:
            this.labYS = ((System.Windows.Controls.Label)(target));
            break;
            case 65:
            this.labRevAmt = ((System.Windows.Controls.Label)(target));
            break;
            case 66:
            this.labChange = ((System.Windows.Controls.Label)(target));
            break;
            case 67:
            this.labFavorableAmt = ((System.Windows.Controls.Label)(target));
            break;
            case 68:
            this.labTotleMoney = ((System.Windows.Controls.Label)(target));
            break;
            case 69:
            this.labZFFS = ((System.Windows.Controls.Label)(target));
            break;
            case 70:
            this.labZFJE = ((System.Windows.Controls.Label)(target));
            break;
            case 71:
            this.labZFFS1 = ((System.Windows.Controls.Label)(target));
            break;
            case 72:
            this.labZFJE1 = ((System.Windows.Controls.Label)(target));
            break;
            case 73:
            this.labZFFS2 = ((System.Windows.Controls.Label)(target));
            break;
            case 74:
            this.labZFJE2 = ((System.Windows.Controls.Label)(target));
            break;
            case 75:
            this.labSaleNo = ((System.Windows.Controls.Label)(target));
            break;
            case 76:
            this.ELRALORQueryGood = ((WMControl.WMTabItem)(target));
            break;
            case 77:
            this.frQueryGood = ((System.Windows.Controls.Frame)(target));
            break;
            case 78:
            this.ELRALOROfterDrug = ((WMControl.WMTabItem)(target));
            break;
            case 79:
            this.frOfternDrug = ((System.Windows.Controls.Frame)(target));
            break;
            case 80:
            this.ELRALORSaleQuery = ((WMControl.WMTabItem)(target));
            break;
            case 81:
            this.frQuerySale = ((System.Windows.Controls.Frame)(target));
            break;
            case 82:
            this.ELRALORSaleQueryHis = ((WMControl.WMTabItem)(target));
            break;
            case 83:
            this.frQuerySaleHis = ((System.Windows.Controls.Frame)(target));
            break;
            case 84:
            this.ELRALORRtnIN = ((WMControl.WMTabItem)(target));
            break;
            case 85:
            this.frYbRtnIn = ((System.Windows.Controls.Frame)(target));
            break;
            case 86:
            this.ELRALORAddMenmber = ((WMControl.WMTabItem)(target));
            break;
            case 87:
            this.FrameMember = ((System.Windows.Controls.Frame)(target));
            break;
            case 88:
            this.ELRALORIntegral = ((WMControl.WMTabItem)(target));
            break;
            case 89:
            this.FrameIntegral = ((System.Windows.Controls.Frame)(target));
            break;
            case 90:
            this.ELRALORCoponIntegral = ((WMControl.WMTabItem)(target));
            break;
            case 91:
            this.FrameCouponIntegral = ((System.Windows.Controls.Frame)(target));
            break;
            case 92:
            this.ELRALORIffyGood = ((WMControl.WMTabItem)(target));
            break;
            case 93:
            this.frIffyGood = ((System.Windows.Controls.Frame)(target));
            break;
            case 94:
            this.ELRALORCategoryTherapy = ((WMControl.WMTabItem)(target));
            break;
            case 95:
            this.frCategoryTherapy = ((System.Windows.Controls.Frame)(target));
            break;
            case 96:
            this.SystemSetting = ((WMControl.WMTabItem)(target));
            break;
            case 97:
            this.frSystemSetting = ((System.Windows.Controls.Frame)(target));
            break;
            case 98:
            this.ELRALORShiftDuty = ((WMControl.WMTabItem)(target));
            break;
            case 99:
            this.frShiftDuty = ((System.Windows.Controls.Frame)(target));
            break;
            case 100:
            this.YJLDZCF = ((WMControl.WMTabItem)(target));
            break;
            case 101:
            this.YJLYCSF = ((WMControl.WMTabItem)(target));
            break;
            case 102:
            this.pnlYbDisplay = ((System.Windows.Controls.StackPanel)(target));
            break;
            case 103:
            this.txtYbOrgCode = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 104:
            this.txtYbOrgName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 105:
            this.txtName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 106:
            this.txtYbPharmacistName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 107:
            this.txtCode = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 108:
            this.txtYbPharmacistCode = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 109:
            this.palRestingOrderDisplay = ((System.Windows.Controls.StackPanel)(target));
            break;
            case 110:
            this.borRestingOrder = ((System.Windows.Controls.Border)(target));
            break;
            case 111:
            this.txtRestingOrder = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 112:
            this.skinui = ((System.Windows.Controls.Primitives.Popup)(target));
            break;
            case 113:
            this.skinbrush = ((System.Windows.Controls.Border)(target));
            break;
            case 114:
            this.@default = ((System.Windows.Controls.Button)(target));
            
            #line 2330 "..\..\MainWindow.xaml"
            this.@default.Click += new System.Windows.RoutedEventHandler(this.ChangeSkin);
            
            #line default
            #line hidden
            break;
            case 115:
            this.skin1 = ((System.Windows.Controls.Button)(target));
            
            #line 2343 "..\..\MainWindow.xaml"
            this.skin1.Click += new System.Windows.RoutedEventHandler(this.ChangeSkin);
            
            #line default
            #line hidden
            break;
            case 116:
            this.skin2 = ((System.Windows.Controls.Button)(target));
            
            #line 2356 "..\..\MainWindow.xaml"
            this.skin2.Click += new System.Windows.RoutedEventHandler(this.ChangeSkin);
            
            #line default
            #line hidden
            break;
            case 117:
            this.skin3 = ((System.Windows.Controls.Button)(target));
            
            #line 2369 "..\..\MainWindow.xaml"
            this.skin3.Click += new System.Windows.RoutedEventHandler(this.ChangeSkin);
            
            #line default
            #line hidden
            break;
            case 118:
            this.skin4 = ((System.Windows.Controls.Button)(target));
            
            #line 2382 "..\..\MainWindow.xaml"
            this.skin4.Click += new System.Windows.RoutedEventHandler(this.ChangeSkin);
            
            #line default
            #line hidden
            break;
            case 119:
            this.masklayer = ((System.Windows.Controls.Grid)(target));
            
            #line 2430 "..\..\MainWindow.xaml"
            this.masklayer.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.masklayer_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 120:
            this.num_key = ((System.Windows.Controls.Grid)(target));
            break;
            case 121:
            
            #line 2581 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 122:
            this.textBoxn = ((System.Windows.Controls.TextBox)(target));
            break;
            case 123:
            
            #line 2709 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 124:
            this.search_panl = ((System.Windows.Controls.Grid)(target));
            
            #line 2827 "..\..\MainWindow.xaml"
            this.search_panl.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.search_panl_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 125:
            this.search_panl_title = ((System.Windows.Controls.Border)(target));
            break;
            case 126:
            
            #line 2850 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 127:
            this.txtGoodCode = ((System.Windows.Controls.TextBox)(target));
            
            #line 2878 "..\..\MainWindow.xaml"
            this.txtGoodCode.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtGoodCode_KeyDown);
            
            #line default
            #line hidden
            break;
            case 128:
            this.txtSearchKeyword = ((System.Windows.Controls.TextBox)(target));
            
            #line 2885 "..\..\MainWindow.xaml"
            this.txtSearchKeyword.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtSearchKeyword_KeyDown);
            
            #line default
            #line hidden
            break;
            case 129:
            
            #line 2890 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnQueryChainExt_Click);
            
            #line default
            #line hidden
            break;
            case 130:
            this.pnlQueryGoodChain = ((System.Windows.Controls.Border)(target));
            break;
            case 131:
            this.QueryGoodChain = ((System.Windows.Controls.ListBox)(target));
            break;
            case 132:
            this.txtChainGoodCount = ((System.Windows.Controls.Label)(target));
            break;
            case 133:
            
            #line 3005 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnHideQueryChain_Click);
            
            #line default
            #line hidden
            break;
            case 134:
            this.QueryGood_Detail = ((System.Windows.Controls.Border)(target));
            break;
            case 135:
            this.QueryGood = ((System.Windows.Controls.ListBox)(target));
            
            #line 3040 "..\..\MainWindow.xaml"
            this.QueryGood.KeyDown += new System.Windows.Input.KeyEventHandler(this.QueryGood_KeyDown);
            
            #line default
            #line hidden
            
            #line 3041 "..\..\MainWindow.xaml"
            this.QueryGood.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.QueryGood_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 3046 "..\..\MainWindow.xaml"
            this.QueryGood.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.QueryGood_MouseLeftButtonDown);
            
            #line default
            #line hidden
            
            #line 3052 "..\..\MainWindow.xaml"
            this.QueryGood.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.QueryGood_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 137:
            this.QueryGood_List = ((System.Windows.Controls.Border)(target));
            break;
            case 138:
            this.QueryGoodList = ((System.Windows.Controls.DataGrid)(target));
            
            #line 3086 "..\..\MainWindow.xaml"
            this.QueryGoodList.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.QueryGoodList_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 3089 "..\..\MainWindow.xaml"
            this.QueryGoodList.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.QueryGood_KeyDown);
            
            #line default
            #line hidden
            break;
            case 139:
            this.cbChangeQuerySale = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            
            #line 3091 "..\..\MainWindow.xaml"
            this.cbChangeQuerySale.Click += new System.Windows.RoutedEventHandler(this.cbChangeQuerySale_Click);
            
            #line default
            #line hidden
            break;
            case 140:
            this.cbSaleChange = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            
            #line 3099 "..\..\MainWindow.xaml"
            this.cbSaleChange.Click += new System.Windows.RoutedEventHandler(this.cbSaleChange_Click);
            
            #line default
            #line hidden
            break;
            case 141:
            this.chkShowZeroQty = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3110 "..\..\MainWindow.xaml"
            this.chkShowZeroQty.Click += new System.Windows.RoutedEventHandler(this.cbChangeQuerySale_Click);
            
            #line default
            #line hidden
            break;
            case 142:
            this.chkSaleZY = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3121 "..\..\MainWindow.xaml"
            this.chkSaleZY.Click += new System.Windows.RoutedEventHandler(this.ChkSaleZY_Click);
            
            #line default
            #line hidden
            break;
            case 143:
            this.chkSaleFZY = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3129 "..\..\MainWindow.xaml"
            this.chkSaleFZY.Click += new System.Windows.RoutedEventHandler(this.ChkSaleFZY_Click);
            
            #line default
            #line hidden
            break;
            case 144:
            this.GetGoodCount = ((System.Windows.Controls.Label)(target));
            break;
            case 145:
            this.ListChange = ((System.Windows.Controls.Image)(target));
            
            #line 3169 "..\..\MainWindow.xaml"
            this.ListChange.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Image_MouseLeftButtonUp);
            
            #line default
            #line hidden
            break;
            case 146:
            this.QueryGoodDgvSet = ((System.Windows.Controls.Image)(target));
            
            #line 3174 "..\..\MainWindow.xaml"
            this.QueryGoodDgvSet.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.QueryGoodDgvSet_MouseLeftButtonUp);
            
            #line default
            #line hidden
            break;
            case 147:
            this.btnQueryChainGood = ((System.Windows.Controls.Button)(target));
            
            #line 3180 "..\..\MainWindow.xaml"
            this.btnQueryChainGood.Click += new System.Windows.RoutedEventHandler(this.btnQueryChain_Click);
            
            #line default
            #line hidden
            break;
            case 148:
            
            #line 3187 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.AddGood_Click);
            
            #line default
            #line hidden
            break;
            case 149:
            this.searchhy_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 150:
            
            #line 3239 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 151:
            this.txtMenberName = ((System.Windows.Controls.TextBox)(target));
            
            #line 3257 "..\..\MainWindow.xaml"
            this.txtMenberName.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtMenberName_KeyDown);
            
            #line default
            #line hidden
            
            #line 3258 "..\..\MainWindow.xaml"
            this.txtMenberName.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.txtMenberName_MouseDoubleClick);
            
            #line default
            #line hidden
            break;
            case 152:
            this.QueryMember = ((System.Windows.Controls.ListView)(target));
            
            #line 3283 "..\..\MainWindow.xaml"
            this.QueryMember.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.QueryMember_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 3289 "..\..\MainWindow.xaml"
            this.QueryMember.KeyDown += new System.Windows.Input.KeyEventHandler(this.QueryMember_KeyDown);
            
            #line default
            #line hidden
            break;
            case 153:
            this.pager = ((WpfCustomControlLibrary.SplitPage.SplitPager)(target));
            break;
            case 154:
            this.labMenCount = ((System.Windows.Controls.Label)(target));
            break;
            case 155:
            
            #line 3327 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ChooseMenber_Click);
            
            #line default
            #line hidden
            break;
            case 156:
            
            #line 3344 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 157:
            this.addhymoney_panl = ((System.Windows.Controls.Grid)(target));
            
            #line 3356 "..\..\MainWindow.xaml"
            this.addhymoney_panl.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.addhymoney_panl_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 158:
            
            #line 3386 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 159:
            this.labCardNo = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 160:
            this.labCardName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 161:
            this.labMoney = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 162:
            this.txt_Remark = ((System.Windows.Controls.TextBox)(target));
            break;
            case 163:
            this.RechargeType = ((System.Windows.Controls.WrapPanel)(target));
            break;
            case 164:
            this.rbCash = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3618 "..\..\MainWindow.xaml"
            this.rbCash.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 165:
            this.rbUnionpay = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3623 "..\..\MainWindow.xaml"
            this.rbUnionpay.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 166:
            this.rbAlipay = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3628 "..\..\MainWindow.xaml"
            this.rbAlipay.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 167:
            this.rbWeChat = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3633 "..\..\MainWindow.xaml"
            this.rbWeChat.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 168:
            this.rbYbCard = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3638 "..\..\MainWindow.xaml"
            this.rbYbCard.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 169:
            this.rbMemIntegral = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3643 "..\..\MainWindow.xaml"
            this.rbMemIntegral.Click += new System.Windows.RoutedEventHandler(this.RadioButton_Click);
            
            #line default
            #line hidden
            break;
            case 170:
            this.txtAddMoney = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 171:
            this.txt_AddMoney = ((System.Windows.Controls.TextBox)(target));
            
            #line 3705 "..\..\MainWindow.xaml"
            this.txt_AddMoney.KeyDown += new System.Windows.Input.KeyEventHandler(this.AddMoney_KeyDown);
            
            #line default
            #line hidden
            
            #line 3706 "..\..\MainWindow.xaml"
            this.txt_AddMoney.AddHandler(System.Windows.DataObject.PastingEvent, new System.Windows.DataObjectPastingEventHandler(this.txt_Pasting));
            
            #line default
            #line hidden
            
            #line 3707 "..\..\MainWindow.xaml"
            this.txt_AddMoney.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.txt_PreviewTextInput);
            
            #line default
            #line hidden
            break;
            case 172:
            this.txtGive = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 173:
            this.txt_GiveMoney = ((System.Windows.Controls.TextBox)(target));
            
            #line 3726 "..\..\MainWindow.xaml"
            this.txt_GiveMoney.KeyDown += new System.Windows.Input.KeyEventHandler(this.AddMoney_KeyDown);
            
            #line default
            #line hidden
            
            #line 3727 "..\..\MainWindow.xaml"
            this.txt_GiveMoney.AddHandler(System.Windows.DataObject.PastingEvent, new System.Windows.DataObjectPastingEventHandler(this.txt_Pasting));
            
            #line default
            #line hidden
            
            #line 3728 "..\..\MainWindow.xaml"
            this.txt_GiveMoney.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.txt_PreviewTextInput);
            
            #line default
            #line hidden
            
            #line 3729 "..\..\MainWindow.xaml"
            this.txt_GiveMoney.KeyUp += new System.Windows.Input.KeyEventHandler(this.txt_GiveMoney_KeyUp);
            
            #line default
            #line hidden
            break;
            case 174:
            this.border_IntegralMoney = ((System.Windows.Controls.Border)(target));
            break;
            case 175:
            this.txtAMoney = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 176:
            this.txt_IntegralMoney = ((System.Windows.Controls.TextBox)(target));
            
            #line 3780 "..\..\MainWindow.xaml"
            this.txt_IntegralMoney.KeyDown += new System.Windows.Input.KeyEventHandler(this.AddMoney_KeyDown);
            
            #line default
            #line hidden
            
            #line 3781 "..\..\MainWindow.xaml"
            this.txt_IntegralMoney.AddHandler(System.Windows.DataObject.PastingEvent, new System.Windows.DataObjectPastingEventHandler(this.txt_Pasting));
            
            #line default
            #line hidden
            
            #line 3782 "..\..\MainWindow.xaml"
            this.txt_IntegralMoney.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.txt_PreviewTextInput);
            
            #line default
            #line hidden
            break;
            case 177:
            
            #line 3863 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 178:
            
            #line 3870 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 179:
            
            #line 3877 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 180:
            
            #line 3885 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyDel_Click);
            
            #line default
            #line hidden
            break;
            case 181:
            
            #line 3892 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 182:
            
            #line 3899 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 183:
            
            #line 3906 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 184:
            
            #line 3914 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 185:
            
            #line 3921 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 186:
            
            #line 3928 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 187:
            
            #line 3935 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 188:
            
            #line 3942 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyNum_Click);
            
            #line default
            #line hidden
            break;
            case 189:
            
            #line 3949 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MoneyEnter_Click);
            
            #line default
            #line hidden
            break;
            case 190:
            this.MemberPrint = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            break;
            case 191:
            this.hymsg_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 192:
            
            #line 3993 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 193:
            this.labCarNo = ((System.Windows.Controls.Label)(target));
            break;
            case 194:
            this.labCarName = ((System.Windows.Controls.Label)(target));
            break;
            case 195:
            this.labBirthday = ((System.Windows.Controls.Label)(target));
            break;
            case 196:
            this.labPhoneNo = ((System.Windows.Controls.Label)(target));
            break;
            case 197:
            this.labDiscountRate = ((System.Windows.Controls.Label)(target));
            break;
            case 198:
            this.lab_MonBalance = ((System.Windows.Controls.Label)(target));
            break;
            case 199:
            this.lab_CurrIntegral = ((System.Windows.Controls.Label)(target));
            break;
            case 200:
            this.labCardType = ((System.Windows.Controls.Label)(target));
            break;
            case 201:
            this.lab_MemberRemark = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 202:
            
            #line 4248 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnEditMember_Click);
            
            #line default
            #line hidden
            break;
            case 203:
            
            #line 4256 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ReChoose_Click);
            
            #line default
            #line hidden
            break;
            case 204:
            
            #line 4264 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMemberSaleRecord_Click);
            
            #line default
            #line hidden
            break;
            case 205:
            this.EditMember_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 206:
            
            #line 4307 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 207:
            this.FrameEditMember = ((System.Windows.Controls.Frame)(target));
            break;
            case 208:
            this.xssp_panl = ((System.Windows.Controls.Grid)(target));
            
            #line 4388 "..\..\MainWindow.xaml"
            this.xssp_panl.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.xssp_panl_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 209:
            this.lab_GoodName = ((System.Windows.Controls.Label)(target));
            break;
            case 210:
            
            #line 4405 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGood_Cancel_Click);
            
            #line default
            #line hidden
            break;
            case 211:
            this.txt_PurPrice = ((System.Windows.Controls.TextBox)(target));
            break;
            case 212:
            this.txt_OldPrice = ((System.Windows.Controls.TextBox)(target));
            break;
            case 213:
            this.txt_Rebate = ((System.Windows.Controls.TextBox)(target));
            
            #line 4534 "..\..\MainWindow.xaml"
            this.txt_Rebate.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown);
            
            #line default
            #line hidden
            
            #line 4536 "..\..\MainWindow.xaml"
            this.txt_Rebate.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.SaleGoodNum_TextChanged);
            
            #line default
            #line hidden
            
            #line 4537 "..\..\MainWindow.xaml"
            this.txt_Rebate.KeyUp += new System.Windows.Input.KeyEventHandler(this.txt_Rebate_KeyDown);
            
            #line default
            #line hidden
            break;
            case 214:
            this.txt_RebatePrice = ((System.Windows.Controls.TextBox)(target));
            
            #line 4553 "..\..\MainWindow.xaml"
            this.txt_RebatePrice.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown);
            
            #line default
            #line hidden
            
            #line 4555 "..\..\MainWindow.xaml"
            this.txt_RebatePrice.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.SaleGoodNum_TextChanged);
            
            #line default
            #line hidden
            
            #line 4556 "..\..\MainWindow.xaml"
            this.txt_RebatePrice.KeyUp += new System.Windows.Input.KeyEventHandler(this.txt_RebatePrice_KeyDown);
            
            #line default
            #line hidden
            break;
            case 215:
            this.border_Number = ((System.Windows.Controls.Border)(target));
            break;
            case 216:
            this.labOldSaleNum = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 217:
            this.txt_Number = ((System.Windows.Controls.TextBox)(target));
            
            #line 4574 "..\..\MainWindow.xaml"
            this.txt_Number.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown);
            
            #line default
            #line hidden
            
            #line 4576 "..\..\MainWindow.xaml"
            this.txt_Number.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.SaleGoodNum_TextChanged);
            
            #line default
            #line hidden
            
            #line 4691 "..\..\MainWindow.xaml"
            this.txt_Number.LostFocus += new System.Windows.RoutedEventHandler(this.txt_Number_LostFocus);
            
            #line default
            #line hidden
            
            #line 4692 "..\..\MainWindow.xaml"
            this.txt_Number.KeyUp += new System.Windows.Input.KeyEventHandler(this.SaleGoodNum_KeyDown);
            
            #line default
            #line hidden
            break;
            case 218:
            this.txt_Total = ((System.Windows.Controls.TextBox)(target));
            break;
            case 219:
            this.cboSeller = ((System.Windows.Controls.TextBox)(target));
            
            #line 4697 "..\..\MainWindow.xaml"
            this.cboSeller.KeyDown += new System.Windows.Input.KeyEventHandler(this.cboSeller_KeyDown);
            
            #line default
            #line hidden
            
            #line 4699 "..\..\MainWindow.xaml"
            this.cboSeller.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.cboSeller_TextChanged);
            
            #line default
            #line hidden
            break;
            case 220:
            this.txtSaleRemark = ((System.Windows.Controls.TextBox)(target));
            break;
            case 221:
            
            #line 4759 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 222:
            
            #line 4766 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 223:
            
            #line 4773 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 224:
            
            #line 4781 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodDel_Click);
            
            #line default
            #line hidden
            break;
            case 225:
            
            #line 4788 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 226:
            
            #line 4795 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 227:
            
            #line 4802 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 228:
            
            #line 4810 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 229:
            
            #line 4817 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 230:
            
            #line 4824 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 231:
            
            #line 4831 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 232:
            
            #line 4838 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGoodNum_Click);
            
            #line default
            #line hidden
            break;
            case 233:
            this.btnOk = ((System.Windows.Controls.Button)(target));
            
            #line 4839 "..\..\MainWindow.xaml"
            this.btnOk.Click += new System.Windows.RoutedEventHandler(this.SaleGoodOK_Click);
            
            #line default
            #line hidden
            
            #line 4843 "..\..\MainWindow.xaml"
            this.btnOk.KeyDown += new System.Windows.Input.KeyEventHandler(this.SaleGoodOK_KeyDown);
            
            #line default
            #line hidden
            break;
            case 234:
            this.txtSelectedGoodQty = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 235:
            this.txtSelectedGoodRetailQty = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 236:
            this.txtSelectedGoodNoSaleQty = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 237:
            this.txtSelectedGoodNoSaleRetailQty = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 238:
            this.btnSaleGoodCancel = ((System.Windows.Controls.Button)(target));
            
            #line 4866 "..\..\MainWindow.xaml"
            this.btnSaleGoodCancel.Click += new System.Windows.RoutedEventHandler(this.SaleGood_Cancel_Click);
            
            #line default
            #line hidden
            break;
            case 239:
            
            #line 4874 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaleGood_Remove_Click);
            
            #line default
            #line hidden
            break;
            case 240:
            this.RCP_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 241:
            this.Rcp = ((System.Windows.Controls.Label)(target));
            break;
            case 242:
            
            #line 4993 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButCancel_Click);
            
            #line default
            #line hidden
            break;
            case 243:
            this.RImageParent = ((System.Windows.Controls.Grid)(target));
            break;
            case 244:
            this.RImage = ((System.Windows.Controls.Grid)(target));
            break;
            case 245:
            this.RImageTitle = ((System.Windows.Controls.Canvas)(target));
            break;
            case 246:
            this.CorpName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 247:
            this.txtRcpTitle = ((System.Windows.Controls.TextBox)(target));
            break;
            case 248:
            this.txt_Name = ((System.Windows.Controls.TextBox)(target));
            
            #line 5119 "..\..\MainWindow.xaml"
            this.txt_Name.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 249:
            this.txt_Sex = ((System.Windows.Controls.TextBox)(target));
            
            #line 5122 "..\..\MainWindow.xaml"
            this.txt_Sex.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.txtSex_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 5123 "..\..\MainWindow.xaml"
            this.txt_Sex.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 250:
            this.txt_Age = ((System.Windows.Controls.TextBox)(target));
            
            #line 5140 "..\..\MainWindow.xaml"
            this.txt_Age.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 251:
            this.txt_PayType = ((System.Windows.Controls.TextBox)(target));
            
            #line 5163 "..\..\MainWindow.xaml"
            this.txt_PayType.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 252:
            this.txt_CarNo = ((System.Windows.Controls.TextBox)(target));
            
            #line 5178 "..\..\MainWindow.xaml"
            this.txt_CarNo.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 253:
            this.txt_Dept = ((System.Windows.Controls.TextBox)(target));
            
            #line 5192 "..\..\MainWindow.xaml"
            this.txt_Dept.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 254:
            this.txt_Address = ((System.Windows.Controls.TextBox)(target));
            
            #line 5205 "..\..\MainWindow.xaml"
            this.txt_Address.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 255:
            this.txt_lczd = ((System.Windows.Controls.TextBox)(target));
            
            #line 5226 "..\..\MainWindow.xaml"
            this.txt_lczd.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 256:
            this.txt_kfrq = ((System.Windows.Controls.TextBox)(target));
            
            #line 5236 "..\..\MainWindow.xaml"
            this.txt_kfrq.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.txtdate_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 5237 "..\..\MainWindow.xaml"
            this.txt_kfrq.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtdate_KeyDown);
            
            #line default
            #line hidden
            break;
            case 257:
            this.RCPDetail = ((System.Windows.Controls.ListView)(target));
            
            #line 5291 "..\..\MainWindow.xaml"
            this.RCPDetail.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.RCPDetail_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 5318 "..\..\MainWindow.xaml"
            this.RCPDetail.KeyDown += new System.Windows.Input.KeyEventHandler(this.RCPDetail_KeyDown);
            
            #line default
            #line hidden
            break;
            case 258:
            this.RCPDetail_GD = ((System.Windows.Controls.ListView)(target));
            break;
            case 259:
            this.pnlZyGdUseage = ((System.Windows.Controls.StackPanel)(target));
            break;
            case 260:
            this.txtZyUseage = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 261:
            this.txtZyRate = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 262:
            this.txt_DrugMoney = ((System.Windows.Controls.TextBox)(target));
            
            #line 5450 "..\..\MainWindow.xaml"
            this.txt_DrugMoney.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 263:
            this.txt_OutDoct = ((System.Windows.Controls.TextBox)(target));
            
            #line 5458 "..\..\MainWindow.xaml"
            this.txt_OutDoct.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 264:
            this.txt_Reak = ((System.Windows.Controls.TextBox)(target));
            
            #line 5472 "..\..\MainWindow.xaml"
            this.txt_Reak.KeyDown += new System.Windows.Input.KeyEventHandler(this.text_KeyDown);
            
            #line default
            #line hidden
            break;
            case 265:
            this.cmbRcpDoct = ((System.Windows.Controls.ComboBox)(target));
            
            #line 5495 "..\..\MainWindow.xaml"
            this.cmbRcpDoct.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbRcp_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 266:
            this.cmbRcpPartyMember = ((System.Windows.Controls.ComboBox)(target));
            
            #line 5506 "..\..\MainWindow.xaml"
            this.cmbRcpPartyMember.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbRcp_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 267:
            this.cmbRcpDepoly = ((System.Windows.Controls.ComboBox)(target));
            
            #line 5516 "..\..\MainWindow.xaml"
            this.cmbRcpDepoly.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbRcp_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 268:
            this.cmbRcpReviewer = ((System.Windows.Controls.ComboBox)(target));
            
            #line 5527 "..\..\MainWindow.xaml"
            this.cmbRcpReviewer.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbRcp_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 269:
            this.btnRCPPrint = ((System.Windows.Controls.Button)(target));
            
            #line 5536 "..\..\MainWindow.xaml"
            this.btnRCPPrint.Click += new System.Windows.RoutedEventHandler(this.ButRCPPrint_Click);
            
            #line default
            #line hidden
            break;
            case 270:
            this.btnRCPOK = ((System.Windows.Controls.Button)(target));
            
            #line 5550 "..\..\MainWindow.xaml"
            this.btnRCPOK.Click += new System.Windows.RoutedEventHandler(this.ButOK_Click);
            
            #line default
            #line hidden
            break;
            case 271:
            
            #line 5565 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButCancel_Click);
            
            #line default
            #line hidden
            break;
            case 272:
            this.RCPDirection = ((System.Windows.Controls.Grid)(target));
            break;
            case 273:
            this.labDirection = ((System.Windows.Controls.Label)(target));
            break;
            case 274:
            
            #line 5644 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDirectionCancle_Click);
            
            #line default
            #line hidden
            break;
            case 275:
            this.labGoodName = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 276:
            this.labStyle = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 277:
            this.cmbRcpUseage = ((System.Windows.Controls.ComboBox)(target));
            break;
            case 278:
            this.cmbDrugWay = ((System.Windows.Controls.ComboBox)(target));
            break;
            case 279:
            
            #line 5813 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDirectionOK_Click);
            
            #line default
            #line hidden
            break;
            case 280:
            
            #line 5828 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDirectionCancle_Click);
            
            #line default
            #line hidden
            break;
            case 281:
            this.Card_panl = ((System.Windows.Controls.Grid)(target));
            
            #line 5953 "..\..\MainWindow.xaml"
            this.Card_panl.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.Card_panl_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 282:
            this.Identity = ((System.Windows.Controls.Label)(target));
            break;
            case 283:
            
            #line 5998 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 284:
            this.labCertificateType = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 285:
            this.cbCertificate = ((System.Windows.Controls.ComboBox)(target));
            
            #line 6040 "..\..\MainWindow.xaml"
            this.cbCertificate.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cbCertificate_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 286:
            this.txt_CertificateNo = ((System.Windows.Controls.TextBox)(target));
            
            #line 6077 "..\..\MainWindow.xaml"
            this.txt_CertificateNo.KeyDown += new System.Windows.Input.KeyEventHandler(this.Card_KeyDown);
            
            #line default
            #line hidden
            break;
            case 287:
            this.btnReadIDCard = ((System.Windows.Controls.Button)(target));
            
            #line 6084 "..\..\MainWindow.xaml"
            this.btnReadIDCard.Click += new System.Windows.RoutedEventHandler(this.btnReadIDCard_Click);
            
            #line default
            #line hidden
            break;
            case 288:
            this.txt_CertificateName = ((System.Windows.Controls.TextBox)(target));
            
            #line 6126 "..\..\MainWindow.xaml"
            this.txt_CertificateName.KeyDown += new System.Windows.Input.KeyEventHandler(this.Card_KeyDown);
            
            #line default
            #line hidden
            break;
            case 289:
            this.txt_Telphone = ((System.Windows.Controls.TextBox)(target));
            
            #line 6143 "..\..\MainWindow.xaml"
            this.txt_Telphone.KeyDown += new System.Windows.Input.KeyEventHandler(this.Card_KeyDown);
            
            #line default
            #line hidden
            break;
            case 290:
            this.cbArea1 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 6161 "..\..\MainWindow.xaml"
            this.cbArea1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CbArea1_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 291:
            this.cbArea2 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 6172 "..\..\MainWindow.xaml"
            this.cbArea2.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CbArea2_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 292:
            this.cbArea3 = ((System.Windows.Controls.ComboBox)(target));
            break;
            case 293:
            this.ButCertificateOK = ((System.Windows.Controls.Button)(target));
            
            #line 6197 "..\..\MainWindow.xaml"
            this.ButCertificateOK.Click += new System.Windows.RoutedEventHandler(this.ButCertificateOK_Click);
            
            #line default
            #line hidden
            break;
            case 294:
            
            #line 6238 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButCertificateCancel_Click);
            
            #line default
            #line hidden
            break;
            case 295:
            this.Epidemic_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 296:
            
            #line 6277 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 297:
            this.txt_emName = ((System.Windows.Controls.TextBox)(target));
            
            #line 6295 "..\..\MainWindow.xaml"
            this.txt_emName.KeyDown += new System.Windows.Input.KeyEventHandler(this.Card_KeyDown);
            
            #line default
            #line hidden
            break;
            case 298:
            this.tgl_emSex = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            break;
            case 299:
            this.txt_emNation = ((System.Windows.Controls.TextBox)(target));
            break;
            case 300:
            
            #line 6325 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnReadIDCard_Click);
            
            #line default
            #line hidden
            break;
            case 301:
            this.txt_emIDCard = ((System.Windows.Controls.TextBox)(target));
            break;
            case 302:
            
            #line 6345 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnReadIDCard_Click);
            
            #line default
            #line hidden
            break;
            case 303:
            this.txt_emContact = ((System.Windows.Controls.TextBox)(target));
            break;
            case 304:
            this.txt_emAddr = ((System.Windows.Controls.TextBox)(target));
            break;
            case 305:
            this.txt_emCommunity = ((System.Windows.Controls.TextBox)(target));
            break;
            case 306:
            this.btnRecordEpidemicManage = ((System.Windows.Controls.Button)(target));
            
            #line 6383 "..\..\MainWindow.xaml"
            this.btnRecordEpidemicManage.Click += new System.Windows.RoutedEventHandler(this.btnRecordEpidemicManage_Click);
            
            #line default
            #line hidden
            break;
            case 307:
            
            #line 6402 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnRecordEpidemicManageCancel_Click);
            
            #line default
            #line hidden
            break;
            case 308:
            this.Balance_panl = ((System.Windows.Controls.Grid)(target));
            
            #line 6443 "..\..\MainWindow.xaml"
            this.Balance_panl.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.Balance_panl_IsVisibleChanged);
            
            #line default
            #line hidden
            break;
            case 309:
            this.frBalance = ((System.Windows.Controls.Frame)(target));
            break;
            case 310:
            this.RestingOrder_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 311:
            
            #line 6512 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btn_Close_Click);
            
            #line default
            #line hidden
            break;
            case 312:
            this.txtSuspendSearch = ((System.Windows.Controls.TextBox)(target));
            
            #line 6559 "..\..\MainWindow.xaml"
            this.txtSuspendSearch.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtSuspendSearch_KeyDown);
            
            #line default
            #line hidden
            break;
            case 313:
            this.DataGridRestingOrder = ((System.Windows.Controls.ListView)(target));
            
            #line 6584 "..\..\MainWindow.xaml"
            this.DataGridRestingOrder.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.DataGridRestingOrder_SelectionChanged);
            
            #line default
            #line hidden
            
            #line 6618 "..\..\MainWindow.xaml"
            this.DataGridRestingOrder.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.DataGridRestingOrder_MouseDoubleClick);
            
            #line default
            #line hidden
            break;
            case 314:
            this.DataGridRestingOrderDetail = ((System.Windows.Controls.ListView)(target));
            break;
            case 316:
            
            #line 6674 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnSusPrint_Click);
            
            #line default
            #line hidden
            break;
            case 317:
            
            #line 6684 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnClear_Click);
            
            #line default
            #line hidden
            break;
            case 318:
            
            #line 6694 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnRemove_Click);
            
            #line default
            #line hidden
            break;
            case 319:
            this.btnAddSuspend = ((System.Windows.Controls.Button)(target));
            
            #line 6702 "..\..\MainWindow.xaml"
            this.btnAddSuspend.Click += new System.Windows.RoutedEventHandler(this.btnAdd_Click);
            
            #line default
            #line hidden
            break;
            case 320:
            
            #line 6714 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btn_Close_Click);
            
            #line default
            #line hidden
            break;
            case 321:
            this.DrugLib_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 322:
            
            #line 6779 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnCloseDrugLib_Click);
            
            #line default
            #line hidden
            break;
            case 323:
            this.txtDrugLibSearch = ((System.Windows.Controls.TextBox)(target));
            
            #line 6791 "..\..\MainWindow.xaml"
            this.txtDrugLibSearch.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtDrugLibSearch_KeyDown);
            
            #line default
            #line hidden
            break;
            case 324:
            this.DataGridDrugLib = ((System.Windows.Controls.ListView)(target));
            
            #line 6811 "..\..\MainWindow.xaml"
            this.DataGridDrugLib.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.DataGridDrugLib_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 6888 "..\..\MainWindow.xaml"
            this.DataGridDrugLib.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.DataGridDrugLib_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 325:
            this.btnAddDrugLib = ((System.Windows.Controls.Button)(target));
            
            #line 6895 "..\..\MainWindow.xaml"
            this.btnAddDrugLib.Click += new System.Windows.RoutedEventHandler(this.btnAddDrugLib_Click);
            
            #line default
            #line hidden
            break;
            case 326:
            
            #line 6910 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnCloseDrugLib_Click);
            
            #line default
            #line hidden
            break;
            case 327:
            this.DataGridDrugLibList = ((System.Windows.Controls.DataGrid)(target));
            break;
            case 328:
            this.MemberRecharge_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 329:
            
            #line 7022 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 330:
            this.txt_RechargePWD = ((System.Windows.Controls.PasswordBox)(target));
            
            #line 7041 "..\..\MainWindow.xaml"
            this.txt_RechargePWD.KeyDown += new System.Windows.Input.KeyEventHandler(this.RechargePWD_KeyDown);
            
            #line default
            #line hidden
            break;
            case 331:
            this.btnRechargeOK = ((System.Windows.Controls.Button)(target));
            
            #line 7056 "..\..\MainWindow.xaml"
            this.btnRechargeOK.Click += new System.Windows.RoutedEventHandler(this.btnRechargeOK_Click);
            
            #line default
            #line hidden
            break;
            case 332:
            
            #line 7071 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnRechargeCancel_Click);
            
            #line default
            #line hidden
            break;
            case 333:
            this.RcpComboBox_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 334:
            
            #line 7157 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnRcpComboxCancel_Click);
            
            #line default
            #line hidden
            break;
            case 335:
            this.txt_RcpPwd = ((System.Windows.Controls.PasswordBox)(target));
            
            #line 7176 "..\..\MainWindow.xaml"
            this.txt_RcpPwd.KeyDown += new System.Windows.Input.KeyEventHandler(this.txt_RcpPwd_KeyDown);
            
            #line default
            #line hidden
            break;
            case 336:
            this.btnRcpComboxOK = ((System.Windows.Controls.Button)(target));
            
            #line 7193 "..\..\MainWindow.xaml"
            this.btnRcpComboxOK.Click += new System.Windows.RoutedEventHandler(this.btnRcpComboxOK_Click);
            
            #line default
            #line hidden
            break;
            case 337:
            
            #line 7208 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnRcpComboxCancel_Click);
            
            #line default
            #line hidden
            break;
            case 338:
            this.SaleMultiple_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 339:
            this.labSaleMultiple = ((System.Windows.Controls.Label)(target));
            break;
            case 340:
            
            #line 7247 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 341:
            this.SaleValueMsg = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 342:
            this.txt_SaleMultiple = ((System.Windows.Controls.TextBox)(target));
            
            #line 7299 "..\..\MainWindow.xaml"
            this.txt_SaleMultiple.KeyDown += new System.Windows.Input.KeyEventHandler(this.SaleMultiple_KeyDown);
            
            #line default
            #line hidden
            break;
            case 343:
            this.ButSaleMultipleOK = ((System.Windows.Controls.Button)(target));
            
            #line 7342 "..\..\MainWindow.xaml"
            this.ButSaleMultipleOK.Click += new System.Windows.RoutedEventHandler(this.ButSaleMultipleOK_Click);
            
            #line default
            #line hidden
            break;
            case 344:
            
            #line 7364 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButSaleMultipleCancel_Click);
            
            #line default
            #line hidden
            break;
            case 345:
            this.searchuser_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 346:
            
            #line 7406 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 347:
            this.txtUserName = ((System.Windows.Controls.TextBox)(target));
            break;
            case 348:
            this.QueryUser = ((System.Windows.Controls.ListView)(target));
            
            #line 7507 "..\..\MainWindow.xaml"
            this.QueryUser.KeyDown += new System.Windows.Input.KeyEventHandler(this.QueryUser_KeyDown);
            
            #line default
            #line hidden
            
            #line 7510 "..\..\MainWindow.xaml"
            this.QueryUser.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.QueryUser_MouseDoubleClick);
            
            #line default
            #line hidden
            break;
            case 349:
            this.labUserCount = ((System.Windows.Controls.Label)(target));
            break;
            case 350:
            
            #line 7502 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnAddSaleUser_Click);
            
            #line default
            #line hidden
            break;
            case 351:
            
            #line 7517 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnCancleSaleUser_Click);
            
            #line default
            #line hidden
            break;
            case 352:
            this.GoodDetail_Panel = ((System.Windows.Controls.Grid)(target));
            break;
            case 353:
            
            #line 7562 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DetailClose_Click);
            
            #line default
            #line hidden
            break;
            case 354:
            this.gridLoading = ((System.Windows.Controls.Grid)(target));
            break;
            case 355:
            this.r01 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 356:
            this.r02 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 357:
            this.r03 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 358:
            this.r04 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 359:
            this.r05 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 360:
            this.r06 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 361:
            this.r07 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 362:
            this.r08 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 363:
            this.r09 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 364:
            this.r10 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 365:
            this.r11 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 366:
            this.r12 = ((System.Windows.Shapes.Rectangle)(target));
            break;
            case 367:
            this.SuspendRemark_panl = ((System.Windows.Controls.Grid)(target));
            break;
            case 368:
            this.lblSuspendRemark = ((System.Windows.Controls.Label)(target));
            break;
            case 369:
            
            #line 7723 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.ButClose_Click);
            
            #line default
            #line hidden
            break;
            case 370:
            this.txtSuspendRemark = ((System.Windows.Controls.TextBox)(target));
            
            #line 7740 "..\..\MainWindow.xaml"
            this.txtSuspendRemark.KeyDown += new System.Windows.Input.KeyEventHandler(this.SuspendRemark_KeyDown);
            
            #line default
            #line hidden
            break;
            case 371:
            this.btnSuspendRemarkOK = ((System.Windows.Controls.Button)(target));
            
            #line 7775 "..\..\MainWindow.xaml"
            this.btnSuspendRemarkOK.Click += new System.Windows.RoutedEventHandler(this.btnSuspendRemarkOK_Click);
            
            #line default
            #line hidden
            break;
            case 372:
            
            #line 7790 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnSuspendRemarkCancel_Click);
            
            #line default
            #line hidden
            break;
            case 373:
            this.Border_MSG = ((System.Windows.Controls.Border)(target));
            break;
            case 374:
            this.labDisError = ((System.Windows.Controls.Label)(target));
            break;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}
