/*
 * Builds one condition row of a composite search as a text fragment. Choosing a field in cbField
 * fills model, and that drives two things: which input editor is shown (DisplayValueControl) and
 * which operators are offered (BindQueryType). GetQueryStr then combines the and/or connector, the
 * field code, the operator and the value from GetValue, formatted by GetValueStr. The parent
 * container holds these rows as siblings, and SetRtnVisual hides the connector on the row that
 * will be emitted first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.QueryEx
{
    /// <summary>
    /// 查询模版
    /// </summary>
    public partial class QueryControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The field descriptor currently selected in cbField. It stays null until a selection
        /// happens, and GetValue and GetQueryStr dereference it.
        /// </summary>
        JXC_S_TableFields model;
        /// <summary>
        /// The parent container, captured when the row closes itself so that its siblings can still
        /// be reached after removal.
        /// </summary>
        private Control gbRight;

        public QueryControl()
        {
            InitializeComponent();
        }

        #region 界面事件
        private void pbClose_Click(object sender, EventArgs e)
        {
            // Parent must be read before CloseControlQuery removes this control, because
            // afterwards this row no longer belongs to the container that SetRtnVisual scans.
            gbRight = this.Parent;
            this.CloseControlQuery(this.Name);
            SetRtnVisual();
        }

        private void cbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No ValueMember is set on cbField, so SelectedValue returns the bound
            // JXC_S_TableFields item itself.
            model = cbField.SelectedValue as JXC_S_TableFields;
            // The editor must be switched before the operator list is rebound, since both are
            // chosen from the same model.
            DisplayValueControl();
            BindQueryType();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SetValue(model.DataSource);
        }
        #endregion

        #region 私有方法

        public void BindField(string tableName, string order)
        {
            JXC_S_TableFieldsService service = new JXC_S_TableFieldsService();
            List<JXC_S_TableFields> list = service.GetList(tableName, order);
            cbField.DataSource = list;
            cbField.DisplayMember = "FieldName";
            if (list.Count > 0)
            {
                DisplayValueControl();
            }
        }

        public string GetQueryStr(string QueryTableName)
        {
            
            if (cbField.Items.Count == 0)
            {
                return "";
            }
            // SelectedValue is the Value member of the ComboBoxItem, for example "=" or "like".
            string opType = cbOpType.SelectedValue.ToString().Trim();
            string value = GetValue();
            StringBuilder sb = new StringBuilder();
            // Every row emits a connector, including the first. UCQueryTemplate strips the leading
            // one from the combined string.
            sb.Append(rtnAnd.Checked ? "and " : "or ");
            if (!string.IsNullOrEmpty(QueryTableName))
            {
                sb.Append(QueryTableName + "." + model.FieldCode);
            }
            else
            {
                sb.Append(model.FieldCode);
            }
            sb.Append(" ");
            // Example: with And checked, QueryTableName "t", FieldCode "Qty", type "int", operator
            // ">" and value "5", the result is "and t.Qty > 5 ".
            sb.Append(GetValueStr(value, opType, model.DataType));
            sb.Append(" ");
            return sb.ToString();
        }

        private void SetRtnVisual()
        {
            int count = gbRight.Controls.Count;
            bool isfirst = false;
            // The scan runs from the end of Controls down to index 1. The first QueryControl it
            // meets is the row emitted first by GetAllQuery, so that row alone has And/Or hidden.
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

        /// <summary>
        /// 绑定查询类型
        /// </summary>
        public void BindQueryType()
        {
            List<ComboBoxItem> typeList = new List<ComboBoxItem>();
            // A field with a data source whose FieldName contains "精确" gets only "=". All other
            // fields get the operators CommonHandle supplies for their DataType.
            if (!string.IsNullOrEmpty(model.DataSource) && model.FieldName.Contains("精确"))
            {
                typeList.Add(new ComboBoxItem() { Value = "=", Text = "等于" });
            }
            else
            {
                JXC_S_TableFields dataModel = cbField.SelectedValue as JXC_S_TableFields;
                typeList = CommonHandle.GetQueryType(dataModel.DataType);
            }

            cbOpType.DataSource = typeList;
            cbOpType.DisplayMember = "Text";
            cbOpType.ValueMember = "Value";
        }

        /// <summary>
        /// 显示文本控件
        /// </summary>
        public void DisplayValueControl()
        {
            // Every editor is hidden and reset first, so exactly one editor, or none when model is
            // null, stays visible for the current field.
            txtNumValue.Visible = false;
            txtValue.Visible = false;
            spanTime.Visible = false;
            cbValue.Visible = false;
            btnSelect.Visible = false;
            txtValue.Width = cbField.Width;
            txtValue.ReadOnly = false;

            rtnTrue.Visible = false;
            rtnFalse.Visible = false;

            if (model != null)
            {
                if (!string.IsNullOrEmpty(model.DataSource))
                {
                    // At the designer width of 277, right = 277 - 69 - 200 = 8. txtValue then
                    // narrows to 277 - 69 - 8 - 30 - 2 = 168, and btnSelect sits at x 239, y 75,
                    // beside it.
                    int right = this.Width - cbField.Location.X - cbField.Width;
                    txtValue.Width = this.Width - txtValue.Location.X - right - btnSelect.Width - 2;
                    btnSelect.Location = new Point(this.Width - right - btnSelect.Width, txtValue.Location.Y - 2);
                    btnSelect.Visible = true;
                    txtValue.Visible = true;
                    // For these fields the text is not typed. GetValue reads txtValue.Tag instead
                    // of the text.
                    if (model.FieldName.Contains("精确"))
                    {
                        txtValue.ReadOnly = true;
                    }
                }
                else if (model.DataType.ToLower() == "int")
                {
                    txtNumValue.Visible = true;
                    txtNumValue.DecimalPlaces = 0;
                }
                else if (model.DataType.ToLower() == "float")
                {
                    txtNumValue.DecimalPlaces = 2;
                    txtNumValue.Visible = true;
                }
                else if (model.DataType.ToLower() == "date")
                {
                    spanTime.Visible = true;
                }
                else if (model.DataType.ToLower() == "bit")
                {
                    rtnTrue.Visible = true;
                    rtnFalse.Visible = true;
                }
                else
                {
                    txtValue.Visible = true;
                }
            }

        }

        public string GetValue()
        {
            // The order of the branches mirrors DisplayValueControl. A data source wins first,
            // then the numeric box, then the bit radio buttons, and finally plain text, which also
            // covers date fields.
            if (!string.IsNullOrEmpty(model.DataSource))
            {
                if (model.FieldName.Contains("精确"))
                {
                    if (txtValue.Tag != null)
                    {
                        return txtValue.Tag.ToString();
                    }
                    else
                    {
                        // When no Tag has been set, the value falls back to "0".
                        return "0";
                    }
                }
                else
                {
                    return txtValue.Text.Trim();
                }
            }
            else if (txtNumValue.Visible)
            {
                return txtNumValue.Value.ToString();
            }
            else if (rtnTrue.Visible)
            {
                // This yields "True" or "False", which FormatLiteral keeps unquoted.
                return rtnTrue.Checked.ToString();
            }
            else
            {
                return txtValue.Text.Trim();
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        /// <param name="queryControlName"></param>
        public void CloseControlQuery(string queryControlName)
        {
            // The lookup goes by Name, so rows need unique names. UCQueryTemplate supplies them as
            // "query" plus a counter.
            if (gbRight.Controls.ContainsKey(queryControlName))
            {
                Control ct = gbRight.Controls[queryControlName];
                gbRight.Controls.Remove(ct);
            }
        }

        public string GetValueStr(string value, string oType, string valueType)
        {
            StringBuilder sb = new StringBuilder();

            // Date fields ignore the operator and value and always use the spanTime range. The
            // upper bound is the day after EndDate, so an end date of the 20th produces the 21st.
            if (valueType.ToLower() == "date")
            {
                sb.Append(" between '");
                sb.Append(spanTime.StartDate.ToShortDateString());
                sb.Append("' and  '");
                sb.Append(spanTime.EndDate.AddDays(1).ToShortDateString());
                sb.Append("' ");
            }
            else
            {
                sb.Append(oType);
                sb.Append(" ");
                if (cbDiffChar.Checked)
                {
                    // When case sensitivity is checked, " binary " is inserted between the
                    // operator and the value.
                    sb.Append(" binary ");
                }
                if (oType.ToLower() == "like")
                {
                    // "like" wraps the value as '%value%' for any data type.
                    sb.Append(" '%");
                    sb.Append(CommonUtil.InputText(value));
                    sb.Append("%' ");
                }
                else if (valueType.ToLower() == "string")
                {
                    sb.Append(" '");
                    sb.Append(CommonUtil.InputText(value));
                    sb.Append("' ");
                }
                else
                {
                    sb.Append(FormatLiteral(value));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Text that parses as an invariant-culture decimal is returned unchanged. Text that parses
        /// as a boolean becomes "True" or "False". Anything else is quoted.
        /// </summary>
        private static string FormatLiteral(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value;
            }
            bool flag;
            if (bool.TryParse(value, out flag))
            {
                return flag.ToString();
            }
            return " '" + CommonUtil.InputText(value) + "' ";
        }

        #endregion

        #region 可扩展方法
        public void SetValue(string frmName)
        { }
        #endregion
    }
}
