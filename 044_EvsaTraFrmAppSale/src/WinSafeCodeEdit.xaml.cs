/*
 * Collects SafeCode entries for one sale line, or for a list of lines in turn. Each line's SaleNum
 * sets how many codes it needs. SetData loads that line's existing codes into the collection shown
 * in the list box. A code entered with Enter or OK is checked and added at the top, and when the
 * count reaches MaxCount the codes are written back to the line's SafeCodes. In list mode the
 * window then moves on to the next line, and only the last line ends it with true. Closing by
 * button or Escape returns true only when the current line is full and, in list mode, is the last
 * line.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinSafeCodeEdit.xaml 的交互逻辑
    /// </summary>
    public partial class WinSafeCodeEdit : Window
    {
        /// <summary>
        /// The same instance stays bound to lbSafeCode, so Clear and Add in SetData show up in the
        /// list at once; new codes go to the top.
        /// </summary>
        ObservableCollection<SaleCodeInfo> SafeCodeInfos = new ObservableCollection<SaleCodeInfo>();

        JXC_Good_Sale Sale = null;

        /// <summary>
        /// The cast drops any fraction of SaleNum, for example 3.7 gives 3.
        /// </summary>
        int MaxCount = 0;

        /// <summary>
        /// Null in single-line mode; when set, the handlers step through the lines instead of
        /// ending after the first.
        /// </summary>
        List<JXC_Good_Sale> SaleList;

        public WinSafeCodeEdit(JXC_Good_Sale sale)
        {
            InitializeComponent();

            SetData(sale);
        }

        public WinSafeCodeEdit(List<JXC_Good_Sale> saleList)
        {
            SaleList = saleList;
            InitializeComponent();

            // First throws on an empty list, so the caller must pass at least one line.
            SetData(saleList.First());
        }

        void SetData(JXC_Good_Sale sale)
        {
            Sale = sale;
            MaxCount = (int)sale.SaleNum;

            this.Title = sale.GoodName ?? "";

            this.runGoodCode.Text = sale.GoodCode;

            SafeCodeInfos.Clear();
            // Codes are copied into wrapper objects, so Sale.SafeCodes changes only when the code
            // list is written back.
            if (sale.SafeCodes != null)
            {
                foreach (var safeCode in sale.SafeCodes)
                {
                    SafeCodeInfos.Add(new SaleCodeInfo() { SafeCode = safeCode });
                }
            }

            this.runCount.Text = Convert.ToString(SafeCodeInfos.Count);
            this.RunMaxCount.Text = Convert.ToString((int)sale.SaleNum);
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            if (SaleList == null)
            {
                // Codes are committed only when the count exactly equals MaxCount; otherwise the
                // result is false.
                if (SafeCodeInfos.Count == MaxCount)
                {
                    Sale.SafeCodes = SafeCodeInfos.Select(x => x.SafeCode).ToList();
                    this.DialogResult = true;
                    return;
                }
            }
            else
            {
                // This compares references: in list mode, closing counts as success only on the
                // last line, because earlier lines had their codes written when they filled.
                if (SaleList.Last() == Sale && SafeCodeInfos.Count == MaxCount)
                {
                    Sale.SafeCodes = SafeCodeInfos.Select(x => x.SafeCode).ToList();
                    this.DialogResult = true;
                    return;
                }
            }
            this.DialogResult = false;
        }

        private void BtnOk_OnClick(object sender, RoutedEventArgs e)
        {
            // On every failed check, focus returns to the box and nothing is added.
            if (String.IsNullOrWhiteSpace(this.txtSafeCode.Text))
            {
                string Error = "请扫或输入监管码!";
                this.txtSafeCode.Focus();
            }
            else if (this.txtSafeCode.Text.Trim().Length < 10 || this.txtSafeCode.Text.StartsWith("69"))
            {
                string Error = "监管码不正确!";
                this.txtSafeCode.Focus();
                this.txtSafeCode.Select(0, this.txtSafeCode.Text.Length);
            }
            else if (this.SafeCodeInfos.Any(x => x.SafeCode == this.txtSafeCode.Text.Trim()))
            {
                string Error = "监管码重复输入!";
                this.txtSafeCode.Focus();
                this.txtSafeCode.Select(0, this.txtSafeCode.Text.Length);
            }
            else
            {
                // A line can never hold more codes than MaxCount.
                if (SafeCodeInfos.Count < MaxCount)
                    this.SafeCodeInfos.Insert(0, new SaleCodeInfo() { SafeCode = this.txtSafeCode.Text.Trim() });

                this.txtSafeCode.Text = string.Empty;
                runCount.Text = Convert.ToString(SafeCodeInfos.Count);

                // Writes back only when the line is exactly full.
                if (SafeCodeInfos.Count == MaxCount)
                {
                    Sale.SafeCodes = SafeCodeInfos.Select(x => x.SafeCode).ToList();
                }

                if (SaleList == null)
                {
                    if (SafeCodeInfos.Count == MaxCount)
                    {
                        this.DialogResult = true;
                    }
                } 
                else if (SaleList.Last() == Sale && SafeCodeInfos.Count == MaxCount)
                {
                    this.DialogResult = true;
                }
                else if (SaleList.Last() != Sale && SafeCodeInfos.Count == MaxCount)
                {
                    // The next line exists here because Sale is not the last one; for example,
                    // with lines needing 2, 1 and 3 codes, the window advances after the 2nd and
                    // the 3rd codes, then closes after the 6th.
                    var index = SaleList.IndexOf(Sale);
                    var nextSale = SaleList.Skip(index+1).First();
                    // SetData resets MaxCount, the collection and the counters for the next line.
                    SetData(nextSale);
                }
            }

        }

        private void txtSafeCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter goes through the OK button's Click, so both paths run the same checks.
                this.btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
        }

        private void Drag_Title(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void WinSafeCodeEdit_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Bound here, after the constructor has already filled the collection.
            this.lbSafeCode.ItemsSource = SafeCodeInfos;
            this.txtSafeCode.Focus();
            this.txtSafeCode.Select(0, this.txtSafeCode.Text.Length);
        }


        private void BtnRemoveSafeCode_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;

            if (btn == null)
            {
                return;
            }

            // The row's remove button carries its SaleCodeInfo in Tag.
            var ivms = btn.Tag as SaleCodeInfo;
            if (ivms == null)
            {
                return;
            }

            this.SafeCodeInfos.Remove(ivms);

            // Removing a code rewrites SafeCodes at once, so a partial list stays on the line even
            // if the dialog then returns false.
            Sale.SafeCodes = SafeCodeInfos.Select(x => x.SafeCode).ToList();
            runCount.Text = Convert.ToString(SafeCodeInfos.Count);
        }

        private void WinSafeCodeEdit_OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape behaves exactly like the close button.
                this.ButClose.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
        }
    }

    /// <summary>
    /// Wraps a single code string so the list box can bind to it and remove buttons can reference
    /// it.
    /// </summary>
    public class SaleCodeInfo
    {
        public string SafeCode
        {
            get;
            set;
        }
    }
}
