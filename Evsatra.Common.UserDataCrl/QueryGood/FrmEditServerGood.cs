/*
 * A modal editor that builds one label and text box per row of Fields and fills each box from the
 * given model's property of that name, read by reflection. OK checks that the packing quantity is
 * a whole number of at least 1, then writes every box back into the same model instance, so the
 * caller sees the edits in its own object. Cancel closes without writing anything.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 编辑云端商品: the cloud picker's (frmQueryGoodByService(New)) editor of the platform record in its list, before it
    /// is taken into the local goods; OK writes the boxes back into that record, which the picker then shows again.
    /// </summary>
    public class FrmEditServerGood : Form
    {
        //字段, 标题
        private static readonly string[,] Fields =
        {
            { "GoodName", "商品名称" }, { "ProductName", "通用名称" }, { "GoodStyle", "规格" }, { "DoesType", "剂型" },
            { "GoodUnit", "包装单位" }, { "RetailUnit", "零售单位" }, { "PackingQty", "包装数量" }, { "FactoryName", "生产厂家" },
            { "ApprovalNo", "批准文号" }, { "GoodBarCode", "条形码" }, { "GoodStdCode", "本位码" }
        };

        //包装数量, the one number among them
        private const int PackingQtyIndex = 6;

        private readonly DraneNixBase model;
        /// <summary>
        /// boxes[i] belongs to Fields row i. PackingQtyIndex must keep pointing at the 包装数量 row if
        /// Fields is reordered.
        /// </summary>
        private readonly TextBox[] boxes = new TextBox[Fields.GetLength(0)];

        public FrmEditServerGood(DraneNixBase model)
        {
            this.model = model;
            this.Text = "编辑云端商品";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Height is 30 pixels per row plus 50: the 11 rows give 380.
            this.ClientSize = new System.Drawing.Size(360, 30 * boxes.Length + 50);
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = Fields[i, 1] + "：", Left = 10, Top = 13 + 30 * i, Width = 80, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
                // Every name in Fields must be a property of DraneNixBase; otherwise GetProperty
                // returns null and this line throws. A null value is shown as an empty box.
                object value = typeof(DraneNixBase).GetProperty(Fields[i, 0]).GetValue(model, null);
                boxes[i] = new TextBox { Left = 95, Top = 10 + 30 * i, Width = 250, Text = value == null ? "" : value.ToString() };
                this.Controls.Add(boxes[i]);
            }
            // Buttons sit under the last row: 30 * 11 + 15 = 345.
            Button btnSure = new Button { Text = "确定", Left = 180, Top = 30 * boxes.Length + 15, Width = 75 };
            Button btnCancel = new Button { Text = "取消", Left = 270, Top = 30 * boxes.Length + 15, Width = 75, DialogResult = DialogResult.Cancel };
            btnSure.Click += btnSure_Click;
            this.Controls.Add(btnSure);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnSure;
            this.CancelButton = btnCancel;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            int packingQty;
            // Blank text, "0", "-3" and "1.5" are all rejected, and the dialog stays open with the
            // model unchanged.
            if (!int.TryParse(boxes[PackingQtyIndex].Text.Trim(), out packingQty) || packingQty < 1)
            {
                CommonUtil.ShowWarning("包装数量必须是大于等于1的整数！");
                return;
            }
            // Nothing is written until validation has passed, so the model is either updated from
            // every box or left as it was.
            for (int i = 0; i < boxes.Length; i++)
            {
                PropertyInfo property = typeof(DraneNixBase).GetProperty(Fields[i, 0]);
                // Every int-typed property receives the parsed packing quantity and every other
                // property receives the trimmed text. Fields may therefore hold only int and
                // string properties, because SetValue throws on a string for any other type.
                property.SetValue(model, property.PropertyType == typeof(int) ? (object)packingQty : boxes[i].Text.Trim(), null);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
