/*
 * Provides a WPF page for adding a new member or editing an existing one. The constructor used
 * decides the mode kept in falg: the parameterless one adds members, the MainWindow one edits and
 * reports back to the main window, and the PageEditMember one edits and returns to that page. Key
 * handlers check and clean input, move focus from box to box on Enter and fill the name-initials
 * box. btnSave_Click checks every field, marking the first bad box in red, then checks for
 * duplicates through the MySQL object. It then inserts or updates locally or through the service,
 * depending on GlobalSale settings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Data;
using System.ComponentModel;
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows.Media.Animation;

namespace Evsatra.Frm.AppSale
{
    public partial class PageAddMember : Page
    {
        /// <summary>
        /// Data-access object used for every duplicate lookup, ID lookup, insert and update on this
        /// page.
        /// </summary>
        MySQL my = new MySQL();

        /// <summary>
        /// Set only by the constructor that takes a PageEditMember; the falg 2 save branch hands
        /// the member back to it.
        /// </summary>
        private PageEditMember _PEM;
        /// <summary>
        /// Set only by the MainWindow constructor; after a successful falg 1 save, the main window
        /// gets the message and hides its edit panel.
        /// </summary>
        private MainWindow WinMain;
        /// <summary>
        /// Holds the member being edited in edit modes; the add branch replaces it with a new
        /// object built from the form.
        /// </summary>
        private JXC_B_Member _men;


        /// <summary>
        /// Set to 0 by the parameterless constructor, 1 by the MainWindow constructor and 2 by the
        /// PageEditMember constructor; btnSave_Click branches on it.
        /// </summary>
        int falg = 0;        //falg=0仅仅添加，falg=1添加后关闭，添加会员的页面，包含会员卡列表及会员列表   2 只是修改

        /// <summary>
        /// Banner animation started by ShowError; its Completed handler hides Border_MSG again.
        /// </summary>
        Storyboard messageStatus = null;

        /// <summary>
        /// Edit saves that fail add a sync record to this object's SyncDatas queue.
        /// </summary>
        private readonly SyncUtility syncUtility;
        /// <summary>
        /// Builds the sync record for a member from its Ybm value when an edit save fails.
        /// </summary>
        SyncDataService sdService = new SyncDataService();
        public PageAddMember()
        {
            InitializeComponent();
            // The Completed handler must be attached here, or the message banner would stay
            // visible after the animation ends.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            MemberCarNo.Focus();
            syncUtility = new SyncUtility();
            // A new member starts with the configured default discount rate.
            MemberDiscount.Text = GlobalSale.GetInstance().MemberDefaultRate.ToString();
            // When members do not use cards, the next ID comes from the database and the box is
            // read-only. When they do, the user types the ID.
            MemberId.Text = GlobalSale.GetInstance().IsMemberUseCard ? "" : my.GetMemberID().ToString();
            MemberId.IsReadOnly = !GlobalSale.GetInstance().IsMemberUseCard;
        }

        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// 点击修改按钮，进入修改界面
        /// </summary>
        /// <param name="men"></param>
        /// <param name="PEM"></param>
        public PageAddMember(JXC_B_Member men, PageEditMember PEM)
        {
            InitializeComponent();
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            MemberCarNo.Focus();
            syncUtility = new SyncUtility();
            #region
            if (men != null)
            {
                _men = men;
                // A null sex is treated as male. Any value other than the two literals leaves both
                // boxes unchecked.
                cbSex.IsChecked = (men.sex ?? "男").Equals("男");
                cbSex1.IsChecked = (men.sex ?? "男").Equals("女");
                MemberCurrIntegral.Text = "当前积分";
                MemberCarNo.Text = men.CardNo?.TrimEnd();
                MemberName.Text = men.Name?.TrimEnd();
                MemberNameDoCode.Text = men.DoCode?.TrimEnd();
                MemberYear.Text = men.Birthday.Year.ToString();
                MemberMouth.Text = men.Birthday.Month.ToString();
                MemberDay.Text = men.Birthday.Day.ToString();
                // PhoneNo is shown when present, otherwise MobileNo. Saving writes the box back to
                // the same field.
                MemberPhone.Text = string.IsNullOrEmpty(men.PhoneNo) ? men.MobileNo : men.PhoneNo;
                // Card type codes map 1 to CarTypePT, 2 to CarTypeDZ, 3 to CarTypeLR and 4 to
                // CarTypeTS, the same mapping GetCarType uses when saving. Any other code leaves
                // the XAML defaults in place.
                if (men.CardType == 1)
                {
                    CarTypePT.IsChecked = true;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = false;
                }
                else if (men.CardType == 2)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = true;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = false;
                }
                else if (men.CardType == 3)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = true;
                }
                else if (men.CardType == 4)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = true;
                    CarTypeLR.IsChecked = false;
                }
                MemberId.Text = men.ID.ToString();
                MemberAdd.Text = men.Address?.TrimEnd();
                MemberPwb.Text = men.Pwb?.TrimEnd();
                MemberCertificateNo.Text = (men.CertificateNo ?? "").TrimEnd();
                Remark.Text = (men.Remark ?? "").TrimEnd();
                // Discount is shown with two decimals and points with four, e.g. 0.9 becomes
                // "0.90" and 120 becomes "120.0000". Saving parses these boxes back.
                MemberDiscount.Text = men.DiscountRate.ToString("f2");
                // In edit mode this box holds the current points. Saving writes its value back to
                // CurrIntegral only.
                MemberInitialIntegral.Text = men.CurrIntegral.ToString("f4");
                MemberInitialIntegral.IsEnabled = false;           //期初积分在修改的时候不可用
                MemberInitialIntegral.IsReadOnly = false;
            }
            #endregion
            // Edit mode that returns to PageEditMember; falg 2 in btnSave_Click.
            falg = 2;

            _PEM = PEM;
        }

        /// <summary>
        /// 在主页面上点击修改按钮，进入修改会员页面
        /// </summary>
        /// <param name="men"></param>
        /// <param name="_WinMain"></param>
        public PageAddMember(JXC_B_Member men, MainWindow _WinMain)
        {
            InitializeComponent();
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            MemberCarNo.Focus();
            syncUtility = new SyncUtility();
            #region
            if (men != null)
            {
                _men = men;
                cbSex.IsChecked = (men.sex ?? "男").Equals("男");
                cbSex1.IsChecked = (men.sex ?? "男").Equals("女");
                MemberCurrIntegral.Text = "当前积分";
                // Unlike the PageEditMember constructor, null strings here become empty text
                // because of the ?? "" guards.
                MemberCarNo.Text = (men.CardNo ?? "").TrimEnd();
                MemberName.Text = (men.Name ?? "").TrimEnd();
                MemberNameDoCode.Text = (men.DoCode ?? "").TrimEnd();
                MemberYear.Text = men.Birthday.Year.ToString();
                MemberMouth.Text = men.Birthday.Month.ToString();
                MemberDay.Text = men.Birthday.Day.ToString();
                MemberPhone.Text = string.IsNullOrEmpty(men.PhoneNo) ? men.MobileNo : men.PhoneNo;
                MemberAdd.Text = (men.Address ?? "").TrimEnd();
                MemberPwb.Text = (men.Pwb ?? "").TrimEnd();
                MemberCertificateNo.Text = (men.CertificateNo ?? "").TrimEnd();
                Remark.Text = (men.Remark ?? "").TrimEnd();
                if (men.CardType == 1)
                {
                    CarTypePT.IsChecked = true;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = false;
                }
                else if (men.CardType == 2)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = true;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = false;
                }
                else if (men.CardType == 3)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = false;
                    CarTypeLR.IsChecked = true;
                }
                else if (men.CardType == 4)
                {
                    CarTypePT.IsChecked = false;
                    CarTypeDZ.IsChecked = false;
                    CarTypeTS.IsChecked = true;
                    CarTypeLR.IsChecked = false;

                }
                MemberId.Text = men.ID.ToString();
                MemberDiscount.Text = men.DiscountRate.ToString("f2");
                MemberInitialIntegral.Text = men.CurrIntegral.ToString("f4");
                MemberInitialIntegral.IsEnabled = false;           //期初积分在修改的时候不可用
                MemberInitialIntegral.IsReadOnly = false;
            }
            #endregion
            // Edit mode that reports to the main window; falg 1 in btnSave_Click.
            falg = 1;
            this.WinMain = _WinMain;
        }

        /// <summary>
        /// Shared text-input handler for the free-text boxes. It resets the colour, so a box that
        /// btnSave_Click turned red goes back to black once the user types.
        /// </summary>
        private void MemberForeground_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Foreground = System.Windows.Media.Brushes.Black;

            // Enter arrives as the text "\r". It moves focus along the chain card number, name,
            // initials, phone, address, year, and separately discount, opening points, password.
            if (e.Text.Equals("\r"))     //enter键响应
            {
                // The initials are rebuilt from the name before the duplicate check below, so they
                // are filled even when the check fails.
                if (txt.Name.TrimEnd().ToLower().Equals("membername"))
                {
                    Pinyin py = new Pinyin();
                    MemberNameDoCode.Text = py.GetInitials(txt.Text);
                }

                if (txt.Name.TrimEnd().Equals("MemberCarNo"))
                {
                    // GetMemberCarNo returning false is treated as the card number already being
                    // taken. The box is cleared and keeps focus.
                    if (!my.GetMemberCarNo(txt.Text.TrimEnd()))
                    {
                        ShowError("卡号重复，请重新输入!!");
                        txt.Text = "";
                        MemberCarNo.Focus();

                    }
                    else
                        MemberName.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberName"))
                {
                    // The duplicate check uses the name and phone together, so the same name with
                    // a different phone passes.
                    if (!my.GetMemberName(txt.Text.TrimEnd(), MemberPhone.Text.TrimEnd()))
                    {
                        ShowError("会员姓名和电话信息重复，请重新输入!!");
                        MemberName.Focus();
                    }
                    else
                        MemberNameDoCode.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberNameDoCode"))
                {
                    MemberPhone.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberPhone"))
                {

                    // Same name-and-phone pair check as for the name box, run from the phone box
                    // with the two values taken the other way round.
                    if (!my.GetMemberName(MemberName.Text.TrimEnd(), txt.Text.TrimEnd()))
                    {
                        ShowError("会员姓名和电话信息重复，请重新输入!!");
                        MemberPhone.Focus();
                    }
                    else
                        MemberAdd.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberAdd"))
                {
                    MemberYear.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberDiscount"))
                {
                    MemberInitialIntegral.SelectAll();
                    MemberInitialIntegral.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberInitialIntegral"))      //积分
                {
                    MemberPwb.SelectAll();
                    MemberPwb.Focus();
                }
            }

        }

        /// <summary>
        /// Pasting is raised before the pasted text is inserted. The initials are therefore built
        /// from the text the box held before the paste.
        /// </summary>
        private void MemberForeground_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Foreground = System.Windows.Media.Brushes.Black;
            if (txt.Name.TrimEnd().ToLower().Equals("membername"))
            {
                Pinyin py = new Pinyin();
                MemberNameDoCode.Text = py.GetInitials(txt.Text);
            }
        }

        /// <summary>
        /// Input filter for the numeric date boxes. Each typed character must parse as an integer
        /// or the input is marked handled and blocked.
        /// </summary>
        private void MemberText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt == null)
            {
                return;
            }

            try
            {
                // A single character like "7" parses and is let through. A letter like "a" throws
                // and reaches the catch.
                int i = int.Parse(e.Text);
                txt.Foreground = System.Windows.Media.Brushes.Black;
                e.Handled = false;
            }
            catch
            {
                e.Handled = true;
            }

            // "\r" fails the parse above and is blocked as text, but this check still runs, so
            // Enter moves focus from year to month to day.
            if (e.Text.Equals("\r"))     //enter键响应
            {
                if (txt.Name.TrimEnd().Equals("MemberYear"))
                {
                    MemberMouth.Focus();
                }
                else if (txt.Name.TrimEnd().Equals("MemberMouth"))
                {
                    MemberDay.Focus();
                }
            }
        }

        private void MemberText_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                // The whole pasted string must parse as an integer, e.g. "1990" passes and "19a0"
                // does not. Non-string data gives null, which also throws and is caught.
                string txt = (string)e.DataObject.GetData(typeof(string));
                int i = int.Parse(txt);
                (sender as TextBox).Foreground = System.Windows.Media.Brushes.Black;
                e.Handled = false;
            }
            catch
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the fields in form order and stops at the first bad one, focusing it, selecting
        /// its text and turning it red. It then runs the save path chosen by falg.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            #region 信息验证合法性
            int a = 0;


            // The ID must be present, parse as an int and not start with "0". So "0" and "012" are
            // rejected and "12" passes.
            if (string.IsNullOrEmpty(MemberId.Text?.TrimEnd())
                || !(int.TryParse(MemberId.Text, out a)) || MemberId.Text.StartsWith("0"))
            {
                MemberId.Focus();
                MemberId.SelectAll();
                MemberId.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }

            if (string.IsNullOrEmpty(MemberCarNo.Text?.TrimEnd()))
            {
                MemberCarNo.Focus();
                MemberCarNo.SelectAll();
                MemberCarNo.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }
            if (string.IsNullOrEmpty(MemberName.Text.TrimEnd()))
            {
                MemberName.Focus();
                MemberName.SelectAll();
                MemberName.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }
            // The phone is required here, so a whitespace-only entry is rejected before any
            // duplicate check.
            if (string.IsNullOrWhiteSpace(MemberPhone.Text.Trim()))
            {
                MemberPhone.Focus();
                MemberPhone.SelectAll();
                MemberPhone.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }

            decimal rate = 0;
            if (!decimal.TryParse(MemberDiscount.Text.TrimEnd(), out rate))
            {
                MemberDiscount.Focus();
                MemberDiscount.SelectAll();
                MemberDiscount.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }

            decimal inIntegral = 0;
            if (!decimal.TryParse(MemberInitialIntegral.Text.TrimEnd(), out inIntegral))
            {
                MemberInitialIntegral.Focus();
                MemberInitialIntegral.SelectAll();
                MemberInitialIntegral.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }
            string dateSt = string.Empty;
            // Each empty date part falls back to today's part. With year "1990", day "5" and an
            // empty month in March, the string is "1990-3-5".
            dateSt = string.IsNullOrEmpty(MemberYear.Text.TrimEnd()) ? DateTime.Now.Year.ToString() : MemberYear.Text.TrimEnd();
            dateSt += "-";
            dateSt += string.IsNullOrEmpty(MemberMouth.Text.TrimEnd()) ? DateTime.Now.Month.ToString() : MemberMouth.Text.TrimEnd();
            dateSt += "-";
            dateSt += string.IsNullOrEmpty(MemberDay.Text.TrimEnd()) ? DateTime.Now.Day.ToString() : MemberDay.Text.TrimEnd();
            DateTime megrTime = DateTime.Now;

            // Any date that cannot parse, such as "1990-2-30", sends focus to the year box
            // whichever part is wrong.
            if (!(DateTime.TryParse(dateSt, out megrTime)))
            {
                MemberYear.Focus();
                MemberYear.SelectAll();
                MemberYear.Foreground = System.Windows.Media.Brushes.Red;
                return;
            }

            string name = string.Empty;
            // sn is the card type code and name is the selected radio button's text. Only the edit
            // branches use name, storing it in SHOWCardType.
            int sn = GetCarType(out name);

            #endregion

            //增加会员
            if (falg == 0)
            {
                // Add mode refuses an ID that already has a member record, so a hand-typed ID
                // cannot clash with an existing one.
                if (my.GetMemberById(int.Parse(MemberId.Text)) != null)
                {
                    MemberId.Focus();
                    MemberId.SelectAll();
                    MemberId.Foreground = System.Windows.Media.Brushes.Red;
                    ShowError("保存失败,ID重复!!");
                    return;
                }

                if (!my.GetMemberCarNo(MemberCarNo.Text.TrimEnd()))
                {
                    ShowError("保存失败,会员卡号重复!!");
                    MemberCarNo.Focus();
                    return;
                }

                // The phone and certificate checks pass -1 as the second argument. The edit
                // branches pass the member's own ID in that place.
                if (!string.IsNullOrEmpty(MemberPhone.Text.TrimEnd()) && my.GetMemberMobilePhone(MemberPhone.Text.TrimEnd(), -1) > 0)
                {
                    ShowError("保存失败,手机号已存在!!");
                    MemberPhone.Focus();
                    return;
                }
                if (!string.IsNullOrEmpty(MemberCertificateNo.Text.TrimEnd()) && my.GetMemberIDNo(MemberCertificateNo.Text.TrimEnd(), -1) > 0)
                {
                    ShowError("保存失败,证件号已存在!!");
                    MemberCertificateNo.Focus();
                    return;
                }
                _men = new JXC_B_Member();
                _men.ID = int.Parse(MemberId.Text);
                _men.CardNo = MemberCarNo.Text.TrimEnd();
                _men.Name = MemberName.Text.TrimEnd();
                _men.sex = cbSex.IsChecked.GetValueOrDefault() ? "男" : "女";
                _men.DoCode = MemberNameDoCode.Text.TrimEnd();
                _men.MobileNo = MemberPhone.Text.TrimEnd();
                _men.Birthday = megrTime; ;
                _men.CardType = sn;

                _men.DiscountRate = rate;
                // A new member starts with the same opening, current and total points, and no
                // points used.
                _men.InitialIntegral = inIntegral;
                _men.CurrIntegral = inIntegral;
                _men.TotalIntegral = inIntegral;
                _men.UsedIntegral = 0;
                _men.Address = MemberAdd.Text.TrimEnd();
                _men.Pwb = MemberPwb.Text.TrimEnd() ?? "000000";
                _men.CertificateNo = MemberCertificateNo.Text.TrimEnd();
                _men.Remark = Remark.Text.TrimEnd();
                _men.State = 1;
                _men.CreateTime = DateTime.Now;
                // Fixed list of the seven weekday names followed by every day number from 1 to 31,
                // each ending with a comma.
                _men.MemPriDays = "周日,周六,周五,周四,周三,周二,周一,31,20,28,29,30,27,26,25,24,23,22,21,19,18,17,16,15,14,13,12,11,10,9,8,7,6,5,4,3,2,1,";
                bool res = false;
                // Shared mode inserts through the service call; otherwise the member is inserted
                // into the local database.
                if (GlobalSale.GetInstance().IsMemberShared)
                    res = my.InsertMemberToService(_men, false);
                else
                    res = my.InserterMember(_men);

                // After a successful add the form is reset for the next member: card type back to
                // PT, discount back to the default, points to "0" and a fresh ID when members do
                // not use cards.
                if (res)
                {
                    ShowError("添加会员成功");
                    MemberCarNo.Text = "";
                    MemberName.Text = "";
                    MemberNameDoCode.Text = "";
                    MemberPhone.Text = "";
                    MemberDay.Text = "";
                    MemberMouth.Text = "";
                    MemberYear.Text = "";
                    MemberCertificateNo.Text = "";
                    CarTypePT.IsChecked = true;
                    MemberDiscount.Text = GlobalSale.GetInstance().MemberDefaultRate.ToString();
                    MemberInitialIntegral.Text = "0";
                    MemberAdd.Text = "";
                    MemberPwb.Text = "";
                    Remark.Text = "";
                    MemberId.Text = GlobalSale.GetInstance().IsMemberUseCard ? "" : my.GetMemberID().ToString();
                }
                else
                {
                    ShowError("添加会员失败");
                }
            }
            else if (falg == 1)
            {
                // With no member loaded, falg 1 does nothing and gives the user no message.
                if (_men != null)
                {
                    // IsExistMemberCardNo returns true when the number is taken, the opposite of
                    // GetMemberCarNo in the add branch. It also gets the member's own ID.
                    if (my.IsExistMemberCardNo(MemberCarNo.Text?.TrimEnd(), _men.ID))
                    {
                        ShowError("保存失败,会员卡号重复!!");
                        MemberCarNo.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(MemberPhone.Text.TrimEnd()) && my.GetMemberMobilePhone(MemberPhone.Text.TrimEnd(), _men.ID) > 0)
                    {
                        ShowError("保存失败,手机号已存在!!");
                        MemberPhone.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(MemberCertificateNo.Text.TrimEnd()) && my.GetMemberIDNo(MemberCertificateNo.Text.TrimEnd(), _men.ID) > 0)
                    {
                        ShowError("保存失败,证件号已存在!!");
                        MemberCertificateNo.Focus();
                        return;
                    }
                    _men.CardNo = MemberCarNo.Text.TrimEnd();
                    _men.Name = MemberName.Text.TrimEnd();
                    _men.DoCode = MemberNameDoCode.Text.TrimEnd();
                    if (string.IsNullOrEmpty(_men.PhoneNo)) _men.MobileNo = MemberPhone.Text.TrimEnd(); else _men.PhoneNo = MemberPhone.Text.TrimEnd();
                    _men.Birthday = megrTime;
                    _men.CardType = sn;
                    _men.DiscountRate = rate;
                    // Only the current points are overwritten. Opening and total points keep their
                    // stored values.
                    _men.CurrIntegral = inIntegral;//积分
                    _men.SHOWCardType = name;
                    _men.Address = MemberAdd.Text.TrimEnd();
                    _men.Pwb = MemberPwb.Text.TrimEnd() ?? "000000";
                    _men.sex = cbSex.IsChecked.GetValueOrDefault() ? "男" : "女";
                    _men.CertificateNo = MemberCertificateNo.Text.TrimEnd();
                    _men.Remark = Remark.Text.TrimEnd();
                    _men.EditTime = DateTime.Now;
                    bool ee = false;
                    // Uses the same shared-or-local choice as the add branch, with the branches
                    // written in the opposite order.
                    if (!GlobalSale.GetInstance().IsMemberShared)
                        ee = my.UpdateMember(_men);
                    else
                        ee = my.UpdateMemberToService(_men);
                    if (ee)
                    {
                        // When opened from the main window, that window shows the message, hides
                        // its mask and edit panel and gets the updated member through GetMember.
                        if (WinMain != null)
                        {
                            WinMain.ShowError("保存成功！");
                            WinMain.masklayer.Visibility = System.Windows.Visibility.Collapsed;
                            WinMain.EditMember_panl.Visibility = System.Windows.Visibility.Collapsed;
                            WinMain.GetMember(_men);
                        }
                        else
                        {
                            ShowError("保存成功！");
                        }
                    }
                    else
                    {
                        ShowError("保存失败！");
                        // After a failed update, a sync record for this member's Ybm is added to
                        // the sync queue.
                        Jxc_S_SyncData _sD = sdService.GetUpdateMemberSqlData(_men.Ybm);
                        syncUtility.SyncDatas.Enqueue(_sD);
                    }
                }
            }
            else if (falg == 2)
            {
                // Captured before the form values are copied in. The failure and null paths hand
                // _menT to PageEditMember.
                JXC_B_Member _menT = _men;
                if (_men != null)
                {
                    if (my.IsExistMemberCardNo(MemberCarNo.Text?.TrimEnd(), _men.ID))
                    {
                        ShowError("保存失败,会员卡号重复!!");
                        MemberCarNo.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(MemberPhone.Text.TrimEnd()) && my.GetMemberMobilePhone(MemberPhone.Text.TrimEnd(), _men.ID) > 0)
                    {
                        ShowError("保存失败,手机号已存在!!");
                        MemberPhone.Focus();
                        return;
                    }
                    if (!string.IsNullOrEmpty(MemberCertificateNo.Text.TrimEnd()) && my.GetMemberIDNo(MemberCertificateNo.Text.TrimEnd(), _men.ID) > 0)
                    {
                        ShowError("保存失败,证件号已存在!!");
                        MemberCertificateNo.Focus();
                        return;
                    }
                    _men.CardNo = MemberCarNo.Text.TrimEnd();
                    _men.Name = MemberName.Text.TrimEnd();
                    _men.DoCode = MemberNameDoCode.Text.TrimEnd();
                    if (string.IsNullOrEmpty(_men.PhoneNo)) _men.MobileNo = MemberPhone.Text.TrimEnd(); else _men.PhoneNo = MemberPhone.Text.TrimEnd();
                    _men.Birthday = megrTime;
                    _men.CardType = sn;
                    _men.DiscountRate = rate;
                    _men.CurrIntegral = inIntegral;//积分
                    _men.SHOWCardType = name;
                    _men.Address = MemberAdd.Text.TrimEnd();
                    // This branch neither sets EditTime nor refreshes the add-form state. It only
                    // hands the member back and hides the page.
                    _men.Pwb = MemberPwb.Text.TrimEnd();
                    _men.sex = cbSex.IsChecked.GetValueOrDefault() ? "男" : "女";
                    _men.CertificateNo = MemberCertificateNo.Text.TrimEnd();
                    _men.Remark = Remark.Text.TrimEnd();

                    bool on = false;
                    if (GlobalSale.GetInstance().IsMemberShared)
                        on = my.UpdateMemberToService(_men);
                    else
                        on = my.UpdateMember(_men);
                    // On success the edited member goes back to PageEditMember and this page
                    // collapses itself.
                    if (on)
                    {
                        _PEM.GetEditMember(_men);
                        Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        // On failure a sync record is queued as in falg 1, and the page still
                        // returns to PageEditMember and collapses.
                        Jxc_S_SyncData _sD = sdService.GetUpdateMemberSqlData(_men.Ybm);
                        syncUtility.SyncDatas.Enqueue(_sD);
                        _PEM.GetEditMember(_menT);
                        Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                else
                {
                    // With no member loaded, the page just returns to PageEditMember and hides
                    // itself.
                    _PEM.GetEditMember(_menT);
                    Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Checks the card-type radio buttons in the order PT, DZ, LR, TS and returns the first
        /// checked one as 1 to 4, with its trimmed label. With none checked it returns -1 and an
        /// empty name.
        /// </summary>
        private int GetCarType(out string CarTypeName)
        {
            if (Convert.ToBoolean(CarTypePT.IsChecked))
            {
                CarTypeName = CarTypePT.Content.ToString().TrimEnd();
                return 1;
            }
            else if (Convert.ToBoolean(CarTypeDZ.IsChecked))
            {
                CarTypeName = CarTypeDZ.Content.ToString().TrimEnd();
                return 2;
            }
            else if (Convert.ToBoolean(CarTypeLR.IsChecked))
            {
                CarTypeName = CarTypeLR.Content.ToString().TrimEnd();
                return 3;
            }
            else if (Convert.ToBoolean(CarTypeTS.IsChecked))
            {
                CarTypeName = CarTypeTS.Content.ToString().TrimEnd();
                return 4;
            }
            else
            {
                CarTypeName = string.Empty;
                return -1;
            }
        }

        /// <summary>
        /// 显示异常错误
        /// </summary>
        /// <param name="Error"></param>
        /// <param name="IsWindown"></param>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            // With IsWindown set, shows a modal ErrorMsgBox and returns its dialog result.
            // Otherwise it places Border_MSG at (10, 0) on the canvas, starts the fading
            // storyboard, shows the text and returns false. Every call on this page uses the
            // banner.
            bool b = false;
            if (IsWindown)
            {
                ErrorMsgBox e = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);

                b = Convert.ToBoolean(e.ShowDialog());

            }
            else
            {
                Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                messageStatus.Begin();
                Border_MSG.Visibility = Visibility.Visible;
                labDisError.Content = Error;
            }

            return b;
        }

        private void txtName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Rebuilds the initials from the sender's text each time it loses focus, replacing
            // anything typed into the initials box by hand.
            TextBox txt = sender as TextBox;
            if (txt == null) return;


            Pinyin py = new Pinyin();
            MemberNameDoCode.Text = py.GetInitials(txt.Text);
        }

        /// <summary>
        /// Key filter for the discount box. It lets through top-row and number-pad digits, Enter
        /// and the decimal keys, relying on Key.D0 to Key.D9 and Key.NumPad0 to Key.NumPad9 being
        /// contiguous ranges.
        /// </summary>
        private void MemberDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt == null) return;

            // Before a '.' is present, both the main-keyboard period and the number-pad Decimal
            // key are allowed. After one is present, only OemPeriod is blocked. E.g. Key.A falls
            // outside both digit ranges and is always blocked.
            if (txt.Text.IndexOf('.') < 0)
            {
                if ((e.Key > Key.NumPad9 || e.Key < Key.NumPad0) && (e.Key > Key.D9 || e.Key < Key.D0) && e.Key != Key.OemPeriod && e.Key != Key.Enter && e.Key != Key.Decimal)
                {
                    e.Handled = true;
                }

            }
            else
            {
                if ((e.Key > Key.NumPad9 || e.Key < Key.NumPad0) && (e.Key > Key.D9 || e.Key < Key.D0) && e.Key != Key.Enter && e.Key != Key.Decimal)
                {
                    e.Handled = true;
                }
            }
        }

    }

}
