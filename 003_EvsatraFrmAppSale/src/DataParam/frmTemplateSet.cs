/*
 * A WinForms editor for receipt print templates: it lays out a to-scale preview of the receipt on
 * pnlSet and saves that arrangement as template parts. On load it lists the installed printers and
 * reads the display DPI. It then fills listGD (header line names) and listKT (body column names),
 * from the global settings for a new template or from stored parts otherwise, and sets the widths,
 * whose ValueChanged handlers rebuild the preview. Each rebuild clears the panel, resets the
 * shared layout cursors heightSpan, bottomSpan, intLeft and leftSpan, and calls BasicLabel for the
 * header and footer before AddLabel or AddMultiLabel for the body columns. On save, GainSaveList
 * turns the labels named in listKT or listGD into row and position numbers, and btnSave_Click
 * stores them with the template through DataParamService.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.Drawing.Printing;
using CCWin.SkinControl;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.DataParam
{
    public partial class frmTemplateSet : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Data access for templates and their parts; GainPosition, BasicLabel, AddLabel,
        /// AddMultiLabel and btnSave_Click all query or save through this one instance.
        /// </summary>
        private DataParamService serviceDParam = new DataParamService();
        /// <summary>
        /// 全局变量
        /// </summary>
        GlobalSale tmpGlobal = GlobalSale.GetInstance();
        /// <summary>
        /// 当前模式 0-添加 1-修改 2-查看
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 模板信息实体类
        /// </summary>
        public jxc_b_template tpModel { get; set; }
        /// <summary>
        /// 头信息列表（商品相关所有信息）
        /// </summary>
        List<string> listKT = new List<string>();
        /// <summary>
        /// 底部列表（单号、时间、收银员等）
        /// </summary>
        List<string> listGD = new List<string>();

        /// <summary>
        /// Standard width in millimetres, parsed from the text before "(" in the chosen printer's
        /// paper name; it is set only in cmbPrinter_SelectedIndexChanged, which also shows it in
        /// numWidth.
        /// </summary>
        decimal decWidth;
        //打印宽度
        decimal decTWidth;

        /// <summary>
        /// 打印机dpi
        /// </summary>
        int intDpi;

        /// <summary>
        /// 控件X+
        /// </summary>
        int oriX;
        /// <summary>
        /// 控件Y
        /// </summary>
        int oriY;
        /// <summary>
        /// 移动X+
        /// </summary>
        int oriMoveX;
        /// <summary>
        /// 移动Y
        /// </summary>
        int oriMoveY;
        /// <summary>
        /// 当前鼠标按下时所在的控件
        /// </summary>
        Control control;

        /// <summary>
        /// 横向间距
        /// </summary>
        private int intNumLeftRight = 0;

        /// <summary>
        /// Pixel top where the next header line or new body row goes. Style 1 calls add the label
        /// height plus 5, and body wraps add one cell height.
        /// </summary>
        private int heightSpan = 5;

        /// <summary>
        /// Distance from the panel bottom for the next footer label, since footer labels stack
        /// upward by their height plus 5. The starting 5 only lasts until the first rebuild sets it
        /// to 0.
        /// </summary>
        private int bottomSpan = 5;

        public frmTemplateSet()
        {
            InitializeComponent();
        }

        #region 加载

        private void frmTemplateSet_Load(object sender, EventArgs e)
        {
            error.Clear();
            //UI样式
            StyleSet.SetfrmEdit(this);

            // Stays hidden until a printer is picked in cmbPrinter, whose handler shows either the
            // paper size or a hint.
            lblInfo.Visible = false;
            //绑定打印机
            BindPrinter();

            //获取打印机DPI
            using (Graphics g = this.CreateGraphics())
            {
                // The form's display DPI is used by GetSizePoint to turn millimetres into preview
                // pixels. It must be read before the width assignments below, because those fire
                // the rebuild.
                intDpi = (int) g.DpiX;

            }
            //获取预定义格式
            GainPosition();
            // Flag 1 and 2 need the caller to set tpModel before Load, since GainPosition above
            // and BindTemplateModel read its TName and widths.
            if (Flag == 1)
            {
                BindTemplateModel();
                // Stored parts are looked up by TName, so the name is locked while an existing
                // template is edited.
                txtTName.Enabled = false;
            }
            else if (Flag == 2)
            {
                cmbPrinter.Visible = false;
                lblPrinterTitle.Visible = false;
                BindTemplateModel();
                // Save is hidden in view mode, which is why btnSave_Click has branches only for
                // Flag 0 and 1.
                StyleSet.ControlEnabled(false, this);
                btnSave.Visible = false;
            }
            else
            {
                // A new template starts at 48 mm. The assignment fires numTWitdh_ValueChanged,
                // which builds the first preview.
                numTWitdh.Value = 48;
            }
        }

        /// <summary>
        /// 绑定打印机
        /// </summary>
        private void BindPrinter()
        {
            //循环：获取所有可用打印机名称并加入列表
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                // Names are added as plain strings, so cmbPrinter.Text in the selection handler is
                // the printer name itself.
                cmbPrinter.Items.Add(name);
            }
        }

        /// <summary>
        /// 转换成MM
        /// </summary>
        private decimal getCm(int yc)
        {
            // PaperSize.Width is in hundredths of an inch. Dividing by 100 gives inches, and
            // multiplying by 25.4 gives millimetres, rounded to one decimal through "f1". Example:
            // 315 gives 3.15 in, then 80.01 mm, returned as 80.0.
            double result = Convert.ToDouble(yc) / 100;
            return Convert.ToDecimal((result * 25.4).ToString("f1"));
        }

        /// <summary>
        /// 选择打印机赋值打印宽度
        /// </summary>
        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A default paper name containing "(" marks a receipt printer. The text before the
            // first "(" is parsed as the standard width, and the paper width in millimetres fills
            // the print width. A prefix that does not parse as a decimal is treated like a name
            // without "(".
            PrinterSettings settings = new PrinterSettings();
            // A new PrinterSettings starts on the default printer; assigning PrinterName makes
            // DefaultPageSettings describe the chosen printer's default paper instead.
            settings.PrinterName = cmbPrinter.Text;//获取选定的打印机

            if (settings.DefaultPageSettings.PaperSize.PaperName.Contains("("))//检验是否的打印机设定字符规格
            {
                // Substring(0, index) takes everything before the first "(". A name that starts
                // with "(" gives an empty prefix, which fails TryParse and takes the hint path.
                int index = settings.DefaultPageSettings.PaperSize.PaperName.IndexOf("(");
                /*填充文本框样式规格*/
                decimal parsedWidth;
                if (!decimal.TryParse(settings.DefaultPageSettings.PaperSize.PaperName.Substring(0, index), out parsedWidth))
                {
                    lblInfo.Visible = true;
                    lblInfo.Text = "选择小票打印机可自动获取相应格式！";
                    lblInfo.ForeColor = Color.Red;
                    // Returning here leaves numTWitdh untouched, so the preview keeps its current
                    // width.
                    return;
                }
                decWidth = parsedWidth;
                // decTWidth gets the same millimetre value. Assigning numTWitdh.Value next
                // rebuilds the preview at that width through numTWitdh_ValueChanged.
                decTWidth = getCm(settings.DefaultPageSettings.PaperSize.Width);
                numTWitdh.Value = getCm(settings.DefaultPageSettings.PaperSize.Width);
                numWidth.Value = decWidth;
                lblInfo.Text = "小票打印机尺寸为："+ settings.DefaultPageSettings.PaperSize.PaperName;
                lblInfo.ForeColor = Color.Black;
                lblInfo.Visible = true;
            }
            else
            {
                lblInfo.Visible = true;
                lblInfo.Text = "选择小票打印机可自动获取相应格式！";
                lblInfo.ForeColor = Color.Red;
            }
        }


        #endregion

        #region 每行展示字符数计算

        /// <summary>
        /// 获取每行字符数
        /// </summary>
        /// <param name="length">每行像素长度</param>
        /// <returns></returns>
        private int GetWords(int length)
        {
            // Counts upward until the measured run of characters reaches length. The result is the
            // smallest count whose width is at least length, plus one when length is over 50 px.
            // Example: if GetWidth(13) is 160 and GetWidth(14) is 172, a 166 px width stops at 14
            // and returns 15. If no count below 9999 reaches length, 0 is returned.
            int count = 1;
            while (count < 9999)
            {
                int width = GetWidth(count);//一个汉字所占宽度

                // Reaching length exactly and passing it end the search the same way; both
                // branches return the same values.
                if (length == width)
                {
                    if (length > 50) 
                    {
                        return count+1;
                    }
                    else
                    {
                        return count;
                    }
                }
                else if (length < width)
                {
                    if (length > 50)
                    {
                        return count + 1;
                    }
                    else
                    {
                        return count;
                    }
                }
                   
                else count++;
            }
            return 0;
        }

        /// <summary>
        /// 一个汉字宽度x行宽度=字符宽度
        /// </summary>
        /// <param name="length">描述</param>
        /// <returns></returns>
        private int GetWidth(int length)
        {

            // Builds a run of length copies of one wide character and measures it in the subject
            // font from GlobalSale, the font the body labels use. Convert.ToInt32 rounds the float
            // width to the nearest pixel.
            string strLength="";
            for (int i = 0; i < length; i++)
            {
                strLength += "一";
            }
            return Convert.ToInt32(this.CreateGraphics().MeasureString(strLength, new Font(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontStyle, (float)Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontSize)).Width);

        }
        #endregion

        #region 检验数据
        public bool ValidateALL()
        {
            error.Clear();
            // Checks stop at the first failure, so at most one error icon shows; the Clear above
            // removes marks left by an earlier attempt.
            if (String.IsNullOrEmpty(txtTName.Text))
            {
                CommonUtil.SetError(error, txtTName, "模板名称不得为空！");
                return false;
            }
            else if (Convert.ToInt32(numTWitdh.Value)==0)
            {
                // Convert.ToInt32 rounds, with halves going to even, so any width that rounds to 0
                // is refused here too.
                CommonUtil.SetError(error, numTWitdh, "模板宽度不得为0！");
                return false;
            }
            return true;
        }
        #endregion

        #region 获取预定义信息
        /// <summary>
        /// 获取预定义信息
        /// </summary>
        private void GainPosition()
        {
            // For a new template the name lists follow the global print switches and match the
            // Name values that BasicLabel and AddLabel or AddMultiLabel give their labels.
            // GainSaveList saves only panel labels whose names appear in these lists.
            if (Flag == 0)//新增状态下的预定义格式，具体查看Global.cs实体内部字话替置格式。
            {
               
                #region 预定义的头格式

                //-------------------------非商品头格式部分--------------------
                //是否显示小票单号
                if (tmpGlobal.IsPrtBillNo)
                {
                    listGD.Add("saleNO");
                }

                //-------------------------商品头格式部分--------------------
                //开单时间
                listGD.Add("trdTime");

                //是否显示经发货人姓名
                if (tmpGlobal.IsPrtSeller)
                {
                    listGD.Add("sellor");
                }

                //是否显示经发货人编码
                if (tmpGlobal.IsPrtSellerCode)
                {
                    listGD.Add("sellorCode");
                }
                //-------------------------商品名称部分--------------------
                //商品名称
                listKT.Add("GoodName");
                //单价
                listKT.Add("SalePrice");
                //数量
                listKT.Add("SaleNum");
                //金额
                listKT.Add("Allprice");
                //是否显示处方经销药品商品编码
                if (tmpGlobal.IsPrtGoodCode)
                {
                    listKT.Add("GoodCode");
                }
                //是否显示处方药
                if (tmpGlobal.IsPrtRX)
                {
                    listKT.Add("RX");
                }
                //是否显示特殊药品类型
                if (tmpGlobal.IsPrtSpeDrgType)
                {
                    listKT.Add("SpecialDrgType");
                }
                //是否显示原价
                if (tmpGlobal.IsPrtOPrice)
                {
                    listKT.Add("InitialPrice");
                }
                //是否显示积分
                if (tmpGlobal.IsPrtMemGrate)
                {
                    listKT.Add("Integral");
                }
                //是否显示药品批准文号
                if (tmpGlobal.IsPrtApvNo)
                {
                    listKT.Add("ApvNo");
                }
                //是否显示生产企业
                if (tmpGlobal.IsPrtEntp)
                {
                    listKT.Add("Factory");
                }
                //是否显示药品规格、药品厂家
                if (tmpGlobal.IsPrtStyleOrigin)
                {
                    // Spec and origin are switched together, as are batch number and expiry below,
                    // matching the paired cells drawn in AddLabel.
                    listKT.Add("Style");
                    listKT.Add("FactoryAddr");
                }
                //批号和有效期
                if (tmpGlobal.IsPrtBtchNoValidPeriod)
                {
                    listKT.Add("BatchNo");
                    listKT.Add("UsefulDate");
                }
                //是否显示会员价格
                if (tmpGlobal.IsMemberPrice)
                {
                    listKT.Add("MemberPrice");
                }
                //是否显示中药库位
                if (tmpGlobal.HerbIsPrtStk)
                {
                    listKT.Add("StkNo");
                }

                #endregion
            }
            else//查看修改状态下根据数据库定义好的格式赋值
            {
                // For edit and view, the lists come from stored parts: TPStyle false rows are
                // header lines in Line order, and TPStyle true rows are body columns.
                List<jxc_b_templatepart> listGDmodel = new List<jxc_b_templatepart>();

                // The condition is passed as text to GetListTemplatePart and reads tpModel.TName,
                // so tpModel must be set on this path.
                string strGDTJ = String.Format(" {0} = '{1}' and", "TName", CommonUtil.InputText(tpModel.TName));
                strGDTJ += String.Format(" {0} = {1} ", "TPStyle", false);

                listGDmodel = serviceDParam.GetListTemplatePart(strGDTJ, " Line");

                for (int i = 0; i < listGDmodel.Count; i++)
                {
                    listGD.Add(listGDmodel[i].TPName);
                }

                List<jxc_b_templatepart> listKTmodel = new List<jxc_b_templatepart>();

                string strKTTJ = String.Format(" {0} = '{1}' and", "TName", CommonUtil.InputText(tpModel.TName));
                strKTTJ += String.Format(" {0} = {1} ", "TPStyle", true);

                // Body names need no order here; AddLabel and AddMultiLabel sort the parts by Line
                // and LinePosition themselves.
                listKTmodel = serviceDParam.GetListTemplatePart(strKTTJ, " ");

                for (int i = 0; i < listKTmodel.Count; i++)
                {
                    listKT.Add(listKTmodel[i].TPName);
                }
            }
        }

        #endregion



        #region 界面初始格式化
        /// <summary>
        /// Converts whole millimetres to preview pixels at intDpi. Example: 44 mm at 96 dpi is 44 /
        /// 25.4 × 96 ≈ 166.3, truncated to 166. Callers round to whole millimetres first through
        /// Convert.ToInt32.
        /// </summary>
        private int GetSizePoint(int MM)
        {
            return  (int)((MM / 25.4) * intDpi);

        }


        /// <summary>
        /// Margins of 5 or less never rebuild from here. intNumLeftRight keeps the last applied
        /// total margin, 2 × value / 10 in integer division, and a rebuild runs only the first time
        /// the value goes above 5 or when that total grows. Example: 6 stores 1; 10 gives 2 &gt; 1,
        /// so it rebuilds and stores 2; going back to 7 gives 1, which is not above 2, so the
        /// preview keeps its old width.
        /// </summary>
        private void numLeftRight_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numLeftRight.Value) > 5)
            {
                if (intNumLeftRight == 0)
                {
                    // A null sender and null args are enough, because numTWitdh_ValueChanged reads
                    // only the controls.
                    numTWitdh_ValueChanged(null, null);
                    
                    //横向间距
                    intNumLeftRight = 2 * Convert.ToInt32(numLeftRight.Value) / 10;
                }
                else
                {
                    if ((2 * Convert.ToInt32(numLeftRight.Value) / 10) - intNumLeftRight > 0)
                    {
                        numTWitdh_ValueChanged(null, null);
                        //横向间距
                        intNumLeftRight = 2 * Convert.ToInt32(numLeftRight.Value) / 10;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole preview from scratch. With a left-right value of 5 or more, both
        /// margins come off the print width; below 5 the full width is used. Example: width 48 and
        /// margin 20 (tenths of a millimetre) give 48 − 2 × 20 / 10 = 44 mm, which is 166 px at 96
        /// dpi.
        /// </summary>
        private void numTWitdh_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numLeftRight.Value) > 0)
            {
                // value / 5 is above 0 only from 5 up, so values 1 to 4 fall to the full-width
                // branch below.
                if (Convert.ToInt32(numLeftRight.Value)/5 > 0)
                {
                    // Clearing the panel and zeroing the cursors must come first, because every
                    // Add method positions its label from heightSpan, bottomSpan and intLeft.
                    pnlSet.Controls.Clear();
                    heightSpan = 0;
                    bottomSpan = 0;
                    leftSpan = 0;
                   intLeft = 0;
                    pnlSet.Width = GetSizePoint(Convert.ToInt32(numTWitdh.Value) - (2 * Convert.ToInt32(numLeftRight.Value) / 10));
                    // Centres the panel in groupBoxBase2; at a box width of 791 and a panel of 166
                    // that is 395 − 83 = 312.
                    pnlSet.Left = groupBoxBase2.Width / 2 - pnlSet.Width / 2;
                    // BasicLabel runs before the body methods so that heightSpan already points
                    // below the titles and header lines when the body columns are placed.
                    BasicLabel();

                    // IsMultiPrint picks the one-line "name：value" cells; otherwise AddLabel draws
                    // two-line cells with the name above the value.
                    if ( Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsMultiPrint)
                    {
                        AddMultiLabel();
                    }
                    else
                    {
                        AddLabel();
                    }
                }
                else
                {
                    pnlSet.Controls.Clear();
                    heightSpan = 0;
                    bottomSpan = 0;
                    leftSpan = 0;
                    intLeft = 0;
                    pnlSet.Width = GetSizePoint(Convert.ToInt32(numTWitdh.Value));
                    pnlSet.Left = groupBoxBase2.Width / 2 - pnlSet.Width / 2;
                    BasicLabel();
                    if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsMultiPrint)
                    {
                        AddMultiLabel();
                    }
                    else
                    {
                        AddLabel();
                    }
                }
            }
            else
            {
                pnlSet.Controls.Clear();
                heightSpan = 0;
                bottomSpan = 0;
                leftSpan = 0;
                intLeft = 0;
                pnlSet.Width = GetSizePoint(Convert.ToInt32(numTWitdh.Value));
                pnlSet.Left = groupBoxBase2.Width / 2 - pnlSet.Width / 2;
                BasicLabel();
                if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsMultiPrint)
                {
                    AddMultiLabel();
                }
                else
                {
                    AddLabel();
                }
            }
        }
        #endregion

        #region 添加控件
        /// <summary>
        /// 添加特B控件
        /// </summary>
        /// <param name="strText">描述</param>
        /// <param name="intTop">描述</param>
        /// <param name="intStyle">对齐方式：1、居中</param>
        private void AddBasicLabel(Font ft, string strText, string strName, int intTop, int intStyle)
        {
            // Style 1 centres the label at intTop and moves heightSpan down. Style 2 centres it
            // and style 3 right-aligns it 5 px from the edge; both measure intTop from the panel
            // bottom and grow bottomSpan. Any other style leaves the label at its default location
            // and changes no cursor. Example: on a panel 488 high with bottomSpan 0, a 17 px label
            // gets Top 471 and bottomSpan becomes 22, so the next 17 px label sits at 449.
            Label lbl = new Label();
            lbl.Font = ft;
            lbl.Text = strText;
            lbl.AutoSize = true;
            lbl.Name = strName;
            lbl.BackColor = Color.White;

            // Positions below are computed from lbl.Width and lbl.Height as sized by AutoSize for
            // the text and font.
            pnlSet.Controls.Add(lbl);
            if(intStyle==1)//居中
            {
                lbl.Left = pnlSet.Width / 2 - lbl.Width / 2;
                lbl.Top = intTop;
                heightSpan = heightSpan + lbl.Height + 5; 
            }
            else if (intStyle==2)  //居下
            {
                lbl.Left = pnlSet.Width / 2 - lbl.Width / 2;
                lbl.Top = pnlSet.Height - intTop - lbl.Height;
                bottomSpan = bottomSpan + lbl.Height + 5;
            }
            else if (intStyle == 3) //靠下且顶格
            {
                lbl.Left = pnlSet.Width - lbl.Width-5;
                lbl.Top = pnlSet.Height - intTop - lbl.Height;
                bottomSpan = bottomSpan + lbl.Height + 5;
            }
        }

        /// <summary>
        /// Left comes straight from intleft with no centring, so header and member lines are left
        /// aligned. Style 1 stacks down from the top like AddBasicLabel, and any other value stacks
        /// up from the bottom.
        /// </summary>
        private void AddNRLabel(Font ft, string strText, string strName, int intleft, int intTop, int intStyle)
        {
            Label lbl = new Label();
            lbl.Font = ft;
            lbl.Text = strText;
            lbl.AutoSize = true;
            lbl.Name = strName;

            lbl.BackColor = Color.White;
            pnlSet.Controls.Add(lbl);
            lbl.Left = intleft;
            if (intStyle==1)
            {
                lbl.Top = intTop;
                heightSpan = heightSpan + lbl.Height + 5; 
            }
            else
            {
                lbl.Top = pnlSet.Height - intTop - lbl.Height;
                bottomSpan = bottomSpan + lbl.Height + 5;
            }
        }


        /// <summary>
        /// Left edge for header and member lines; it is only ever set to 0, here and in
        /// numTWitdh_ValueChanged.
        /// </summary>
        private int leftSpan = 0;

        /// <summary>
        /// X of the next body cell on the current row. AddKTLabel and AddKTLabelUpdate advance it
        /// by each cell width and reset it to 0 when a new row starts.
        /// </summary>
        private int intLeft = 0;

        /// <summary>
        /// 添加空控件
        /// </summary>
        /// <param name="strText">描述</param>
        /// <param name="intTop">垂直位置</param>
        private void AddKTLabel(Font ft, string strText, string strName, int intTop)
        {
            // Makes a fixed 70 px cell, two font heights tall for its two-line text, laid left to
            // right with wrapping. Example: on a 166 px panel the first cell goes at 0, the second
            // at 70 (140 < 166), and the third wraps to left 0 one cell height lower. The first
            // row sits at intTop without moving heightSpan; only a wrap moves it.
            Label lbl = new Label();
            lbl.Font = ft;
            lbl.Text = strText;
            lbl.Name = strName;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Height = 2 * ft.Height;
            lbl.Width = 70;
            lbl.BackColor = Color.White;
            lbl.BorderStyle = BorderStyle.FixedSingle;
            pnlSet.Controls.Add(lbl);

            // The test is strict, so a cell that would end exactly on the panel edge also wraps.
            if (intLeft + lbl.Width < pnlSet.Width)
            {
                lbl.Left = intLeft;
                lbl.Top = intTop;
            }
            else
            {
                intLeft = 0;
                lbl.Left = intLeft;
                heightSpan += lbl.Height;
                lbl.Top = heightSpan;
            }
            intLeft += lbl.Width;

            // These handlers make each preset cell draggable and resizable; GainSaveList later
            // reads the resulting Top, Left and Width.
            lbl.MouseDown += new MouseEventHandler(WhenMouseDown);
            lbl.MouseEnter += new EventHandler(WhenMouseEnter);
            lbl.MouseLeave += new EventHandler(WhenMouseLeave);
            lbl.MouseMove += new MouseEventHandler(WhenMouseMove);
        }
        /// <summary>
        /// 更新控件
        /// </summary>
        /// <param name="strText">描述</param>
        /// <param name="intTop">垂直位置</param>
        /// <param name="newLine">描述</param>
        private void AddKTLabelUpdate(Font ft, string strText, string strName, int intTop, bool newLine, int intWidth)
        {
            // Rebuilds one stored body column. The width comes from the caller, and rows follow
            // newLine instead of a fit test, so the saved arrangement is reproduced even where it
            // is wider than the panel.
            Label lbl = new Label();
            lbl.Font = ft;
           

            if (GlobalSale.GetInstance().IsMultiPrint)
            {
                // Stored text can carry either separator, depending on the mode it was saved in,
                // and is turned into the one-line "name：value" form. Only the first two pieces are
                // kept, so text with more separators loses the rest.
                if (strText.Contains("\r\n"))//数据库中添加“名称：内容” 文本框中会产生获取，所以显示时就应当还原数据
                {
                    string[] strValue = System.Text.RegularExpressions.Regex.Split(strText, "\r\n");
                    string strName1 = strValue[0] + "：" + strValue[1];
                    lbl.Text = strName1;
                }
                else
                {
                    lbl.Text = strText;
                }
            }
            else
            {
                // Two-line mode: "name：value" becomes the name above the value.
                if (strText.Contains("："))
                {
                    string[] strValue = System.Text.RegularExpressions.Regex.Split(strText, "：");
                    string strName1 = strValue[0] + "\r\n" + strValue[1];
                    lbl.Text = strName1;
                }
                else
                {
                    lbl.Text = strText;
                }
            }

            lbl.Name = strName;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Height = 2 * ft.Height;
            lbl.Width = intWidth;

            lbl.BackColor = Color.White;
            // Borders and the mouse handlers below are added only for Flag 1, so cells shown in
            // view mode cannot be moved.
            if (Flag == 1)
            {
                lbl.BorderStyle = BorderStyle.FixedSingle;
            }
            pnlSet.Controls.Add(lbl);

            if (newLine==false)
            {
                lbl.Left = intLeft;
                lbl.Top = intTop;
            }
            else
            {
                // A new row resets intLeft and moves down one cell height, as AddKTLabel does when
                // it wraps.
                intLeft = 0;
                lbl.Left = intLeft;
                heightSpan += lbl.Height;
                lbl.Top = heightSpan;
            }
            intLeft += lbl.Width;
            if (Flag == 1)
            {
                lbl.MouseDown += new MouseEventHandler(WhenMouseDown);
                lbl.MouseEnter += new EventHandler(WhenMouseEnter);
                lbl.MouseLeave += new EventHandler(WhenMouseLeave);
                lbl.MouseMove += new MouseEventHandler(WhenMouseMove);
            }
        }
        #endregion

        #region 初始化布局
        /// <summary>
        /// 初始化布局Basic
        /// </summary>
        private void BasicLabel()
        {
            // Draws everything outside the body columns: centred titles and header lines at the
            // top, then footer lines stacked up from the bottom. Header labels take the names that
            // GainPosition puts in listGD, so they are saved as TPStyle false parts. Titles, tail
            // tags, totals and member lines have other names and are never saved.
            Font ft = new Font(tmpGlobal.SubjectFontStyle, float.Parse(tmpGlobal.SubjectFontSize.ToString()));
            jxc_b_templatepart temModel = new jxc_b_templatepart();
            try
            {
                //-------------------------B区域部分--------------------
                //标题
                AddBasicLabel(new Font(tmpGlobal.TitleFontStyle, float.Parse(tmpGlobal.TitleFontSize.ToString())), tmpGlobal.ChnTitle, "lblTitle", heightSpan, 1);

                //标题
                AddBasicLabel(new Font(tmpGlobal.TitleFontStyle, float.Parse(tmpGlobal.TitleFontSize.ToString())), tmpGlobal.EngTitle, "engTitle", heightSpan, 1);

                // New templates draw preset header lines according to the global switches; stored
                // templates replay their header parts in Line order with the saved text.
                if (Flag == 0)
                {

                    //预定义的非商品名称头
                    if (tmpGlobal.IsPrtBillNo)
                    {
                        //是否显示小票单号
                        AddNRLabel(ft, "单号：    XXXXXXXXXXXXXXXXXX", "saleNO", intLeft, heightSpan,1);
                    }

                    //预定义的商品名称头
                    //开单时间
                    AddNRLabel(ft, "时间：    " + System.DateTime.Now.ToString(), "trdTime", leftSpan, heightSpan,1);


                    //是否显示经发货人code
                    if (tmpGlobal.IsPrtSellerCode)
                    {
                        //经发货人编码
                        AddNRLabel(ft, "收银员代码：    XXXX", "sellorCode", leftSpan, heightSpan,1);
                    }

                    //是否显示经发货人姓名
                    if (tmpGlobal.IsPrtSeller)
                    {
                        //经发货人姓名
                        AddNRLabel(ft, "收银员姓名：    XXX", "sellor", leftSpan, heightSpan,1);
                    }
                }
                else
                {
                    List<jxc_b_templatepart> listGDmodel = new List<jxc_b_templatepart>();

                    string strGDTJ = String.Format(" {0} = '{1}' and", "TName", CommonUtil.InputText(tpModel.TName));
                    strGDTJ += String.Format(" {0} = {1} ", "TPStyle", false);

                    listGDmodel = serviceDParam.GetListTemplatePart(strGDTJ, " Line");

                    for (int i = 0; i < listGDmodel.Count; i++)
                    {
                        // Each stored line stacks under the previous one; the saved Line numbers
                        // set only the order, not the spacing.
                        AddNRLabel(ft, listGDmodel[i].TPContent, listGDmodel[i].TPName, leftSpan, heightSpan, 1); 
                    }

                }

                //-------------------------C区域部分--------------------

                AddBasicLabel(new Font("", float.Parse(tmpGlobal.TailTagFontSize.ToString())), "", "", bottomSpan, 2);

                //英文尾标
                AddBasicLabel(new Font(tmpGlobal.TailTagFontStyle, float.Parse(tmpGlobal.TailTagFontSize.ToString())), tmpGlobal.EngTailTag, "lblEngTailTag", bottomSpan, 2);

                //中文尾标
                AddBasicLabel(new Font(tmpGlobal.TailTagFontStyle, float.Parse(tmpGlobal.TailTagFontSize.ToString())), tmpGlobal.ChnTailTag, "lblChnTailTag", bottomSpan, 2);

                //广告信息
                AddBasicLabel(new Font(tmpGlobal.AdMsgFontStyle, float.Parse(tmpGlobal.AdMsgFontSize.ToString())), tmpGlobal.AdMsg, "lblAdMsg", bottomSpan, 2);

                // Style 3 right-aligns the change, received and total lines above the tail tags
                // and advertisement already stacked at the bottom.
                AddBasicLabel(ft, "找回：XXXX", "lblReturn", bottomSpan, 3); 
                AddBasicLabel(ft, "收取：XXXX", "lblIn", bottomSpan, 3); 
                AddBasicLabel(ft, "总数：XXXX  总金额：XXXX", "lblTotal", bottomSpan, 3);

                //是否显示会员积分
                if (tmpGlobal.IsPrtMemGrate)
                {
                    // Member lines are left aligned and stack further up; all three share the name
                    // lblMember.
                    AddNRLabel(ft, "会员积分：XXXX", "lblMember", leftSpan,bottomSpan, 2); 
                }

                //是否显示会员卡号
                if (tmpGlobal.IsPrtMemberCardNo)
                {
                    AddNRLabel(ft, "会员卡号：XXXXXXXXXX", "lblMember", leftSpan,bottomSpan, 2); 
                }

                //是否显示会员姓名
                if (tmpGlobal.IsPrtMemberName)
                {
                    AddNRLabel(ft, "会员姓名：XXXXXXXXXX", "lblMember", leftSpan,bottomSpan, 2); 
                }

            }
            catch (Exception ex)
            {
                // A failure is passed to ErrorHandler.LogError, and the labels added before it
                // stay on the panel.
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.SystemParam", "格式初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 初始化布局
        /// </summary>
        private void AddLabel()
        {
            // Only labels named in listKT are saved, so RX and SpecialDrgType, drawn here
            // unconditionally, are saved only when IsPrtRX and IsPrtSpeDrgType have put them in
            // listKT.
            Font ft = new Font(tmpGlobal.SubjectFontStyle, float.Parse( tmpGlobal.SubjectFontSize.ToString()));
            try
            {
                if (Flag == 0)
                {

                    //预定义的商品名称头

                    //商品名称
                    AddKTLabel(ft, "商品名称\r\nXXXXXXXX", "GoodName", heightSpan);
                    //处方药
                    AddKTLabel(ft, "药品类型\r\nXXXXXXXX", "RX", heightSpan);
                    //特殊药品类型
                    AddKTLabel(ft, "特殊药品类型\r\nXXXXXXXX", "SpecialDrgType", heightSpan);
                    //商品单价
                    AddKTLabel(ft, "单价\r\nXXXXX", "SalePrice", heightSpan);
                    //商品数量
                    AddKTLabel(ft, "数量\r\nXXXX", "SaleNum", heightSpan);
                    //商品金额
                    AddKTLabel(ft, "金额\r\nXXXX", "Allprice", heightSpan);

                    //是否显示商品编码
                    if (tmpGlobal.IsPrtGoodCode)
                    {
                        //商品编码
                        AddKTLabel(ft, "商品编码\r\nXXXXXXXX", "GoodCode", heightSpan);

                    }

                    //是否显示商品原价
                    if (tmpGlobal.IsPrtOPrice)
                    {
                        //商品原价
                        AddKTLabel(ft, "原价\r\nXXXXX", "InitialPrice", heightSpan);
                    }


                    //是否显示药品批准文号
                    if (tmpGlobal.IsPrtApvNo)
                    {
                        //通用名批准文号
                        AddKTLabel(ft, "批准文号\r\nXXXXXXXXX", "ApvNo", heightSpan); 
                    }

                    //是否显示生产企业
                    if (tmpGlobal.IsPrtEntp)
                    {
                        //生产企业
                        AddKTLabel(ft, "生产企业\r\nXXXXXXXXX", "Factory", heightSpan); 
                    }

                    //是否显示药品规格、药品厂家
                    if (tmpGlobal.IsPrtStyleOrigin)
                    {
                        //规格
                        AddKTLabel(ft, "规格\r\nXXXXXXXX", "Style", heightSpan);
                        //药品厂家 
                        AddKTLabel(ft, "产地\r\nXXXXXXXXX", "FactoryAddr", heightSpan);

                    }

                    //是否显示批号有效期
                    if (tmpGlobal.IsPrtBtchNoValidPeriod)
                    {
                        //批号
                        AddKTLabel(ft, "批号\r\nXXXXXXXXX", "BatchNo", heightSpan);
                        //有效期
                        AddKTLabel(ft, "有效期\r\nXXXXXXXXX", "UsefulDate", heightSpan);

                    }

                    //是否显示会员价
                    if (tmpGlobal.IsMemberPrice)
                    {
                        //会员价
                        AddKTLabel(ft, "会员价\r\nXXXXXXXXX", "MemberPrice", heightSpan);
                    }

                    //是否显示中药库位
                    if (tmpGlobal.HerbIsPrtStk)
                    {
                        //仓位编号
                        AddKTLabel(ft, "仓位\r\nXXXXXXXXX", "StkNo", heightSpan); 
                    }
                }
                else
                {
                    List<jxc_b_templatepart> listKTmodel = new List<jxc_b_templatepart>();

                    string strKTTJ = String.Format(" {0} = '{1}' and", "TName", CommonUtil.InputText(tpModel.TName));
                    strKTTJ += String.Format(" {0} = {1} ", "TPStyle", true);

                    listKTmodel = serviceDParam.GetListTemplatePart(strKTTJ, " ");

                    // Sorting by Line and then LinePosition gives row-major order, so a change of
                    // Line marks the first cell of a new row.
                    listKTmodel = listKTmodel.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    // An empty result makes this index throw; the catch below logs it and no body
                    // cells are drawn.
                    int index = listKTmodel[0].Line;

                    for (int i = 0; i < listKTmodel.Count; i++)
                    {
                        if (listKTmodel[i].Line == index)
                        {
                            // GetWords adds one to its count for widths over 50 px. Taking one off
                            // for counts above 5 brings the rebuilt cell close to the width
                            // measured when it was saved.
                            if (listKTmodel[i].Words > 5)
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, false, GetWidth(listKTmodel[i].Words-1));
                            }
                            else
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, false, GetWidth(listKTmodel[i].Words));
                            }

                        }
                        else
                        {
                            // Tracks the current row, so the following cells with the same Line
                            // stay on it.
                            index = listKTmodel[i].Line;
                            if (listKTmodel[i].Words > 5)
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, true, GetWidth(listKTmodel[i].Words - 1));
                            }
                            else
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, true, GetWidth(listKTmodel[i].Words));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.SystemParam", "格式初始化失败!", ex, true);
            }
        }

        private void AddMultiLabel()
        {
            // Follows the same path as AddLabel, but the preset cells use one-line "name：value"
            // text for multi-print mode.
            Font ft = new Font(tmpGlobal.SubjectFontStyle, float.Parse(tmpGlobal.SubjectFontSize.ToString()));
            try
            {
                if (Flag == 0)
                {

                    //预定义的商品名称头

                    //商品名称
                    AddKTLabel(ft, "商品名称：XXXXXXXX", "GoodName", heightSpan);
                    //处方药
                    AddKTLabel(ft, "药品类型：XXXXXXXX", "RX", heightSpan);
                    //特殊药品类型
                    AddKTLabel(ft, "特殊药品类型：XXXXXXXX", "SpecialDrgType", heightSpan);
                    //商品单价
                    AddKTLabel(ft, "单价：XXXXX", "SalePrice", heightSpan);
                    //商品数量
                    AddKTLabel(ft, "数量：XXXX", "SaleNum", heightSpan);
                    //商品金额
                    AddKTLabel(ft, "金额：XXXX", "Allprice", heightSpan);

                    //是否显示商品编码
                    if (tmpGlobal.IsPrtGoodCode)
                    {
                        //商品编码
                        AddKTLabel(ft, "商品编码：XXXXXXXX", "GoodCode", heightSpan);

                    }

                    //是否显示商品原价
                    if (tmpGlobal.IsPrtOPrice)
                    {
                        //商品原价
                        AddKTLabel(ft, "原价：XXXXX", "InitialPrice", heightSpan);
                    }


                    //是否显示药品批准文号
                    if (tmpGlobal.IsPrtApvNo)
                    {
                        //通用名批准文号
                        AddKTLabel(ft, "批准文号：XXXXXXXXX", "ApvNo", heightSpan);
                    }

                    //是否显示生产企业
                    if (tmpGlobal.IsPrtEntp)
                    {
                        //生产企业
                        AddKTLabel(ft, "生产企业：XXXXXXXXX", "Factory", heightSpan);
                    }

                    //是否显示药品规格、药品厂家
                    if (tmpGlobal.IsPrtStyleOrigin)
                    {
                        //规格
                        AddKTLabel(ft, "规格：XXXXXXXX", "Style", heightSpan);
                        //药品厂家 
                        AddKTLabel(ft, "产地：XXXXXXXXX", "FactoryAddr", heightSpan);

                    }

                    //是否显示批号有效期
                    if (tmpGlobal.IsPrtBtchNoValidPeriod)
                    {
                        //批号
                        AddKTLabel(ft, "批号：XXXXXXXXX", "BatchNo", heightSpan);
                        //有效期
                        AddKTLabel(ft, "有效期：XXXXXXXXX", "UsefulDate", heightSpan);

                    }

                    //是否显示会员价
                    if (tmpGlobal.IsMemberPrice)
                    {
                        //会员价
                        AddKTLabel(ft, "会员价：XXXXXXXXX", "MemberPrice", heightSpan);
                    }

                    //是否显示中药库位
                    if (tmpGlobal.HerbIsPrtStk)
                    {
                        //仓位编号
                        AddKTLabel(ft, "仓位：XXXXXXXXX", "StkNo", heightSpan);
                    }
                }
                else
                {
                    List<jxc_b_templatepart> listKTmodel = new List<jxc_b_templatepart>();

                    string strKTTJ = String.Format(" {0} = '{1}' and", "TName", CommonUtil.InputText(tpModel.TName));
                    strKTTJ += String.Format(" {0} = {1} ", "TPStyle", true);

                    listKTmodel = serviceDParam.GetListTemplatePart(strKTTJ, " ");

                    listKTmodel = listKTmodel.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    // As in AddLabel, an empty part list throws here and is logged by the catch.
                    int index = listKTmodel[0].Line;

                    for (int i = 0; i < listKTmodel.Count; i++)
                    {
                        if (listKTmodel[i].Line == index)
                        {
                            if (listKTmodel[i].Words > 5)
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, false, GetWidth(listKTmodel[i].Words-1));
                            }
                            else
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, false, GetWidth(listKTmodel[i].Words));
                            }

                        }
                        else
                        {
                            index = listKTmodel[i].Line;
                            if (listKTmodel[i].Words > 5)
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, true, GetWidth(listKTmodel[i].Words - 1));
                            }
                            else
                            {
                                AddKTLabelUpdate(ft, listKTmodel[i].TPContent, listKTmodel[i].TPName, heightSpan, true, GetWidth(listKTmodel[i].Words));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.SystemParam", "格式初始化失败!", ex, true);
            }
        }

        #endregion

        #region 鼠标事件
        /// <summary>
        /// Sets the form's cursor, not the cell's; WhenMouseMove reads it back to choose between
        /// moving and resizing.
        /// </summary>
        private void WhenMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.SizeAll;
        }

        private void WhenMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Acts only on the cell last pressed, matched by Name. With the left button held, a SizeWE
        /// cursor changes the width by the pointer's step since the last move but never to 20 px or
        /// less; any other cursor, SizeNS included, moves the cell. Without a button held, it sets
        /// SizeWE within 5 px of either side edge.
        /// </summary>
        private void WhenMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (control != null && control.Name == ((Control)sender).Name)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        if (this.Cursor == Cursors.SizeWE)
                        {
                            // Example: with width 70, last X 68 and the pointer now at 75, the new
                            // width is 70 + 75 − 68 = 77, which is above 20, so it is applied and
                            // oriMoveX becomes 75.
                            if (((Control)sender).Width + e.X - oriMoveX > 20)
                            {
                                ((Control)sender).Width += e.X - oriMoveX;
                            }
                        }
                        else
                        {
                            ((Control)sender).Left += e.X - oriX;
                            ((Control)sender).Top += e.Y - oriY;
                        }
                        // Moving uses the fixed press point oriX and oriY, because e.X is relative
                        // to the cell, and once the cell shifts by the step, the grab point is
                        // back under the pointer. Resizing needs the last position, because the
                        // left edge stays put.
                        oriMoveX = e.X;
                        oriMoveY = e.Y;
                    }
                    else
                    {
                        // Hover feedback uses the same 5 px side bands as WhenMouseDown.
                        if ((e.X >= 1 && e.X <= 5)
                            || (e.X < control.Width && e.X >= control.Width - 5))
                        {
                            Cursor = Cursors.SizeWE;
                        }
                        else
                        {
                            Cursor = Cursors.SizeAll;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Records the press point as the reference for both moving and resizing, and remembers the
        /// pressed cell for WhenMouseMove. The 5 px bands pick the cursor: top or bottom gives
        /// SizeNS, left or right gives SizeWE, checked in that order so corners count as top or
        /// bottom. The bands start at 1, so a press at 0 falls outside the first band.
        /// </summary>
        private void WhenMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                oriX = e.X;
                oriY = e.Y;
                oriMoveX = e.X;
                oriMoveY = e.Y;

                control = (Control)sender;
                if ((e.Y >= 1 && e.Y <= 5)
                    || (e.Y <= control.Height && e.Y >= control.Height - 5))
                {
                    Cursor = Cursors.SizeNS;
                }
                else if ((e.X >= 1 && e.X <= 5)
                    || (e.X <= control.Width && e.X >= control.Width - 5))
                {
                    Cursor = Cursors.SizeWE;
                }
                else
                {
                    Cursor = Cursors.SizeAll;
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowError(ex.Message);
            }
        }
        #endregion

        #region 保存设置
        /// <summary>
        /// 获取待保存列表
        /// </summary>
        private List<jxc_b_templatepart> GainSaveList()
        {
            // Converts the panel labels into parts: header lines get consecutive Line numbers by
            // height, body cells get a row number and a position within the row, and headers come
            // first in the result. Labels named in neither list are skipped.
            List<jxc_b_templatepart> list = new List<jxc_b_templatepart>();

            // Every header part records the character count of the full panel width.
            int intWords = GetWords(pnlSet.Width);

            List<jxc_b_templatepart> listB = new List<jxc_b_templatepart>();
            List<jxc_b_templatepart> listC = new List<jxc_b_templatepart>();
            List<int> listHeight = new List<int>();
            // The cast expects each control on pnlSet to be a Label, as created by the Add methods
            // in this form.
            foreach (Label lbl in pnlSet.Controls)
            {
                if (listKT.Contains(lbl.Name))
                {
                    jxc_b_templatepart model = new jxc_b_templatepart();
                    model.TName = txtTName.Text;
                    model.TPName = lbl.Name;
                    model.TPStyle = true;
                    model.TPContent = lbl.Text;

                    // A cell whose Top is within 10 px of an existing row top joins that row,
                    // keyed by that top; if several keys match, the last one in listHeight wins.
                    // Example: tops 40, 46 and 80 give keys 40, 40 and 80.
                    if (listHeight.Count > 0)
                    {
                        bool isSame = false;

                        foreach (var item in listHeight)
                        {
                            if (lbl.Top - item >= -10 && lbl.Top - item <= 10)
                            {
                                isSame = true;
                                model.Line = item;
                            }
                        }

                        if (!isSame)
                        {
                            model.Line = lbl.Top;
                            listHeight.Add(lbl.Top);
                        }
                    }
                    else
                    {
                        listHeight.Add(lbl.Top);
                        model.Line = lbl.Top;
                    }



                    // Left is kept for sorting and is replaced below by a position index within
                    // the row.
                    model.LinePosition = lbl.Left;

                    // Records the cell width in characters; AddLabel and AddMultiLabel turn it
                    // back into pixels with GetWidth.
                    model.Words = GetWords(lbl.Width);

                    listB.Add(model);

                }
                else if (listGD.Contains(lbl.Name))
                {
                    jxc_b_templatepart model = new jxc_b_templatepart();
                    model.TName = txtTName.Text;
                    model.TPName = lbl.Name;
                    model.TPStyle = false;
                    model.TPContent = lbl.Text;
                    // Header rows keep the raw Top for now and are renumbered 0, 1, 2 after
                    // sorting.
                    model.Line = lbl.Top;
                    model.Words = intWords;

                    listC.Add(model);
                }
            }
            listC = listC.OrderBy(o => o.Line).ToList();

            int aa = 0;
            for (int i = 0; i < listC.Count; i++)
            {
                listC[i].Line = aa;
                list.Add(listC[i]);
                aa++;
            }

            listB = listB.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

            // At least one body cell must be on the panel: listB[0] is read without a count check,
            // and no handler in this path catches the exception.
            int index = listB[0].Line;

            int number = 0;

            int position = 0;

            for (int i = 0; i < listB.Count; i++)
            {
                if ((listB[i].Line - index) == 0)
                {
                    listB[i].Line = number;

                    listB[i].LinePosition = position;
                    position++;
                    list.Add(listB[i]);
                }
                else
                {
                    index = listB[i].Line;

                    number ++;
                    position = 0;
                    listB[i].Line = number;

                    listB[i].LinePosition = position;
                    position++;
                    list.Add(listB[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// 绑定模板
        /// </summary>
        private void BindTemplateModel()
        {
            // numLeftRight is assigned before numTWitdh. Each assignment can fire its ValueChanged
            // handler, so the preview may be rebuilt twice, and it ends with the stored width and
            // margin.
            txtTName.Text = tpModel.TName;
            numLeftRight.Value = tpModel.LeftRight;
            numTWitdh.Value = tpModel.TWidth;
            decTWidth = tpModel.TWidth;
            cbInitial.Checked =Convert.ToBoolean(tpModel.IsInitial);
            numWidth.Value = tpModel.Width;
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed validation leaves the form open with the error icon, and nothing is queried
            // or saved.
            if (ValidateALL())
            {
                //获取体
                List<jxc_b_templatepart> listModel = new List<jxc_b_templatepart>();

                bool IsContinue = false;

                // If another default template exists, the user decides. Confirming sets
                // IsContinue, so UpdateInitial(false) runs before the save; declining unticks the
                // box, so this template is saved as non-default. With no existing default, the box
                // stays ticked and UpdateInitial is not called.
                if (cbInitial.Checked)
                {

                    //查询对应配置
                    List<jxc_b_template> listModel1 = new List<jxc_b_template>();

                    string strTj1 = string.Format(" {0} = {1} ", "IsInitial", 1);

                    listModel1 = serviceDParam.GetListTemplate(strTj1, "");

                    if (listModel1.Count>0)
                    {
                        if (CommonUtil.ShowQuestion("已存在默认模板！是否将此模板作为默认模板？"))
                        {
                            IsContinue = true;
                        }
                        else
                        {
                            cbInitial.Checked = false;
                            IsContinue = false;
                        }
                    }
                    else
                    {
                        IsContinue=false;
                    }
                }

                
                // Parts are collected before the branch, because inserts and updates both store
                // the full part list with the template.
                listModel = GainSaveList();

                if (Flag == 0)
                {
                    if (IsContinue)
                    {
                        serviceDParam.UpdateInitial(false);
                    }

                    jxc_b_template model = new jxc_b_template();
                    model.TName = txtTName.Text;
                    model.LeftRight = Convert.ToInt32(numLeftRight.Value);
                    model.TWidth = Convert.ToDecimal(numTWitdh.Value);
                    model.IsInitial = cbInitial.Checked;
                    model.Width = Convert.ToDecimal(numWidth.Value);
                    model.IsMultiLabel = GlobalSale.GetInstance().IsMultiPrint;

                    // Finds the smallest count whose measured width reaches the panel width and
                    // stores one more as the template's characters per line. Example: if
                    // GetWidth(13) is 160 and GetWidth(14) is 172 on a 166 px panel, the loop
                    // stops at 14 and Words is 15.
                    int intWords = 1;
                    while (GetWidth(intWords) < pnlSet.Width)
                    {
                        intWords++;
                    }
                    model.Words = intWords + 1;

                    if (serviceDParam.SaveTemplate(model, listModel))
                    {
                        CommonUtil.ShowInformation("数据录入成功！");
                        // Setting DialogResult closes a modally shown form and tells the caller
                        // the save worked; on failure the form stays open.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据录入失败！");
                    }
                }
                else if (Flag == 1)
                {
                    if (IsContinue)
                    {
                        serviceDParam.UpdateInitial(false);
                    }

                    // The edit path changes the caller's tpModel object in place before passing it
                    // to Update.
                    tpModel.TName = txtTName.Text;
                    tpModel.LeftRight = Convert.ToInt32(numLeftRight.Value);
                    tpModel.TWidth = Convert.ToDecimal(numTWitdh.Value);
                    tpModel.IsInitial = cbInitial.Checked;
                    tpModel.Width = Convert.ToDecimal(numWidth.Value);
                    tpModel.IsMultiLabel = GlobalSale.GetInstance().IsMultiPrint;

                    int intWords = 1;
                    while (GetWidth(intWords) < pnlSet.Width)
                    {
                        intWords++;
                    }
                    tpModel.Words = intWords + 1;

                    if (serviceDParam.Update(tpModel, listModel))
                    {
                        CommonUtil.ShowInformation("数据修改成功！");
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据录入失败！");
                    }
                }
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btnBCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape closes the form the same way.
            Close();
        }
        #endregion


    }
}
