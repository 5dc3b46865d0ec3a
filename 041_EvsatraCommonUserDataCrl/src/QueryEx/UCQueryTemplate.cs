/*
 * Hosts a growing list of QueryControl condition rows inside gbRight and joins them into one
 * filter string. The add button docks each new row between the title panel and the button panel
 * and gives it a unique name. The query button collects every row's fragment in display order,
 * removes the leading connector and raises BtnClickEvent. The close icon toggles the template
 * between hidden and visible, adding a first row when it opens empty.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.QueryEx
{
    /// <summary>
    /// 一个组合查询模板
    /// </summary>
    public partial class UCQueryTemplate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Passed to BindField to load the selectable fields. Rows are added only when it is set.
        /// </summary>
        public string TableName;
        /// <summary>
        /// Optional prefix that each row puts before its field code.
        /// </summary>
        public string QueryTableName;

        public delegate void BtnClickDelegate(string str);
        public event BtnClickDelegate BtnClickEvent;

        /// <summary>
        /// Only ever increments, so names like "query0" and "query1" are never reused after rows
        /// are closed.
        /// </summary>
        private int queryIndex = 0;

        public UCQueryTemplate()
        {
            InitializeComponent();
        }
      
        #region 控件事件
        private void btnAddQuery_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.TableName))
            {
                try
                {
                    // gbRight starts with its two panels, so adding stops at 5 controls, which
                    // means at most three condition rows.
                    if (this.gbRight.Controls.Count <= 4)
                    {
                        QueryControl c = new QueryControl();
                        c.Name = "query" + queryIndex.ToString();
                        c.Dock = DockStyle.Top;
                        this.gbRight.Controls.Add(c);
                        // Docking follows the reverse Controls order: panelBtn goes to the end
                        // (docked top-most), the new row goes to index 0 and is then pushed behind
                        // panelQueryBtn. The new row therefore lands just above the buttons.
                        panelBtn.SendToBack();
                        c.BringToFront();
                        panelQueryBtn.BringToFront();
                        c.BindField(TableName, "");
                        queryIndex++;
                        SetRtnVisual();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UserDataCrl", "添加高级查询条件失败!", ex, true);
                }
            }
        }

        private void SetRtnVisual()
        {
            int count = gbRight.Controls.Count;
            bool isfirst = false;
            for (int i = count - 1; i > 0; i--)
            {
                Control ct = gbRight.Controls[i];
                if (ct is QueryControl)
                {
                    QueryControl c = ct as QueryControl;
                    c.rtnAnd.Visible = true;
                    c.rtnOr.Visible = true;
                    if (!isfirst)
                    {
                        c.rtnAnd.Visible = false;
                        c.rtnOr.Visible = false;
                        isfirst = true;
                    }
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string queryStr = GetAllQuery();
            // Example: "and a = 1 or b = 2 " becomes " a = 1 or b = 2 ". After "and" is stripped,
            // the text starts with a space, so the "or" check does not match as well.
            if (queryStr.StartsWith("and"))
            {
                queryStr = queryStr.Substring(3);
            }
            if (queryStr.StartsWith("or"))
            {
                queryStr = queryStr.Substring(2);
            }
            BtnClickEvent(queryStr);
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            CloseQueryTemplate();
        }

        #endregion

        #region 私有方法
        public string GetAllQuery()
        {
            StringBuilder strb = new StringBuilder();
            int count = this.gbRight.Controls.Count;
            // This uses the same reverse scan as SetRtnVisual, so the first fragment comes from
            // the row whose connector is hidden.
            for (int i = count - 1; i > 0; i--)
            {
                QueryControl c = this.gbRight.Controls[i] as QueryControl;
                if (c != null)
                {
                    strb.Append(c.GetQueryStr(QueryTableName));
                }
            }
            return strb.ToString();
        }

        public void CloseQueryTemplate()
        {
            // Width 0 means hidden. Opening sets the width to 300, and a count of 2 means only the
            // two panels exist, so no row has been added yet.
            if (this.Width == 0)
            {
                this.Width = 300;
                if (gbRight.Controls.Count == 2)//如果还没有条件模板，则自动添加一个
                {
                    btnAddQuery_Click(null, null);
                }
            }
            else
            {
                this.Width = 0;
            }
        }
        #endregion
    }
}
