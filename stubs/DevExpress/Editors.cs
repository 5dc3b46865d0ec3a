// Stand-in for DevExpress (XtraEditors): editors built on the WinForms TextBox, PictureBox and Button.
// Each editor holds its value in EditValue and shows its display text; the drop-down editors list their
// rows in a plain pop-up list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What a grid needs of an in-place editor.</summary>
    internal interface IEditValue
    {
        event EventHandler EditValueChanged;

        object EditValue { get; set; }
    }

    public class TextEdit : TextBox, IEditValue
    {
        private object editValue;
        private bool settingText;

        public TextEdit()
        {
            Properties = CreateProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; private set; }

        /// <summary>The value the editor holds; the text shows it formatted by Properties.</summary>
        [DefaultValue(null)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }

                editValue = value;
                settingText = true;
                try
                {
                    Text = GetDisplayText(value);
                }
                finally
                {
                    settingText = false;
                }

                OnEditValueChanged();
            }
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected virtual string GetDisplayText(object value)
        {
            if (value is DateTime || value is decimal || value is double || value is float)
            {
                return Properties.GetDisplayText(null, value);
            }

            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>Turns typed text into the edit value.</summary>
        protected virtual object ParseText(string text)
        {
            return text;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingText)
            {
                object value = ParseText(Text);
                if (!Equals(editValue, value))
                {
                    editValue = value;
                    OnEditValueChanged();
                }
            }
        }

        /// <summary>
        /// Properties.ReadOnly, the font and NoBorder are read once, when the control is first
        /// created, and ReadOnly is never set back; later changes to Properties leave the editor as
        /// it is, unlike DevExpress, where they take effect at once.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Properties.ReadOnly)
            {
                ReadOnly = true;
            }

            if (Properties.Appearance.Font != null && Properties.Appearance.Options.UseFont)
            {
                Font = Properties.Appearance.Font;
            }

            if (Properties.BorderStyle == BorderStyles.NoBorder)
            {
                BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }
    }

    /// <summary>A text editor with buttons at its right edge that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonControls = new List<Button>();

        public ButtonEdit()
        {
            Properties.Buttons.Changed += (s, e) => LayoutButtons();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Any style but Standard only makes the text read-only; DevExpress hides the text box
            // entirely for HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard)
            {
                ReadOnly = true;
            }

            LayoutButtons();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            foreach (Button control in buttonControls)
            {
                Controls.Remove(control);
                control.Dispose();
            }

            buttonControls.Clear();
            int right = ClientSize.Width;
            // Every visible button is placed at the right edge, because the long EditorButton
            // constructor drops isLeft; DevExpress can put buttons on the left.
            foreach (EditorButton button in Properties.Buttons.Where(b => b.Visible).Reverse())
            {
                int width = button.Width > 0 ? button.Width : Math.Max(ClientSize.Height, 16);
                right -= width;
                var control = new Button
                {
                    Text = button.GetText(),
                    Enabled = button.Enabled,
                    Bounds = new Rectangle(right, 0, width, ClientSize.Height),
                    Cursor = Cursors.Default,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Tag = button
                };
                control.Click += (s, e) => OnClickButton(button);
                buttonControls.Add(control);
                Controls.Add(control);
            }
        }
    }

    /// <summary>A button editor whose combo button opens a list to pick from.</summary>
    public abstract class PopupListEdit : ButtonEdit
    {
        private ToolStripDropDown popup;

        /// <summary>
        /// The list opens only from the combo button; DevExpress also opens it with keys such as F4
        /// or Alt+Down, which are not handled here.
        /// </summary>
        private void ShowPopup()
        {
            ClosePopup();
            var list = new ListBox { IntegralHeight = false, Width = Math.Max(Width, 120), Height = 150 };
            foreach (string text in GetPopupTexts())
            {
                list.Items.Add(text);
            }

            list.SelectedIndex = GetPopupIndex();
            list.MouseClick += (s, e) => PickAndClose(list.SelectedIndex);
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PickAndClose(list.SelectedIndex);
                }
            };
            popup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = list.Size };
            popup.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Padding = Padding.Empty, Margin = Padding.Empty });
            popup.Show(this, new Point(0, Height));
            list.Focus();
        }

        private void ClosePopup()
        {
            popup?.Close();
            popup = null;
        }

        protected abstract IList<string> GetPopupTexts();

        protected abstract int GetPopupIndex();

        protected abstract void PickIndex(int index);

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo)
            {
                ShowPopup();
            }

            base.OnClickButton(button);
        }

        private void PickAndClose(int index)
        {
            if (index >= 0)
            {
                PickIndex(index);
            }

            ClosePopup();
        }
    }

    /// <summary>Shows the display member of the data source row whose value member equals EditValue.</summary>
    public class LookUpEdit : PopupListEdit
    {
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        private int ItemIndex
        {
            get
            {
                IList rows = Properties.GetRows();
                object row = Properties.GetDataSourceRowByKeyValue(EditValue);
                return rows == null || row == null ? -1 : rows.IndexOf(row);
            }
            set
            {
                IList rows = Properties.GetRows();
                EditValue = rows != null && value >= 0 && value < rows.Count ? Properties.GetRowValue(rows[value], Properties.ValueMember) : null;
            }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override string GetDisplayText(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : Properties.GetDisplayText(null, value);
        }

        protected override object ParseText(string text)
        {
            return Properties.GetKeyValueByDisplayText(text);
        }

        protected override IList<string> GetPopupTexts()
        {
            IList rows = Properties.GetRows();
            if (rows == null)
            {
                return new string[0];
            }

            // The pop-up shows a single column of DisplayMember values, where DevExpress shows the
            // look-up's columns.
            return rows.Cast<object>().Select(r => Convert.ToString(Properties.GetRowValue(r, Properties.DisplayMember))).ToList();
        }

        protected override int GetPopupIndex()
        {
            return ItemIndex;
        }

        protected override void PickIndex(int index)
        {
            ItemIndex = index;
        }
    }

    /// <summary>Lists Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupListEdit
    {
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        protected override object ParseText(string text)
        {
            return Properties.Items.FirstOrDefault(i => Convert.ToString(i) == text) ?? text;
        }

        protected override IList<string> GetPopupTexts()
        {
            return Properties.Items.Select(Convert.ToString).ToList();
        }

        protected override int GetPopupIndex()
        {
            return SelectedIndex;
        }

        protected override void PickIndex(int index)
        {
            SelectedIndex = index;
        }
    }

    /// <summary>A drop-down of check boxes; EditValue and Text join the checked items with commas.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        private void RefreshEditValue()
        {
            List<CheckedListBoxItem> items = Properties.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            EditValue = string.Join(",", items.Select(i => Convert.ToString(i.Value)));
            Text = string.Join(", ", items.Select(i => i.ToString()));
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo)
            {
                // The check list opens as a modal borderless form, so this call blocks until it
                // closes, and leaving the form counts as OK and keeps the checks made; DevExpress
                // shows a non-modal drop-down instead.
                using (var form = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false })
                {
                    var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                    foreach (CheckedListBoxItem item in Properties.Items)
                    {
                        list.Items.Add(item, item.CheckState == CheckState.Checked);
                    }

                    var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                    form.Controls.Add(list);
                    form.Controls.Add(ok);
                    form.AcceptButton = ok;
                    form.Location = PointToScreen(new Point(0, Height));
                    form.Size = new Size(Math.Max(Width, 150), 200);
                    form.Deactivate += (s, e) => form.DialogResult = DialogResult.OK;
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        for (int i = 0; i < list.Items.Count; i++)
                        {
                            ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
                        }

                        RefreshEditValue();
                    }
                }
            }

            base.OnClickButton(button);
        }
    }

    /// <summary>Shows an image; EditValue is the image or its bytes.</summary>
    public class PictureEdit : PictureBox, IEditValue
    {
        private object editValue;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemPictureEdit Properties { get; private set; }

        [DefaultValue(null)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is Image image)
                {
                    Image = image;
                }
                else if (value is byte[] bytes && bytes.Length > 0)
                {
                    Image = Image.FromStream(new MemoryStream(bytes));
                }
                else
                {
                    Image = null;
                }

                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                    SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                case PictureSizeMode.Zoom:
                // Squeeze becomes Zoom here, so small images are enlarged; in DevExpress, Squeeze
                // shows an image that fits at its own size and only shrinks larger ones.
                case PictureSizeMode.Squeeze:
                    SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                default:
                    SizeMode = PictureBoxSizeMode.Normal;
                    break;
            }
        }
    }

    public class SimpleButton : Button
    {
    }

    /// <summary>A thin line across the control, horizontal or vertical as the control is wide or tall.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            LineColor = Color.Gray;
            LineThickness = 1;
        }

        public Color LineColor { get; set; }

        public int LineThickness { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var pen = new Pen(LineColor, Math.Max(1, LineThickness)))
            {
                if (area.Width >= area.Height)
                {
                    int y = area.Top + area.Height / 2;
                    e.Graphics.DrawLine(pen, area.Left, y, area.Right, y);
                }
                else
                {
                    int x = area.Left + area.Width / 2;
                    e.Graphics.DrawLine(pen, x, area.Top, x, area.Bottom);
                }
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric,
        RegEx,
        DateTime,
        Simple,
        Regular
    }
}
