// Stand-in for DevExpress (XtraEditors repository): editor settings shared by a standalone editor (its
// Properties) and by a grid column (its ColumnEdit), which makes its in-place editor from them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
        }

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The text a cell or editor shows for the value; a column's own format wins when set.</summary>
        internal virtual string GetDisplayText(FormatInfo format, object value)
        {
            FormatInfo used = format != null && format.FormatType != FormatType.None ? format : DisplayFormat;
            return used.GetDisplayText(value);
        }

        /// <summary>Makes the in-place editor that a grid opens over a cell of a column using this item.</summary>
        internal virtual Control CreateEditor()
        {
            var editor = new TextEdit();
            editor.Properties.Assign(this);
            return editor;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string NullText { get; set; } = string.Empty;

        public string NullValuePrompt { get; set; }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        internal virtual void Assign(RepositoryItem item)
        {
            if (item == null)
            {
                return;
            }

            ReadOnly = item.ReadOnly;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            if (item is RepositoryItemTextEdit text)
            {
                NullText = text.NullText;
                NullValuePrompt = text.NullValuePrompt;
            }
        }

        internal override string GetDisplayText(FormatInfo format, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return NullText ?? string.Empty;
            }

            return base.GetDisplayText(format, value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Add(new EditorButton());
        }

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle { get; set; }

        internal override Control CreateEditor()
        {
            var editor = new ButtonEdit();
            editor.Properties.Assign(this);
            editor.ButtonClick += (s, e) => RaiseButtonClick(s, e);
            return editor;
        }

        internal override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit buttonEdit)
            {
                TextEditStyle = buttonEdit.TextEditStyle;
                Buttons.Clear();
                Buttons.AddRange(buttonEdit.Buttons.ToArray());
            }
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    /// <summary>Settings of an editor whose combo button opens a drop-down.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            Buttons.Clear();
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public Size PopupFormSize { get; set; }
    }

    /// <summary>Settings of a drop-down list that shows rows of a data source, one member shown and one kept.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public object DataSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public PopupFilterMode PopupFilterMode { get; set; }

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        internal override Control CreateEditor()
        {
            var editor = new LookUpEdit();
            editor.Properties.Assign(this);
            return editor;
        }

        internal override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit lookUp)
            {
                DataSource = lookUp.DataSource;
                DisplayMember = lookUp.DisplayMember;
                ValueMember = lookUp.ValueMember;
            }
        }

        internal IList GetRows()
        {
            return DataSource == null ? null : ListBindingHelper.GetList(DataSource, null) as IList;
        }

        internal object GetRowValue(object row, string member)
        {
            if (row == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(member))
            {
                return row;
            }

            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(GetRows()).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            IList rows = GetRows();
            if (rows == null || keyValue == null || keyValue == DBNull.Value)
            {
                return null;
            }

            foreach (object row in rows)
            {
                object key = GetRowValue(row, ValueMember);
                if (Equals(key, keyValue) || (key != null && key.ToString() == keyValue.ToString()))
                {
                    return row;
                }
            }

            return null;
        }

        internal object GetKeyValueByDisplayText(string displayText)
        {
            IList rows = GetRows();
            if (rows == null)
            {
                return null;
            }

            foreach (object row in rows)
            {
                if (Convert.ToString(GetRowValue(row, DisplayMember)) == displayText)
                {
                    return GetRowValue(row, ValueMember);
                }
            }

            return null;
        }

        internal override string GetDisplayText(FormatInfo format, object value)
        {
            object row = GetDataSourceRowByKeyValue(value);
            if (row == null)
            {
                return value == null || value == DBNull.Value ? (NullText ?? string.Empty) : value.ToString();
            }

            return Convert.ToString(GetRowValue(row, DisplayMember));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }

        internal override Control CreateEditor()
        {
            var editor = new ComboBoxEdit();
            editor.Properties.Assign(this);
            editor.Properties.Items.AddRange(Items.ToArray());
            return editor;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal override string GetDisplayText(FormatInfo format, object value)
        {
            return Equals(value, true) ? "√" : string.Empty;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public float ZoomAccelerationFactor { get; set; } = 1;
    }

    /// <summary>Settings of a drop-down whose list items can be checked.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;

        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
        }

        public CheckedListBoxItemCollection Items { get; private set; }

        /// <summary>Setting it fills Items with one unchecked item a row.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                IList rows = value == null ? null : ListBindingHelper.GetList(value, null) as IList;
                if (rows != null)
                {
                    foreach (object row in rows)
                    {
                        Items.Add(new CheckedListBoxItem(row, Convert.ToString(row)));
                    }
                }
            }
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
