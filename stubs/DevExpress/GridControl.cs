// Stand-in for DevExpress (XtraGrid): the grid control. It is a DataGridView that shows the rows of its
// main view's data source with the view's visible columns; the view answers all row and cell calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        internal const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 30;
            BackgroundColor = SystemColors.Window;
            ViewCollection = new List<BaseView>();
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            LookAndFeel = new UserLookAndFeel();
        }

        [DefaultValue(null)]
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                    {
                        ViewCollection.Add(value);
                    }

                    value.GridControl = this;
                }
            }
        }

        /// <summary>Key events of the in-place editor the view opens over a cell.</summary>
        public event KeyEventHandler EditorKeyDown;

        public event KeyPressEventHandler EditorKeyPress;

        public event KeyEventHandler EditorKeyUp;

        internal void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            EditorKeyDown?.Invoke(sender, e);
        }

        internal void OnEditorKeyPress(object sender, KeyPressEventArgs e)
        {
            EditorKeyPress?.Invoke(sender, e);
        }

        internal void OnEditorKeyUp(object sender, KeyEventArgs e)
        {
            EditorKeyUp?.Invoke(sender, e);
        }

        public BaseView FocusedView
        {
            get { return mainView; }
            set { MainView = value; }
        }

        public List<BaseView> ViewCollection { get; private set; }

        public List<BaseView> Views
        {
            get { return ViewCollection; }
        }

        public GridLevelNode LevelTree { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public ControlNavigator EmbeddedNavigator { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        internal void SetRows(object rows)
        {
            // through a fresh BindingSource: a list a screen binds again after clearing or filling it (no change
            // events) would keep its currency manager's old position, past its rows
            base.DataSource = rows == null ? null : new BindingSource(rows, null);
        }

        public void RefreshDataSource()
        {
            mainView?.OnDataSourceChanged();
        }

        public void ExportToXls(string filePath)
        {
            (mainView as ColumnView)?.ExportToXls(filePath, new XlsExportOptions());
        }

        public void ExportToXlsx(string filePath)
        {
            (mainView as ColumnView)?.ExportToXls(filePath, new XlsxExportOptions());
        }

        /// <summary>Prints the view's visible columns and rows as plain text lines through the default printer.</summary>
        public void Print()
        {
            var view = mainView as ColumnView;
            if (view == null)
            {
                return;
            }

            var lines = new List<string>(view.GetTextLines());
            var doc = new System.Drawing.Printing.PrintDocument();
            int next = 0;
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top;
                while (next < lines.Count && y < e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += Font.GetHeight(e.Graphics);
                }

                e.HasMorePages = next < lines.Count;
            };
            doc.Print();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            (mainView as Views.Grid.GridView)?.FormatCell(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            (mainView as Views.Grid.GridView)?.PaintCell(e);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            (mainView as Views.Grid.GridView)?.PaintIndicator(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            (mainView as ColumnView)?.OnGridCurrentCellChanged();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            (mainView as ColumnView)?.OnGridSelectionChanged();
        }

        /// <summary>Cells are edited in the view's own in-place editor only. Mono's grid begins an edit of its own on a
        /// click on its current cell, whatever EditMode says, and on the next binding writes that cell's old text into
        /// the row the list then holds there (清斗复核 blanked the code of the first good it picked).</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            (mainView as Views.Grid.GridView)?.OnGridCellClick(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            (mainView as ColumnView)?.OnGridHeaderClick(e.ColumnIndex);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mainView?.RaiseMouseDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            mainView?.RaiseDoubleClick(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar))
            {
                (mainView as ColumnView)?.OnGridTyping(e.KeyChar);
            }
        }

        /// <summary>Enter, Tab and Escape typed in the view's in-place editor are the editor's keys (its KeyDown, the
        /// screens' EditorKeyDown), not the grid's moves.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (mainView as ColumnView)?.ActiveEditor?.ContainsFocus != true && base.ProcessDialogKey(keyData);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            (mainView as ColumnView)?.OnGridLayoutChanged();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            (mainView as ColumnView)?.OnGridLayoutChanged();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }

    /// <summary>Navigator bar settings under the grid (kept, not drawn).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class UserLookAndFeel
    {
        public bool UseWindowsXPTheme { get; set; }
    }

    /// <summary>A level of the grid's view tree: the relation name that a detail view shows.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }
}
