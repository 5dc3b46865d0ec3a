/*
 * Shows goods base records from the local database in a paged, read-only grid, filtered by a
 * search text and by matched and filed state, and lets the user link a good to a provincial drug
 * code and then file it with the medical-insurance platform. BindDgvDataSource is the one loader:
 * the query button and the page control's PageSizeChange event lead to it, and it keeps the page's
 * rows in the field list, which the filing handlers index by grid row. Matching opens
 * FrmYbGoodsSelect and, through its callback, writes the chosen code to the database and into the
 * bound row. Filing builds one ML008 request per good, adds a serial number and verification code,
 * sends it, and on success, or on a reply containing "已备案", sets YBDrgType to 99 for that good.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;
using EvsaTra.Elralor.Modul.YiBao.Utility;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    public partial class FrmGoodsManualMapping : FrmBase
    {
        /// <summary>
        /// Rows of the current page as last loaded by BindDgvDataSource; null until the first
        /// query. The filing handlers index it with the grid's selected row index, so it must stay
        /// the same list the grid is bound to.
        /// </summary>
        List<JXC_Good_BaseInfo> list;
        public FrmGoodsManualMapping()
        {
            InitializeComponent();
            // Columns are added here because dgvData exists only after InitializeComponent has
            // run.
            SetDgvColumn();
            InitialControlValue();
            // This is set before any DataSource is assigned, so binding shows only the columns
            // from SetDgvColumn and adds no column per property of JXC_Good_BaseInfo.
            dgvData.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The handler is empty, so the grid stays empty until the query button or the page control
        /// starts a load.
        /// </summary>
        private void FrmGoodsManualMapping_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 初始化界面控件值
        /// </summary>
        private void InitialControlValue()
        {
            // Index 0 selects "未匹配" and "未备案"; BindDgvDataSource turns index 0 into false for both
            // filters.
            cmbMappingType.SelectedIndex = 0;
            cmbBAType.SelectedIndex = 0;
        }
        /// <summary>
        /// 设置列
        /// </summary>
        private void SetDgvColumn()
        {
            DataGridViewColumn[] listDataGridViewColumn = {
                new DataGridViewTextBoxColumn()
                {
                    // Only GoodCode and GoodName get a Name, because btnMapping_Click and
                    // btnBeiAn_Click read the selected row's cells by those names; every other
                    // field is read from the bound objects.
                    Name="GoodCode",
                    DataPropertyName="GoodCode",
                    HeaderText="商品编码"
                },
                new DataGridViewTextBoxColumn()
                {
                    Name="GoodName",
                    DataPropertyName="GoodName",
                    HeaderText="商品名称"
                },
                new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="Style",
                    HeaderText="规格"
                },
                new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="Unit",
                    HeaderText="单位"
                },
                new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="GbCode",
                    HeaderText="本位码"
                },
                new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="DoCode",
                    HeaderText="助记码"
                },
                new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="Factory",
                    HeaderText="生产厂家"
                }
                ,new DataGridViewTextBoxColumn()
                {
                    DataPropertyName="SBNo",
                    HeaderText="省药品编码"
                }
            };
            dgvData.Columns.AddRange(listDataGridViewColumn);
        }
        /// <summary>
        /// 绑定的数据源
        /// </summary>
        private void BindDgvDataSource()
        {
            using (GoodsServices serv = new GoodsServices())
            {
                // The total is re-queried only on page 1 or when there is a single page, so moving
                // to later pages keeps the stored count instead of running a count query each
                // time.
                if (this.pageSize1.CurrentIndex == 1 || this.pageSize1.TotalPageCount == 1)
                {
                    // Each combo becomes a flag through index != 0: "已匹配" gives true for the
                    // matched filter and "已备案" gives true for the filed filter.
                    this.pageSize1.TotalCount = serv.QueryBaseinfoCount(txtInput.Text, cmbMappingType.SelectedIndex != 0, cmbBAType.SelectedIndex != 0);
                }
                // The same text and flags as the count query, plus the page control's CurrentIndex
                // and PageCount, select the rows; the result replaces the field list before the
                // grid is rebound to it.
                list = serv.QueryBaseinfo(txtInput.Text, cmbMappingType.SelectedIndex != 0, cmbBAType.SelectedIndex != 0, this.pageSize1.CurrentIndex, this.pageSize1.PageCount);
                dgvData.DataSource = list;
                // Called after the new DataSource is set, so it works on the rows just loaded.
                dgvData.AddRowSerialNumber();
            }
        }

        private void pageSize1_PageSizeChange(object sender, EvsaTra.Elralor.Modul.YiBao.Ctrl.PageSizeChangeEventArg e)
        {
            this.BindDgvDataSource();
        }

        /// <summary>
        /// On page 1 the grid is reloaded directly; on any other page only pageSize1.Initial() is
        /// called, and this handler does not reload the grid itself.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (this.pageSize1.CurrentIndex == 1)
            {
                this.BindDgvDataSource();
            }
            else
            {
                this.pageSize1.Initial();
            }
        }

        private void btnMapping_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected and SelectedRows[0] is that
            // row.
            if (dgvData.SelectedRows.Count > 0)
            {
                var goodName = dgvData.SelectedRows[0].Cells["GoodName"].Value?.ToString();
                var goodCode = dgvData.SelectedRows[0].Cells["GoodCode"].Value?.ToString();
                // The callback receives the code picked in FrmYbGoodsSelect; goodCode, read before
                // the dialog opens, names the database record to change.
                var frmYbSelect = new FrmYbGoodsSelect(goodName, sbNo =>
                 {
                     using (var serv = new GoodsServices())
                     {
                         // Stores the chosen code in the SbNo field of the record with this good
                         // code, then confirms with "完成".
                         serv.UpdateBaseInfo(new Dictionary<string, object> { { "SbNo", sbNo } }, goodCode);
                         System.Windows.Forms.MessageBox.Show("完成");
                     }
                     // The bound list is changed in memory and the grid repainted, so the new code
                     // appears and the filing handlers, which read SBNo from list, see it without
                     // a reload.
                     var rowIdx = dgvData.SelectedRows[0].Index;
                     var ds = dgvData.DataSource as List<JXC_Good_BaseInfo>;
                     ds[rowIdx].SBNo = sbNo;
                     dgvData.Refresh();
                 });
                frmYbSelect.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有选择商品信息");
            }
        }
        /// <summary>
        /// 双击对应匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row or header column report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Reuses the whole matching flow; with full-row selection the double-clicked row is
            // the selected row that btnMapping_Click reads.
            btnMapping.PerformClick();
        }
        #region 备案
        /// <summary>
        /// 备案选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBeiAn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(dgvData.SelectedRows.Count > 0))
                {
                    System.Windows.Forms.MessageBox.Show("没有选择商品信息");
                    return;
                }
                var rowIdx = dgvData.SelectedRows[0].Index;
                var goodName = dgvData.SelectedRows[0].Cells["GoodName"].Value?.ToString();
                var goodCode = dgvData.SelectedRows[0].Cells["GoodCode"].Value?.ToString();
                // SBNo has no named grid column, so it is read from the field list at the same
                // position as the selected row.
                var sbNo = list[rowIdx].SBNo;
                if (string.IsNullOrEmpty(sbNo))
                {
                    System.Windows.Forms.MessageBox.Show("商品信息还未匹配，请先匹配商品信息");
                    return;
                }
                //获取省平台的药品信息
                using (var serv = new GoodsServices())
                {
                    var list = serv.GetSpBackList(sbNo);
                    // Inside this block the local list is the provincial record from
                    // GetSpBackList, and this.list is the page's rows. bkm017 falls back to sbNo
                    // when the record's value is blank, aka064 is "1" only for DrugType 1, and
                    // prices use four decimals, so 12.5 becomes "12.5000".
                    var obj = new SzybSpRecordList()
                    {
                        ake001 = sbNo,
                        bkm017 = string.IsNullOrWhiteSpace(list.bkm017) ? sbNo : list.bkm017,
                        ake005 = goodCode,
                        ake006 = goodName,
                        aka074 = list.aka074,
                        aka070 = list.aka070,
                        aka067 = this.list[rowIdx].Unit,
                        bka053 = list.bka053,
                        aka064 = this.list[rowIdx].DrugType == 1 ? "1" : "0",
                        bka505 = this.list[rowIdx].NewPurcPrice.ToString("F4"),//直接入库价格即为成本价
                        bka506 = this.list[rowIdx].SalePrice.ToString("F4"),
                        aae030 = DateTime.Now.ToString("yyyyMMdd"),
                        aae013 = ""//备注
                    };
                    // For goods that can be sold by retail unit, the retail unit and retail price
                    // replace the unit and sale price set above.
                    if (this.list[rowIdx].IsCanRetail)
                    {
                        obj.aka067 = this.list[rowIdx].RetailUnit;
                        obj.bka506 = this.list[rowIdx].RetailPrice.ToString("F4");
                    }
                    List<SzybSpRecordList> listobj = new List<SzybSpRecordList>();
                    listobj.Add(obj);
                    // listsize is 1 to match the single entry in inputlist.
                    var inputParam = new SzybSpRecordParam
                    {
                        listsize = 1,
                        inputlist = listobj
                    };
                    var Sn = SzYbHelper.GetSerialNum(out var time);
                    // The verification input is the transaction type, serial number and hospital
                    // code, each followed by '|'. A null result means no code was issued;
                    // otherwise elements 0 and 1 are joined into verifyCode and element 2 becomes
                    // transVersion, so at least three elements are needed.
                    var verCode = YbkHelper.VerifyCode("ML008" + '|' + Sn + '|' + SzybConfig.HospitalCode + '|');
                    if (verCode != null)
                    {
                        var reqData = new TransData<SzybSpRecordParam>()
                        {
                            transType = "ML008",
                            transReturnCode = "",
                            transReturnMessage = "",
                            transVersion = verCode[2],
                            serialNumber = Sn,
                            transBody = inputParam,
                            transChannel = "10",
                            verifyCode = verCode[0] + '|' + verCode[1],
                            extendDeviceId = "",
                            extendUserId = "",
                            extendSerialNumber = ""
                        };

                        var rspData = SzYbHelper.RequstYb<TransData<SzybSpRecordOutput>, TransData<SzybSpRecordParam>>(reqData, "");
                        // Any return code other than "00000000", including a null response, is
                        // shown as a failure and ends the handler before the database is touched.
                        if (rspData?.transReturnCode != "00000000")
                        {
                            System.Windows.Forms.MessageBox.Show("失败！！" + Environment.NewLine + rspData?.transReturnCode + ":" + rspData?.transReturnMessage);
                            return;
                        }
                        // baz700 equal to "1" in the first output entry marks a successful filing,
                        // and YBDrgType is set to 99 for the good.
                        if (rspData.transBody?.outputlist[0].baz700 == "1")
                        {
                            //备案成功
                            var dic = new Dictionary<string, object>();
                            dic.Add("YBDrgType", 99);
                            serv.UpdateBaseInfo(dic, goodCode);
                        }
                        else
                        {
                            // A refusal whose bce574 text contains "已备案" still sets YBDrgType to
                            // 99, so the local record shows the good as filed, but the failure
                            // message with ake005 and bce574 is shown all the same.
                            if ((rspData.transBody?.outputlist[0].bce574 ?? "").Contains("已备案"))
                            {
                                //已经备案的直接入库
                                var dic = new Dictionary<string, object>();
                                dic.Add("YBDrgType", 99);
                                serv.UpdateBaseInfo(dic, goodCode);
                            }
                            System.Windows.Forms.MessageBox.Show("备案失败！！" + Environment.NewLine + rspData.transBody?.outputlist[0].ake005 + ":" + rspData.transBody?.outputlist[0].bce574);
                            return;
                        }
                        System.Windows.Forms.MessageBox.Show("备案成功！！");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("获取交易验证码失败！！" + Environment.NewLine + Sn + "|" + SzybConfig.HospitalCode);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any step is written to the log with its message and no dialog
                // is shown; database updates made before it are kept.
                Elralor.Modul.YiBao.Log.LogHelper.Error("备案失败:" + ex.Message);
            }
        }
        /// <summary>
        /// 备案本页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBeiAnPage_Click(object sender, EventArgs e)
        {
            try
            {
                // list is null before the first query and empty when the filters match nothing.
                if (list == null || !(list.Count > 0))
                {
                    System.Windows.Forms.MessageBox.Show("没有商品信息");
                    return;
                }
                // Every loaded good adds exactly one line to succList or notList, and both are
                // shown together at the end.
                var succList = new List<string>();
                var notList = new List<string>();
                using (var serv = new GoodsServices())
                {
                    foreach (var item in list)
                    {
                        // Goods without a provincial code are reported as unmatched and sent no
                        // request.
                        if (string.IsNullOrEmpty(item.SBNo))
                        {
                            notList.Add($"[{item.GoodCode}-{item.GoodName}]还未匹配");
                            continue;
                        }
                        //获取省平台的药品信息
                        var list = serv.GetSpBackList(item.SBNo);
                        // The local list declared above hides the field only inside the loop body;
                        // the foreach expression is evaluated outside it, so the loop still walks
                        // the page's rows.
                        var obj = new SzybSpRecordList()
                        {
                            ake001 = item.SBNo,
                            bkm017 = string.IsNullOrWhiteSpace(list.bkm017) ? item.SBNo : list.bkm017,
                            ake005 = item.GoodCode,
                            ake006 = item.GoodName,
                            aka074 = list.aka074,
                            aka070 = list.aka070,
                            aka067 = item.Unit,
                            bka053 = list.bka053,
                            aka064 = item.DrugType == 1 ? "1" : "0",
                            bka505 = item.NewPurcPrice.ToString("F4"),//直接入库价格即为成本价
                            bka506 = item.SalePrice.ToString("F4"),
                            aae030 = DateTime.Now.ToString("yyyyMMdd"),
                            aae013 = ""//备注

                        };
                        if (item.IsCanRetail)
                        {
                            obj.aka067 = item.RetailUnit;
                            obj.bka506 = item.RetailPrice.ToString("F4");
                        }
                        List<SzybSpRecordList> listobj = new List<SzybSpRecordList>();
                        listobj.Add(obj);
                        var inputParam = new SzybSpRecordParam
                        {
                            listsize = 1,
                            inputlist = listobj
                        };
                        // Each good gets its own serial number and verification code, because both
                        // go into its own request.
                        var Sn = SzYbHelper.GetSerialNum(out var time);
                        var verCode = YbkHelper.VerifyCode("ML008" + '|' + Sn + '|' + SzybConfig.HospitalCode + '|');
                        if (verCode != null)
                        {
                            var reqData = new TransData<SzybSpRecordParam>()
                            {
                                transType = "ML008",
                                transReturnCode = "",
                                transReturnMessage = "",
                                transVersion = verCode[2],
                                serialNumber = Sn,
                                transBody = inputParam,
                                transChannel = "10",
                                verifyCode = verCode[0] + '|' + verCode[1],
                                extendDeviceId = "",
                                extendUserId = "",
                                extendSerialNumber = ""
                            };

                            var rspData = SzYbHelper.RequstYb<TransData<SzybSpRecordOutput>, TransData<SzybSpRecordParam>>(reqData, "");
                            // A failed call for one good is recorded and the loop goes on to the
                            // next good, so one failure does not stop the page.
                            if (rspData?.transReturnCode != "00000000")
                            {
                                notList.Add($"[{item.GoodCode}-{item.GoodName}]备案失败：{rspData?.transReturnCode} - {rspData?.transReturnMessage}");
                                continue;
                            }
                            //备案成功
                            if (rspData.transBody?.outputlist[0].baz700 == "1")
                            {
                                var dic = new Dictionary<string, object>();
                                dic.Add("YBDrgType", 99);
                                serv.UpdateBaseInfo(dic, item.GoodCode);
                            }
                            else
                            {
                                // As with single filing, an "已备案" refusal updates YBDrgType to 99
                                // but is still listed under the failures.
                                if ((rspData.transBody?.outputlist[0].bce574 ?? "").Contains("已备案"))
                                {
                                    //已经备案的直接入库
                                    var dic = new Dictionary<string, object>();
                                    dic.Add("YBDrgType", 99);
                                    serv.UpdateBaseInfo(dic, item.GoodCode);
                                }
                                notList.Add($"[{item.GoodCode}-{item.GoodName}]备案失败：{rspData.transBody?.outputlist[0].ake005} - {rspData.transBody?.outputlist[0].bce574}");
                                continue;
                            }
                            succList.Add($"[{item.GoodCode}-{item.GoodName}]备案成功");
                        }
                        else
                        {
                            // When no verification code is issued the good is listed as failed,
                            // and the loop goes on.
                            notList.Add($"[{item.GoodCode}-{item.GoodName}]备案失败,获取交易验证码失败");
                        }
                    }
                }
                // Successes are listed first, then failures, each block with a heading and one
                // line per good.
                var tstr = String.Empty;
                if (succList.Count > 0)
                {
                    tstr += $"以下商品备案成功：{Environment.NewLine}";
                    tstr += (string.Join(Environment.NewLine, succList) + " " + Environment.NewLine);
                }
                if (notList.Count > 0)
                {
                    tstr += $"以下商品备案失败：{Environment.NewLine}";
                    tstr += (string.Join(Environment.NewLine, notList) + " " + Environment.NewLine);
                }
                if (!string.IsNullOrWhiteSpace(tstr)) System.Windows.Forms.MessageBox.Show(tstr);
            }
            catch (Exception ex)
            {
                // An exception ends the whole loop: goods already updated stay updated, the rest
                // are not tried, and no summary is shown.
                Elralor.Modul.YiBao.Log.LogHelper.Error("备案失败:" + ex.Message);
            }
        }
        #endregion
    }
}
