/*
 * Fills an order print template held in a WPF FlowDocument with one sale's data. Render first
 * draws a QR code from the sale header. Then, for each sale line, it copies the template rows of
 * the rowsDisplay and rowsDetails groups into new rows appended to rowsDetails, taking each cell's
 * value from the property named in its child control's Tag. After that it rewrites the footer
 * cells in place from the sale header and empties rowsDisplay. FindField turns a property name
 * into text by reflection, using the cell's Tag as a format and its ToolTip as a mask length, and
 * GetHiddenStr does the masking. Render2 is a plainer variant that repeats only the detail rows
 * for each item of any list.
 */
using System;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Reflection;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Newtonsoft.Json;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale.Print
{
    //继承IDocumentRenderer,IDocumentRenderer接口 中含有Render方法，该方法即为渲染文档的方法。
    //参数doc：即为要渲染的13种文档类型中的某种文档对象；
    //参数data：为外部传过来的数据，它用来为FlowDocument文档对象中的动态数据区（表格中Tag不为空的数据区）的数据赋值。
    /// <summary>
    /// 自定义渲染方法，数据格式同PrintBatch类
    /// </summary>
    class OrderDocumentRenderer : IDocumentRenderer
    {
        /// <summary>
        /// data is cast with as to SaleInfoMain. Its header fields feed the QR code and the footer,
        /// and each entry of its listSaleInfo feeds one block of copied rows.
        /// </summary>
        public void Render(FlowDocument doc, object data)
        {
            // i is the zero-based position of the current sale line. It is used to print the
            // 1-based OrderNumber and is advanced once at the end of each pass over a line.
            int i;
            // The QR code is drawn only when the template has a BlockUIContainer named
            // QrCode_OrderInfo whose child is an Image; other templates skip this step.
            var qrCode = doc.FindName("QrCode_OrderInfo") as BlockUIContainer;
            var item = data as SaleInfoMain;
            if (qrCode != null)
            {
                var qrCodeUI = qrCode.Child;
                if (qrCodeUI is System.Windows.Controls.Image)
                {
                    var image = qrCodeUI as System.Windows.Controls.Image;
                    // The code's payload is the JSON text of order number, member id, member name
                    // and trade time, with the time in the fixed pattern yyyy-MM-dd HH:mm:ss.
                    var qrCodejsonStr = JsonConvert.SerializeObject(new QrCodeOrderInfo
                    {
                        OrderNo = item.SaleNo,
                        MemberId = item.MemberID,
                        MemberName = item.Name,
                        TrdTime = item.TrdTime.ToString("yyyy-MM-dd HH:mm:ss")
                    });
                    // GetQRCode builds a bitmap from the JSON, and BitmapToBitmapImage turns it
                    // into an image source the WPF Image can display.
                    image.Source = QRCodeService.BitmapToBitmapImage(QRCodeService.GetQRCode(qrCodejsonStr, 8));
                }
            }
            // Only rowsDetails is required. rowsDisplay and rowsFooter are optional and are
            // checked for null and for having rows before use.
            var tableRows = doc.FindName("rowsDetails") as TableRowGroup; //第一个表格的表格行集合
            var tableRows2 = doc.FindName("rowsDisplay") as TableRowGroup; //自定义显示的表格行集合
            var tableRowsFooter = doc.FindName("rowsFooter") as TableRowGroup;
            // These returns come after the QR code is set. A template without detail rows
            // therefore still gets its code, but no lines, no footer values and no clearing of
            // rowsDisplay.
            if (tableRows == null) return;
            if (tableRows.Rows.Count == 0) return;//如果第一个表格行为空，就返回。

            // count is read before any row is appended, so only the original template rows are
            // copied. If the loop bound read Rows.Count live, each appended row would count as a
            // new template and the loop would never end.
            int count = tableRows.Rows.Count;//取得第一个表格中的表格行的行数
            i = 0;
            // Each sale line yields, in order, a copy of every rowsDisplay row (when that group
            // has rows) and then a copy of every rowsDetails template row, all appended after the
            // template rows.
            foreach (var info in item.listSaleInfo) //遍历data中的依次取出一个一个数据项
            {
                #region  如果有自定义添加新表格，用于自定义显示处方
                if (tableRows2 != null && tableRows2.Rows.Count > 0)
                {
                    //遍历第一个表格中的每一行
                    for (int i2 = 0; i2 < tableRows2.Rows.Count; i2++)
                    {
                        //为第一个表格创建一个新行
                        TableRow row = new TableRow();
                        //遍历表格中每一行中的单元格
                        for (int j2 = 0; j2 < tableRows2.Rows[i2].Cells.Count; j2++)
                        {
                            var cell = tableRows2.Rows[i2].Cells[j2];
                            BlockUIContainer block = new BlockUIContainer();
                            try
                            {
                                var blocks = cell.Blocks;
                                block = blocks.FirstBlock as BlockUIContainer;
                                // A cell whose first block isn't a BlockUIContainer, or whose
                                // container has no child, is left out of the new row, so a copy
                                // can have fewer cells than its template row.
                                if (block == null) continue; //如果block为空（block中包含的是文本块、或者是富文本块），进行下一次循环
                                if (block.Child == null) continue;
                                BlockUIContainer block2 = null; //新建一个block
                                var num2 = 1;
                                if ((block.Child is TextBlock))//如果block里的数据是文本块
                                {
                                    var td = block.Child as TextBlock;
                                    if (td == null) continue;
                                    // Per-cell settings live on the template. The cell's Tag is
                                    // the format string and its ToolTip the mask length handed to
                                    // FindField, while the control's own Tag names the property
                                    // read from the sale line.
                                    var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                    var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                    var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                    var fieldValue = FindField(info, fieldName, format, count2);//获取字段值字符串
                                    var textBlock = new TextBlock();
                                    // OrderNumber is not looked up as a property. It prints the
                                    // label plus the 1-based line position, so for the third line
                                    // a TextBlock whose Text is "No" shows "No：3".
                                    if (fieldName == "OrderNumber")
                                    {
                                        textBlock.Text = td.Text + "：" + (i + 1);
                                        textBlock.Style = td.Style;
                                    }
                                    else
                                    {
                                        // A blank label prints only the value. Otherwise label and
                                        // value are joined with a full-width colon, e.g. label
                                        // "Qty" and value "2" give "Qty：2".
                                        textBlock.Text = string.IsNullOrWhiteSpace(td.Text) ? fieldValue : td.Text + "：" + fieldValue;
                                        textBlock.Style = td.Style;
                                    }
                                    textBlock.TextWrapping = System.Windows.TextWrapping.Wrap;
                                    // The column span comes from the control's ToolTip. TryParse
                                    // leaves num2 at 0 when the text isn't a number, and the clamp
                                    // below raises anything under 1 to 1. So a ToolTip of "3"
                                    // spans three columns, and a missing ToolTip spans one.
                                    int.TryParse(StringExt.ToSafeString(td.ToolTip), out num2);
                                    block2 = new BlockUIContainer(textBlock);//将文本块-替换为带富文本块的块
                                }
                                else if ((block.Child is TextBox))//如果block里的数据是富文本块
                                {
                                    var td = block.Child as TextBox;
                                    if (td == null) continue;
                                    var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                    var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                    var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                    var fieldValue = FindField(info, fieldName, format, count2);//获取字段值字符串
                                    // TextBox children go through the same steps as TextBlock
                                    // children; only the type of the copied control differs.
                                    var textBox = new System.Windows.Controls.TextBox();
                                    if (fieldName == "OrderNumber")
                                    {
                                        textBox.Text = td.Text + "：" + (i + 1);
                                        textBox.Style = td.Style;
                                    }
                                    else
                                    {
                                        textBox.Text = string.IsNullOrWhiteSpace(td.Text) ? fieldValue : td.Text + "：" + fieldValue;
                                        textBox.Style = td.Style;
                                    }
                                    textBox.TextWrapping = System.Windows.TextWrapping.Wrap;
                                    int.TryParse(StringExt.ToSafeString(td.ToolTip), out num2);
                                    block2 = new BlockUIContainer(textBox);//将富文本块-替换为带文本块的块
                                }
                                block2.Style = block.Style;
                                //因为blocK2不能重复添加到不同的单元格中，所以要重新实例化。
                                var addTd = new TableCell(block2);
                                addTd.Style = cell.Style;
                                addTd.ColumnSpan = num2 < 1 ? 1 : num2;
                                //设置cell的值
                                row.Cells.Add(addTd);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        row.Style = tableRows.Rows[i2].Style;
                        //替换第一个表格中某行的内容，写入数据。
                        tableRows.Rows.Add(row);
                    }
                }
                #endregion
                //循环添加数据
                for (int j2 = 0; j2 < count; j2++)
                {
                    //为第一个表格创建一个新行
                    TableRow row = new TableRow();
                    //遍历表格中每一行中的单元格
                    for (int c2 = 0; c2 < tableRows.Rows[j2].Cells.Count; c2++)
                    {
                        //取出需要的单元格
                        var cell = tableRows.Rows[j2].Cells[c2];
                        BlockUIContainer block = new BlockUIContainer();
                        try
                        {
                            var blocks = cell.Blocks;
                            block = blocks.FirstBlock as BlockUIContainer;
                            if (block == null) continue; //如果block为空（block中包含的是文本块、或者是富文本块），进行下一次循环
                            if (block.Child == null) continue;
                            BlockUIContainer block2 = null; //新建一个block
                            var num2 = 1;
                            if ((block.Child is TextBlock))//如果block里的数据是文本块
                            {
                                var td = block.Child as TextBlock;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(info, fieldName, format, count2);//获取字段值字符串
                                var textBlock = new TextBlock();
                                // In detail rows OrderNumber prints the bare 1-based position,
                                // e.g. "3" for the third line, with no label. Unlike the display
                                // rows, no text wrapping is set here.
                                if (fieldName == "OrderNumber")
                                {
                                    textBlock.Text = (i + 1).ToString();
                                    textBlock.Style = td.Style;
                                    block2 = new BlockUIContainer(textBlock);//将文本块-替换为带富文本块的块
                                }
                                else
                                {
                                    textBlock.Text = fieldValue;
                                    textBlock.Style = td.Style;
                                    block2 = new BlockUIContainer(textBlock);//将文本块-替换为带富文本块的块
                                }
                                // The same span rule applies as in the display rows: a non-numeric
                                // ToolTip gives 0, which is raised to 1 below.
                                int.TryParse(StringExt.ToSafeString(td.ToolTip), out num2);
                            }
                            else if ((block.Child is TextBox))//如果block里的数据是富文本块
                            {
                                var td = block.Child as TextBox;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(info, fieldName, format, count2);//获取字段值字符串
                                var textBox = new System.Windows.Controls.TextBox();
                                if (fieldName == "OrderNumber")
                                {
                                    textBox.Text = (i + 1).ToString();
                                    textBox.Style = td.Style;
                                    block2 = new BlockUIContainer(textBox);//将富文本块-替换为带文本块的块
                                }
                                else
                                {
                                    textBox.Text = fieldValue;
                                    textBox.Style = td.Style;
                                    block2 = new BlockUIContainer(textBox);//将富文本块-替换为带文本块的块
                                }
                                int.TryParse(StringExt.ToSafeString(td.ToolTip), out num2);
                            }
                            block2.Style = block.Style;
                            //因为blocK2不能重复添加到不同的单元格中，所以要重新实例化。
                            var addTd = new TableCell(block2);
                            addTd.Style = cell.Style;
                            addTd.ColumnSpan = num2 < 1 ? 1 : num2;
                            //设置cell的值
                            row.Cells.Add(addTd);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    // Each copy takes its style from the template row it was built from.
                    row.Style = tableRows.Rows[j2].Style;
                    tableRows.Rows.Add(row);
                }
                i++;
            }
            // Footer cells are not copied but replaced in place inside rowsFooter. Their values
            // come from the sale header rather than from a sale line, so they are filled once per
            // render.
            if (tableRowsFooter != null && tableRowsFooter.Rows.Count > 0)
            {
                var rowsCount = tableRowsFooter.Rows.Count;
                //遍历第一个表格中的每一行
                for (var i2 = 0; i2 < rowsCount; i2++)
                {
                    //为第一个表格创建一个新行
                    TableRow row = new TableRow();
                    //遍历表格中每一行中的单元格
                    for (int j2 = 0; j2 < tableRowsFooter.Rows[i2].Cells.Count; j2++)
                    {
                        var cell = tableRowsFooter.Rows[i2].Cells[j2];
                        BlockUIContainer block = new BlockUIContainer();
                        try
                        {
                            var blocks = cell.Blocks;
                            block = blocks.FirstBlock as BlockUIContainer;
                            // A footer cell may start with a Paragraph instead of a
                            // BlockUIContainer. In that case the first inline's Tag names the
                            // field, and the cell is swapped for a new one holding a single Run of
                            // the value, keeping the run, paragraph and cell styles and the column
                            // span.
                            var firstBlock = blocks.FirstBlock as Paragraph;
                            if (firstBlock != null)//如果是追加的Run对象
                            {
                                var firstInline = firstBlock.Inlines.FirstInline;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = firstInline == null || firstInline.Tag == null ? "" : firstInline.Tag.ToString();//字段名称
                                // A Paragraph whose first inline has no Tag keeps its template
                                // text unchanged.
                                if (string.IsNullOrWhiteSpace(fieldName)) continue;
                                var fieldValue = FindField(item, fieldName, format, count2);//获取字段值字符串
                                var run = new Run(fieldValue);
                                run.Style = firstInline.Style;
                                var newPara = new Paragraph(run);
                                newPara.Style = firstBlock.Style;
                                var newCell = new TableCell(newPara);
                                newCell.Style = cell.Style;
                                newCell.ColumnSpan = cell.ColumnSpan;
                                tableRowsFooter.Rows[i2].Cells[j2] = newCell;
                            }
                            // For a Paragraph cell, block is null at this point, so the loop moves
                            // on right after the swap above.
                            if (block == null) continue; //如果block为空（block中包含的是文本块、或者是富文本块），进行下一次循环
                            var footerBlock = block.Child;
                            if (footerBlock == null) continue;
                            BlockUIContainer footerNewBlock = null; //新建一个block
                            var footerNum = 1;
                            if ((footerBlock is TextBlock))//如果block里的数据是文本块
                            {
                                var td = footerBlock as TextBlock;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(item, fieldName, format, count2);//获取字段值字符串
                                var textBlock = new TextBlock();
                                // Footer text uses the same label-plus-value form, e.g. label
                                // "Total" and value "12.50" give "Total：12.50". There is no
                                // OrderNumber case, since the header has no line position.
                                textBlock.Text = string.IsNullOrWhiteSpace(td.Text) ? fieldValue : td.Text + "：" + fieldValue;
                                textBlock.Style = td.Style;
                                textBlock.TextWrapping = System.Windows.TextWrapping.Wrap;
                                footerNewBlock = new BlockUIContainer(textBlock);//将文本块-替换为带富文本块的块
                            }
                            else if ((footerBlock is TextBox))//如果block里的数据是富文本块
                            {
                                var td = footerBlock as TextBox;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(item, fieldName, format, count2);//获取字段值字符串
                                var textBox = new System.Windows.Controls.TextBox();
                                textBox.Text = string.IsNullOrWhiteSpace(td.Text) ? fieldValue : td.Text + "：" + fieldValue;
                                textBox.Style = td.Style;
                                textBox.TextWrapping = System.Windows.TextWrapping.Wrap;
                                footerNewBlock = new BlockUIContainer(textBox);//将富文本块-替换为带文本块的块
                            }
                            footerNewBlock.Style = block.Style;
                            //因为blocK2不能重复添加到不同的单元格中，所以要重新实例化。
                            var addTd = new TableCell(footerNewBlock);
                            addTd.Style = cell.Style;
                            // Footer cells keep the template cell's ColumnSpan instead of reading
                            // a span from the control's ToolTip.
                            addTd.ColumnSpan = cell.ColumnSpan;
                            //设置cell的值
                            tableRowsFooter.Rows[i2].Cells[j2] = addTd;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            //如果添加了自定义显示的表格行,要把它清空：清理掉这个自定义表格
            if (tableRows2 != null && tableRows2.Rows.Count > 0)
            {
                // Removing the rowsDisplay templates leaves only their filled copies, which now
                // sit in rowsDetails.
                tableRows2.Rows.Clear();
            }
        }
        //循环添加数据
        public void Render2<T>(FlowDocument doc, List<T> data)
        {
            var tableRows = doc.FindName("rowsDetails") as TableRowGroup; //第一个表格的表格行集合
            if (tableRows == null) return;
            if (tableRows.Rows.Count == 0) return;//如果第一个表格行为空，就返回。

            int count = tableRows.Rows.Count;//取得第一个表格中的表格行的行数
            foreach (var item in data) //遍历data中的依次取出一个一个数据项
            {
                for (int i = 0; i < count; i++)
                {
                    //为第一个表格创建一个新行
                    TableRow row = new TableRow();
                    //遍历表格中每一行中的单元格
                    for (int j = 0; j < tableRows.Rows[i].Cells.Count; j++)
                    {
                        //取出需要的单元格
                        var cell = tableRows.Rows[i].Cells[j];

                        BlockUIContainer block = new BlockUIContainer();
                        try
                        {
                            var blocks = cell.Blocks;
                            block = blocks.FirstBlock as BlockUIContainer;
                            if (block == null) continue; //如果block为空（block中包含的是文本块、或者是富文本块），进行下一次循环
                            if (block.Child == null) continue;
                            BlockUIContainer block2 = null; //新建一个block
                            if ((block.Child is TextBlock))//如果block里的数据是文本块
                            {
                                var td = block.Child as TextBlock;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(item, fieldName, format, count2);//获取字段值字符串
                                var textBlock = new TextBlock();
                                textBlock.Text = fieldValue;
                                textBlock.Style = td.Style;
                                block2 = new BlockUIContainer(textBlock);//将文本块-替换为带富文本块的块
                            }
                            else if ((block.Child is TextBox))//如果block里的数据是富文本块
                            {
                                var td = block.Child as TextBox;
                                if (td == null) continue;
                                var format = cell.Tag == null ? "" : cell.Tag.ToString();//格式化字符串
                                var count2 = cell.ToolTip == null ? 0 : StringExt.ToSafeInt(cell.ToolTip);//字符串隐藏长度
                                var fieldName = td.Tag == null ? "" : td.Tag.ToString();//字段名称
                                var fieldValue = FindField(item, fieldName, format, count2);//获取字段值字符串
                                var textBox = new System.Windows.Controls.TextBox();
                                textBox.Text = fieldValue;
                                textBox.Style = td.Style;
                                block2 = new BlockUIContainer(textBox);//将富文本块-替换为带文本块的块

                            }
                            block2.Style = block.Style;
                            //因为blocK2不能重复添加到不同的单元格中，所以要重新实例化。
                            var addTd = new TableCell(block2);
                            addTd.Style = cell.Style;
                            //设置cell的值
                            row.Cells.Add(addTd);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    row.Style = tableRows.Rows[i].Style;
                    //替换第一个表格中某行的内容，写入数据。
                    tableRows.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// 找到指定对象的指定属性的值
        /// </summary>
        /// <param name="container"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public string FindField(object container, string fieldName, string format, int count = 0)
        {
            object val = null;
            string str = string.Empty;
            // A null container or an empty field name gives "" at once, before any reflection or
            // formatting.
            if (container == null || string.IsNullOrEmpty(fieldName))
                return "";
            // Only public instance properties of the container's runtime type are searched. The
            // first property whose trimmed name equals the trimmed field name, or equals the part
            // before the first dot, wins.
            PropertyInfo[] propertys = container.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            if (propertys != null)
            {
                for (int i = 0; i < propertys.Length; i++)
                {
                    // A dotted name such as "A.B" matches property A and then looks for B on A's
                    // value. Only the first two segments are used, so "A.B.C" reads the same value
                    // as "A.B".
                    if (propertys[i].Name.TrimEnd().Equals(fieldName.TrimEnd()) || propertys[i].Name.TrimEnd().Equals(fieldName.Split('.')[0]))
                    {
                        var info = propertys[i].GetValue(container, null);
                        // If A's value is null, the dotted lookup is skipped and val takes that
                        // null. If A has no property B, val stays null. A name that matches
                        // nothing also leaves val null.
                        if (fieldName.Contains(".") && info != null)
                        {
                            PropertyInfo[] childPropertys = info.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                            for (int m = 0; m < childPropertys.Length; m++)
                            {
                                if (childPropertys[m].Name.TrimEnd().Equals(fieldName.Split('.')[1].TrimEnd()))
                                {
                                    val = childPropertys[m].GetValue(info, null);
                                    break;
                                }
                            }
                            break;
                        }
                        val = info;
                        break;
                    }
                }
            }
            // The outer catch swallows every exception, such as a date text DateTime.Parse rejects
            // or ToString on a null value. Each branch assigns str only after it succeeds, so
            // these cases return "".
            try
            {
                // Formats are tried in this order. An empty format gives the value's text with
                // trailing spaces trimmed, and a null value gives "". A "*" format with a positive
                // count masks through GetHiddenStr. A "%." prefix gives a decimal number format.
                // Anything else is a date format for UsefulDateEx and TrdTime, and a composite
                // format otherwise.
                if (string.IsNullOrEmpty(format)) str = string.Format("{0}", val).TrimEnd();
                else if (format == "*" && count > 0) str = GetHiddenStr(StringExt.ToSafeString(val), count, '*');
                else if (format.StartsWith("%."))
                {
                    // Every "%." is removed and the remainder used as a decimal format, so format
                    // "%.0.00" with value 12.5 gives "12.50".
                    str = StringExt.ToSafeDecimal(val).ToString(format.Replace("%.", ""));

                }
                else
                {
                    // Only these two field names are parsed as dates. The value's text goes
                    // through DateTime.Parse and is printed again with the format, e.g.
                    // "yyyy-MM-dd".
                    if (fieldName == "UsefulDateEx" || fieldName == "TrdTime")
                    {
                        str = DateTime.Parse(val.ToString()).ToString(format);
                    }
                    else
                    {
                        try
                        {
                            // Any other format is wrapped in braces, so the Tag must include the
                            // argument index: "0:N2" becomes "{0:N2}" and 1234.5 prints as
                            // "1,234.50" under a culture with comma grouping. A malformed format,
                            // including "*" with a count of 0 (which arrives here as "{*}"), falls
                            // back to the trimmed plain text.
                            str = string.Format("{" + format + "}", val);
                        }
                        catch
                        {
                            str = val.ToString().TrimEnd();
                        }
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Keeps hidLen characters at each end and replaces the middle with '*', e.g. "ABCDEFGHIJK"
        /// with hidLen 3 gives "ABC*****IJK". If the string is no longer than twice hidLen, only
        /// its first character stays, so "ABCD" with hidLen 2 gives "A***".
        /// </summary>
        private string GetHiddenStr(string oldStr, int hidLen = 0, char hidChar = '*')
        {
            string result = string.Empty;
            // Blank or whitespace-only input returns "" rather than a mask.
            if (string.IsNullOrWhiteSpace(oldStr)) return result;
            char[] chars = new char[oldStr.Length];
            // A hidLen of 0 would make every character a '*', but FindField calls this only with a
            // positive count.
            if (oldStr.Length <= hidLen * 2)
            {
                for (var i = 0; i < oldStr.Length; i++)
                {
                    if (i == 0)
                        chars[i] = oldStr.ToCharArray()[i];
                    else
                        chars[i] = '*';
                }
            }
            else
            {
                for (var i = 0; i < oldStr.Length; i++)
                {
                    if (i < hidLen || i >= (oldStr.Length - hidLen))
                        chars[i] = oldStr.ToCharArray()[i];
                    else
                        chars[i] = '*';
                }
            }
            return new string(chars);
        }
    }
}
