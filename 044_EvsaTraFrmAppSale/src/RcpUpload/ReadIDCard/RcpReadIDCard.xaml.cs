/*
 * Shows a window that finds an ID card reader, reads one card's fields into labels and hands them
 * back to the caller as an IDCard through the callback passed to the constructor. On load, a
 * background thread tries port numbers through INVSDK.InitComm and records the results in iRetUSB
 * and iRetCOM. The read button and the confirm button depend on those fields and on the status
 * label. The read button fills or clears the display. Confirm builds the IDCard from the label
 * texts. The hand-entry button opens a separate dialog and builds a reduced IDCard instead.
 * Closing the window calls CloseComm.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.RcpUpload.ReadIDCard
{
    /// <summary>
    /// RcpReadIDCard.xaml 的交互逻辑
    /// </summary>
    public partial class RcpReadIDCard : Window
    {
        #region Global variable definition region

        #region 端口初始化标志：
        /// <summary>
        /// Both start at 0, which is not SDK_OK (1), so a port counts as open only after InitComm
        /// has returned SDK_OK on that path.
        /// </summary>
        int iRetUSB = 0;
        int iRetCOM = 0;
        #endregion

        /// <summary>
        /// Receives the finished IDCard from either the confirm button or the hand-entry dialog.
        /// When it is null, both paths still close the window without reporting anything.
        /// </summary>
        private Action<IDCard> action;

        #endregion

        #region Page initial Loding  region
        /// <summary>
        /// Page initial Loding 
        /// </summary>
        /// <param name="IdCard"></param>
        public RcpReadIDCard(Action<IDCard> IdCard)
        {
            InitializeComponent();
            // Kept here and only invoked later, so the caller gets nothing back until the user
            // confirms or enters the data by hand.
            action = IdCard;
        }
        #endregion
        #region Window Loaded specific method
        /// <summary>
        /// Page on loaded list specific methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            lblInit.Content = "等待设备初始化";
            // Port probing runs off the UI thread so the window stays responsive while up to ten
            // rounds of InitComm calls run.
            Thread t = new Thread(new ThreadStart(() => {

                {
                    // At most ten rounds with a 200 ms pause after each failed round, so roughly
                    // two seconds of waiting plus the SDK call time before giving up.
                    for (int iInitCount = 0; iInitCount < 10; iInitCount++)
                    {
                        // USB端口测试
                        for (int ComPort = 1001; ComPort <= 1016; ComPort++)
                        {
                            // The break leaves iRetUSB holding the successful result. If no USB
                            // port works, it holds the result from port 1016.
                            iRetUSB = INVSDK.InitComm(ComPort);
                            if (iRetUSB == (int)enumResultCode.SDK_OK)
                            {
                                break;
                            }
                        }
                        // 如果USB端口通信失败测试COM端口
                        if (iRetUSB != (int)enumResultCode.SDK_OK)
                        {
                            // Probed only when every USB number failed; iRetCOM keeps its last
                            // value across rounds.
                            for (int nPort = 1; nPort <= 4; nPort++)
                            {
                                iRetCOM = INVSDK.InitComm(nPort);
                                if (iRetCOM == (int)enumResultCode.SDK_OK)
                                {
                                    break;
                                }
                            }
                        }
                        if (iRetCOM == (int)enumResultCode.SDK_OK || iRetUSB == (int)enumResultCode.SDK_OK)
                        {
                            // Label changes go through Dispatcher.Invoke because this code runs on
                            // the worker thread and WPF controls belong to the UI thread.
                            Dispatcher.Invoke(new Action(() =>
                            {
                                lblInit.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green);
                                lblInit.Content = "设备初始化成功";
                            }));
                            break;
                        }
                        else
                        {
                            Dispatcher.Invoke(new Action(() =>
                            {
                                lblInit.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                                lblInit.Content = "设备初始化失败";
                            }));
                        }
                        Thread.Sleep(200);
                    }

                    // The final state is judged from the label text, so it must match the exact
                    // failure string set above for the message box to appear.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        if (lblInit.Content.ToString() == "设备初始化失败")
                        {
                            MessageBox.Show("请确保身份证识别设备已开启，并重新打开此窗口！");
                        }
                    }));
                }

            }));
            // As a background thread it does not keep the process alive if the application exits
            // during probing.
            t.IsBackground = true;
            t.Start();
        }
        #endregion

        #region Click the Initialize button

        /// <summary>
        /// Click the Initialize button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInit_Click(object sender, RoutedEventArgs e)
        {
            // Reading needs a successful open from the load thread. Pressing this before probing
            // finishes shows the failure message even if a later round succeeds.
            if (iRetCOM == (int)enumResultCode.SDK_OK || iRetUSB == (int)enumResultCode.SDK_OK)
            {
                int nRet = INVSDK.Authenticate();
                if (nRet == (int)enumResultCode.SDK_OK || nRet != (int)enumResultCode.SDK_OK)
                {
                    // On success FillData loads the labels and the grid turns green; on any other
                    // result code ClearInfo empties them and the grid turns pink.
                    int ret = INVSDK.Read_Content(1);
                    if (ret == (int)enumResultCode.SDK_OK)
                    {
                        FillData();
                        grid.Background = System.Windows.Media.Brushes.LightGreen;
                    }
                    else
                    {
                        ClearInfo();
                        grid.Background = System.Windows.Media.Brushes.LightPink;
                    }
                }
                else
                { ClearInfo();}
            }
            else { 
                MessageBox.Show("初始化失败！");
            }
        }
        #endregion



        #region ID card data display panel

        //***读卡函数***
        public void FillData()
        {
            // The photo is loaded from zp.bmp in the current working directory, so it depends on
            // that file being present there after the read.
            Pic.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(Environment.CurrentDirectory + "/zp.bmp"));

            byte[] name = new byte[30];
            int iLength = name.Length;
            // Each getter receives the first array element by reference, so the SDK gets the
            // buffer start plus a length value in iLength. iLength is reset before every call.
            INVSDK.GetPeopleName(ref name[0], ref iLength);

            byte[] ID = new byte[36];
            iLength = ID.Length;
            INVSDK.GetPeopleIDCode(ref ID[0], ref iLength);

            byte[] nation = new byte[30];
            iLength = 3;
            INVSDK.GetPeopleNation(ref nation[0], ref iLength);

            byte[] startdate = new byte[30];
            iLength = 16;
            INVSDK.GetStartDate(ref startdate[0], ref iLength);

            byte[] Birth = new byte[30];
            iLength = 16;
            INVSDK.GetPeopleBirthday(ref Birth[0], ref iLength);

            byte[] address = new byte[100];
            iLength = address.Length;
            INVSDK.GetPeopleAddress(ref address[0], ref iLength);

            byte[] enddate = new byte[30];
            iLength = 16;
            INVSDK.GetEndDate(ref enddate[0], ref iLength);

            byte[] department = new byte[30];
            iLength = 30;
            INVSDK.GetDepartment(ref department[0], ref iLength);

            byte[] sex = new byte[30];
            iLength = 3;
            INVSDK.GetPeopleSex(ref sex[0], ref iLength);

           
            // Buffers are decoded as GB2312 and trailing NUL padding is removed before trimming,
            // since unused bytes in the arrays stay zero.
            string Address = System.Text.Encoding.GetEncoding("GB2312").GetString(address).Replace("\0", "").Trim();
            // Addresses longer than 11 characters get a line break after the 11th character, and
            // the card panel's margin shifts. ClearInfo restores the margin.
            this.Address.Content= Address.Length > 11 ? Address.Insert(11, "\r\n") : Address;
            if (Address.Length>11)
                this.stkIDCard.Margin = new Thickness(10, 0, 0, 0);
            this.Sex.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(sex).Replace("\0", "").Trim();
            string brith = System.Text.Encoding.GetEncoding("GB2312").GetString(Birth).Replace("\0", "").Trim();
            // Expects at least eight characters laid out as four year, two month, two day digits.
            // A shorter string makes Substring throw ArgumentOutOfRangeException.
            this.BirthdayYear.Content = brith.ToString().Substring(0, 4);
            this.BirthdayMonth.Content = brith.ToString().Substring(4, 2);
            this.BirthdayDay.Content = brith.ToString().Substring(6, 2);
            this.Department.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(department).Replace("\0", "").Trim();
            this.IDCard.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(ID).Replace("\0", "").Trim();
            this.Name.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(name).Replace("\0", "").Trim();
            this.People.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(nation).Replace("\0", "").Trim();
            // Shown as start and end text joined by a hyphen; confirm passes this combined text on
            // unchanged.
            this.ValidDate.Content = System.Text.Encoding.GetEncoding("GB2312").GetString(startdate).Replace("\0", "").Trim()+"-"+ 
                System.Text.Encoding.GetEncoding("GB2312").GetString(enddate).Replace("\0", "").Trim();
            // This text is the only signal BtnSure_Click checks to allow confirmation.
            lblReadStatus.Content = "读取成功";
            lblReadStatus.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green);
        }
        #endregion

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Any exception from closing the port is swallowed so the window can always finish
                // closing.
                int ret = INVSDK.CloseComm();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 读取无误，确认按钮，回调取到的值传输到action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSure_Click(object sender, RoutedEventArgs e)
        {
            // FillData sets the status to the success text and ClearInfo sets the failure text.
            // Until a read succeeds, the label holds whatever the window markup gives it.
            if (!lblReadStatus.Content.ToString().Contains("读取成功"))
            {
                MessageBox.Show("未读取到信息");
                return;
            }
            Action<IDCard> action = this.action;
            if (action == null) { }
            else
            {
                // Every field is taken from the displayed labels, so the values are the decoded
                // and trimmed texts. Birthday becomes year-month-day joined by hyphens, and the
                // address keeps any inserted line break.
                action(new IDCard()
                {
                    Name= Name.Content.ToString(),
                    Sex=Sex.Content.ToString(),
                    Nation=People.Content.ToString(),
                    Birthday= BirthdayYear.Content.ToString() +"-"+ BirthdayMonth.Content.ToString()+"-"+ BirthdayDay.Content.ToString(),
                    Address=Address.Content.ToString(),
                    ID=IDCard.Content.ToString(),
                    Department=Department.Content.ToString(),
                    ValidDate=ValidDate.Content.ToString()
                });
            }
            Close();
        }

        private void BtnHandWrite_Click(object sender, RoutedEventArgs e)
        {
            // The dialog runs modally, and its callback only supplies name and ID number. The
            // IDCard sent on therefore carries just Name, Sex and ID, with Sex derived from the
            // number.
            new HandWriteIdCard((string Name, string IDNum) =>
            {
                     action?.Invoke(new IDCard()
                     {
                         Name = Name,
                         Sex = GetSexFromIdNum(IDNum),
                         ID = IDNum                         
                     });
                     Close();
                }
            ).ShowDialog();
        }

        /// <summary>
        /// Reads the 17th character of an 18-character number: odd gives "男" and even gives "女".
        /// For example, a '3' gives 3 % 2 = 1, which is "男".
        /// </summary>
        private string GetSexFromIdNum(string IdNum)
        {
            string Sex = "";
            if (IdNum.Length == 18)
            {               
                int num;
                // A non-digit in that position, or any length other than 18, yields the empty
                // string.
                if (!int.TryParse(IdNum.Substring(16, 1), out num)) return Sex;
                if (num % 2 == 0)
                {
                    Sex= "女";
                }
                else
                {

                    Sex="男";
                }
            }
            return Sex;
        }
        /// <summary>
        /// 读取失败，清空信息
        /// </summary>
        private void ClearInfo()
        {
            // Replaces the photo with the placeholder image embedded in the application package
            // rather than a file on disk.
            this.Pic.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/RcpUpload/ReadIDCard/Img/zp.png"));
            this.Address.Content = "";
            this.Sex.Content = "";
            this.BirthdayYear.Content ="";
            this.BirthdayMonth.Content = "";
            this.BirthdayDay.Content = "";
            this.Department.Content ="";
            this.IDCard.Content = "";
            this.Name.Content = "";
            this.People.Content = "";
            this.ValidDate.Content = "";
            // Setting the failure text here makes the confirm button refuse to proceed until a
            // later read succeeds.
            lblReadStatus.Content = "读取失败";
            lblReadStatus.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
            this.stkIDCard.Margin = new Thickness(10,10, 0, 0);
        }

      
    }

    #region Result codes returned by the card reader SDK
    /// <summary>
    /// SDK_OK is 1, and the remaining members take 2 through 6 in declaration order. This code
    /// checks only SDK_OK; the other members are not read anywhere in this file.
    /// </summary>
    public enum enumResultCode { 
        SDK_OK = 1, SDK_COMM_ERR, SDK_NOCARD_ERR, SDK_PARAMETER_ERR, SDK_REQCARD_ERR, SDK_UNKNOW_ERR }
    #endregion



}
