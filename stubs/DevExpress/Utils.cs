// Stand-in for DevExpress (DevExpress.Utils): appearance, formatting, tool tips and the wait dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>Format string and kind that turn a cell value into its display text.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;

        public FormatType FormatType { get; set; }

        internal string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }

            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable formattable)
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value) : formattable.ToString(FormatString, null);
            }

            return value.ToString();
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text layout of one part of a control.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Font Font { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
        public ToolTipItem Add(string text)
        {
            var item = new ToolTipItem { Text = text };
            Add(item);
            return item;
        }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    public class KeyShortcut
    {
        /// <summary>The key that would press the editor button; the stand-in keeps no shortcuts.</summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    public class ContextButton
    {
        public object Id { get; set; }

        public string Name { get; set; }
    }

    /// <summary>A small modeless window that shows a caption and a line of text while work runs.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm(string caption)
            : this(caption, string.Empty)
        {
        }

        public WaitDialogForm(string caption, string title)
            : this(caption, title, new Size(260, 50), null)
        {
        }

        public WaitDialogForm(string caption, string title, Size size, Form parent)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ControlBox = false;
            StartPosition = parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            ClientSize = size;
            Text = title;
            label.Text = caption;
            Controls.Add(label);
            if (parent != null && !parent.IsDisposed)
            {
                Owner = parent;
            }

            Show();
            Refresh();
        }

        public void SetCaption(string caption)
        {
            label.Text = caption;
            label.Refresh();
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public BehaviorManager(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing, and this stub holds no behaviors, unlike the
        /// DevExpress BehaviorManager, which attaches behaviors to controls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
