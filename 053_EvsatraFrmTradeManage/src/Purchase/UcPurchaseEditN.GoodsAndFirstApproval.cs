/*
 * Matches the lines of a purchase order grid to local goods records, and makes sure each matched
 * good has a first-approval record before the order is audited. OneKeyDownload looks up each
 * unmatched line's SPID through telService. It reuses a local good whose fields match exactly, or
 * imports a new one, then refreshes the grid. SetAllFirstApv scans listServerOrders, creates any
 * missing first-approval records, and then either blocks the caller or opens a batch approval
 * dialog. SelectGood, AddGood and AddAutoGood each get a JXC_Good_BaseInfo from a dialog and pass
 * it through ConvertEntity to replace one grid row. LoadEdit sets permissions, binds the header
 * and reloads the lines into listServerOrders, appending a null placeholder row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppBaseForm;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseEditN : UserControl
    {



        #region 订单事件

        /// <summary>
        /// Fills GoodCode, GoodName, Factory, Unit, ApvNo and Style on each line that has an SPID
        /// but no GoodCode. A non-empty order number in txtOrder is required. The wait dialog is
        /// closed and the grid refreshed in finally, so the early return for an empty grid still
        /// runs both.
        /// </summary>
        private void OneKeyDownload()
        {

            if (string.IsNullOrWhiteSpace(txtOrder.Text))
            {
                MessageBox.Show("采购单号不能为空！");
                return;
            }
            WaitDialogForm dialog = new WaitDialogForm("正在下载商品信息,请稍等...", "提示", new Size(200, 80), this.ParentForm);
            dialog.StartPosition = FormStartPosition.CenterParent;
            try
            {
                // Works on the same list the grid view is bound to, so changes made to items show
                // up after RefreshDgvDataSource.
                listServerOrders = this.gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
                // A list whose only entry is null holds just the placeholder row, so there is
                // nothing to match.
                if (listServerOrders == null || listServerOrders.Count == 1 && listServerOrders[0] == null)
                {
                    return;
                }
                for (var index = 0; index < listServerOrders.Count; index++)
                {
                    var item = listServerOrders[index];
                    // Null entries are placeholder rows and are skipped.
                    if (item == null)
                        continue;

                    // Only lines that came with an external SPID and are not matched yet are
                    // looked up; lines that already have a GoodCode keep their values.
                    if (!string.IsNullOrEmpty(item.SPID) && string.IsNullOrEmpty(item.GoodCode))
                    {
                        // The SPID is wrapped in single quotes with any embedded quotes doubled,
                        // e.g. ab'c is passed as 'ab''c'.
                        var dt = telService.get_spkfk(txtSupplier.Text, "'" + EscapeSqlValue(item.SPID) + "'");
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                var dr = dt.Rows[0];
                                int.TryParse(dr["ConvertRate"].ToString().TrimEnd(), out var cr);
                                // Builds a match on seven fields of the first returned row. A
                                // local good must equal all of them exactly, so a difference in
                                // any one, such as extra text in Style, leads to an import instead
                                // of a reuse.
                                string condition = $@" GoodName = '{EscapeSqlValue(dr["GoodName"]?.ToString())}' and DoesType = '{EscapeSqlValue(dr["DoesType"]?.ToString())}' and Style = '{EscapeSqlValue(dr["Style"]?.ToString())}' and Factory = '{EscapeSqlValue(dr["Factory"]?.ToString())}' and ApvNo = '{EscapeSqlValue(dr["ApvNo"]?.ToString())}' and Unit = '{EscapeSqlValue(dr["Unit"]?.ToString())}' and ConvertRate = '{EscapeSqlValue(dr["ConvertRate"]?.ToString())}' ";

                                List<JXC_Good_BaseInfo> lst = goodService.GetList(condition, null);
                                JXC_Good_BaseInfo goodinformation = null;
                                if (lst != null && lst.Count > 0)
                                {
                                    // When several local goods match, the first one returned is
                                    // used.
                                    goodinformation = lst.FirstOrDefault();
                                }
                                if (goodinformation == null)
                                {
                                    // With no local match, the row is imported as a new local good
                                    // using the line's price, and the line takes its fields from
                                    // the result.
                                    var ret = ImportDurgToLocalDb(dr, item.Price);
                                    item.GoodCode = ret.GoodCode;
                                    item.GoodName = ret.GoodName;
                                    item.Factory = ret.Factory;
                                    item.Unit = ret.Unit;
                                    item.ApvNo = ret.ApvNo;
                                    item.Style = ret.Style;
                                    try
                                    {
                                        // Registers the pairing of the remote row id and the new
                                        // local GoodCode under the first company record. This is
                                        // skipped if the import returned no code or no company
                                        // exists. Any failure is swallowed so the loop continues.
                                        if (!string.IsNullOrWhiteSpace(ret.GoodCode))
                                        {
                                            var list = new JXC_S_CorpInfoService().GetList("", "");
                                            if (list.Count > 0)
                                            {
                                                telService.addpp(list[0].CorpCode, dt.Rows[0]["id"].ToString(), ret.GoodCode);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    item.GoodCode = goodinformation.GoodCode;
                                    item.GoodName = goodinformation.GoodName;
                                    item.Factory = goodinformation.Factory;
                                    item.Unit = goodinformation.Unit;
                                    item.ApvNo = goodinformation.ApvNo;
                                    item.Style = goodinformation.Style;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error aborts the remaining lines; lines already filled keep their new values.
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:" + "\n" + ex.Message, "提示");
            }
            finally
            {
                dialog.Close();
                RefreshDgvDataSource();
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null, which an interpolated string renders as an empty literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Creates a first-approval record for the line's GoodCode only when the query for that
        /// code returns none; existing records are left alone. Errors are logged through
        /// ErrorHandler rather than thrown, so callers carry on.
        /// </summary>
        private void AddToFirstApv(JXC_Trd_PurchaseList purList)
        {
            try
            {
                var list = bllDAS.GetList($"JXC_Good_FirstApvTable.GoodCode = '{EscapeSqlValue(purList.GoodCode)}'", 1, 100, "GoodCode");
                if (list == null || list.Count == 0)
                {
                    JXC_Good_FirstApvTable model = new JXC_Good_FirstApvTable();
                    model.GoodCode = purList.GoodCode;
                    model.GoodName = purList.GoodName;
                    model.ProductName = purList.ProductName;
                    // CreateTime and EditTime both come from CommonService.GetNow, and the editor
                    // is the logged-in user.
                    model.CreateTime = CommonService.GetInstance().GetNow();
                    model.EditTime = CommonService.GetInstance().GetNow();
                    model.EditUserID = Global.GetInstance().UserInfo.ID;
                    model.EditUserName = Global.GetInstance().UserInfo.UserName;
                    goodService.AddFstApv(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Purchase", "药品首营信息添加失败！", ex, true);
            }
        }

        /// <summary>
        /// Returns true when every non-null line is already in the first-approval table, or after
        /// the batch dialog returns OK while isApv is false. A line with no GoodCode stops the scan
        /// with a message and returns false. With operationFrom 3, unapproved goods open the batch
        /// dialog; any other value lists their codes and returns false. With isApv set, success
        /// clicks btnAudit and the method returns valret, which is false when any line was
        /// unapproved.
        /// </summary>
        private bool SetAllFirstApv(int operationFrom, bool isApv = false)
        {
            var valret = true;
            try
            {
                // Refreshes first so listServerOrders reflects the grid before it is scanned.
                RefreshDgvDataSource();

                List<string> noHisGoods = new List<string>();
                foreach (var item in listServerOrders)
                {
                    if (item != null)
                    {
                        if (!item.IsFirstApvTable)
                        {
                            if (!string.IsNullOrEmpty(item.GoodCode))
                            {
                                // noHisGoods collects the codes of lines not yet in the
                                // first-approval table. Setting valret to false records that at
                                // least one such line exists.
                                noHisGoods.Add(item.GoodCode);
                                AddToFirstApv(item);
                            }
                            else
                            {
                                // An unmatched line stops the scan, but records already added for
                                // earlier lines remain.
                                MessageBox.Show("您还有商品未匹配，请先选择商品后再进行首营操作！", "提示");
                                return false;
                            }
                            valret = false;
                        }
                    }
                }

                if (!valret)
                {
                    if (operationFrom != 3)
                    {
                        var re = MessageBox.Show($"还有编码为[{string.Join(",", noHisGoods)}]商品的未首营,请先进行首营", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    else
                    {
                        var where = "";
                        // Limits the query to the collected codes whose ChkState is 0 or null. For
                        // example, codes A1 and B'2 give in ('A1','B''2').
                        if (noHisGoods != null && noHisGoods.Count > 0)
                        {
                            where = $" JXC_Good_FirstApvTable.GoodCode in ('{string.Join("','", noHisGoods.Select(EscapeSqlValue))}') and (ChkState = 0 or ChkState is null) ";
                        }
                        // Up to 999 records from page 1 are passed to the batch dialog as parallel
                        // lists of IDs and codes.
                        var lstApv = bllDAS.GetList(where, 1, 999, "GoodCode");
                        DialogResult dialogResult = new frmDrgOneKeyFstApv
                        {
                            listApvIds = lstApv.Select(a => a.ID.ToString()).ToList(),
                            listGoodCodes = lstApv.Select(a => a.GoodCode).ToList()
                        }.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                        {
                            if (isApv)
                            {
                                // Auditing runs only after the batch dialog returns OK; any other
                                // result falls through to return false.
                                btnAudit.PerformClick();
                            }
                            else
                            {
                                return true;
                            }
                        }

                    }
                }
                else
                {
                    if (isApv)
                    {
                        btnAudit.PerformClick();
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                valret = false;
            }
            return valret;
        }

        /// <summary>
        /// 一键首营并审核
        /// </summary>
        private void OneKeyFirstApv()
        {
            try
            {
                // Does nothing for an empty grid or one holding only the placeholder row.
                // Otherwise it runs SetAllFirstApv in batch mode (3) with audit, so unapproved
                // goods go through the batch dialog before btnAudit is clicked.
                var goodListTemp = GetGridViewDataSource();
                if (gridViewData.DataSource == null || goodListTemp.Count == 0 ||
                    (goodListTemp.Count == 1 && goodListTemp[0] == null))
                {
                    return;
                }
                if (!SetAllFirstApv(3, true))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:" + "\n" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 单个商品进行首营
        /// </summary>
        /// <returns></returns>
        private void SingleFirstApv()
        {
            try
            {
                // Acts only when exactly one row is selected and it is a purchase line; the null
                // placeholder row is rejected.
                var focusRow = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                if (gridViewData.SelectedRowsCount != 1 || focusRow == null)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(focusRow.GoodCode))
                {
                    CommonUtil.ShowInformation("该商品未匹配，请先选择商品后再进行首营操作！");
                    return;
                }

                // GoodType is copied from EntityGoodInfo after construction, because the object
                // initializer cannot read a property it is still setting. OK refreshes the grid,
                // while Retry reports that the update failed.
                var fstApvForm = new frmDrgFstApv
                {
                    EntityGoodInfo = GetGoodBaseInfo(),
                    EntityFirstApv = EntityApvT,
                    OperType = 1
                };
                fstApvForm.GoodType = fstApvForm.EntityGoodInfo.GoodType;
                DialogResult dialogResult = fstApvForm.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    RefreshDgvDataSource();
                }
                else if (dialogResult == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation($"该药品首营信息更新失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "发生错误:" + "\n" + ex.Message, "提示");
            }
        }
        #endregion

        #region 编辑商品逻辑处理

        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="rowIndex"></param>
        private frmQueryGoodByServiceNew frm = null;
        /// <summary>
        /// Opens the goods search dialog for the focused line. The dialog can call back with a
        /// different row index; the callback then switches item to the dialog's PrevPurchaseModel
        /// and moves grid focus to that row before binding. After the dialog closes, either an OK
        /// result or a non-null Model binds the chosen good to rowIndex.
        /// </summary>
        private void SelectGood(int rowIndex)
        {
            try
            {
                JXC_Trd_PurchaseList item = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                if (gridViewData.SelectedRowsCount != 1 || item == null)
                {
                    return;
                }

                // frm is kept in a field so the callback and BindPurListGoods can read frm.Model
                // and write frm.PrevPurchaseModelLists.
                frm = new frmQueryGoodByServiceNew((index, baseInfo) =>
                {
                    if (index != rowIndex)
                    {
                        item = frm.PrevPurchaseModel;
                        gridViewData.FocusedRowHandle = index;
                    }
                    BindPurListGoods(index, baseInfo, item);
                });

                // The search uses the matched name if one is set, otherwise the name from the
                // external order. With neither, the dialog is not opened.
                string filter = string.IsNullOrWhiteSpace(item.GoodName) ? item.GoodNamePick : item.GoodName;
                if (string.IsNullOrEmpty(filter))
                {
                    MessageBox.Show("外部数据不包含商品名称，请检查后重试！");
                    return;
                }
                frm.filter = filter;
                frm.PrevPurchaseModel = item;

                frm.OperationFrom = 2;
                frm.PurListSelectModelIndex = rowIndex;

                // BindPurListGoods returns early when the line already has GoodCode and GoodName,
                // so a line bound inside the callback is not bound again here.
                if (frm.ShowDialog() == DialogResult.OK || frm.Model != null)
                {
                    BindPurListGoods(rowIndex, frm.Model, item);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择商品失败!", ex, true);
            }
        }

        /// <summary>
        /// 绑定药品商品
        /// </summary>
        /// <param name="Model"></param>
        private void BindPurListGoods(int rowIndex, JXC_Good_BaseInfo Model, JXC_Trd_PurchaseList item)
        {
            // Only unmatched lines are bound; a line with both GoodCode and GoodName is left
            // unchanged.
            if (!string.IsNullOrEmpty(item.GoodCode) && !string.IsNullOrEmpty(item.GoodName))
            {
                return;
            }
            // The order header is read before binding; its OrderSource decides which remote
            // pairing call is made below.
            var purMain = purchaseService.GetPurchaseMainModel(item.PurNo);
            // ConvertEntity fills item in place and returns that same object, so
            // tempList[rowIndex] ends up holding item itself.
            JXC_Trd_PurchaseList model = ConvertEntity(Model, item);

            // 编辑
            List<JXC_Trd_PurchaseList> tempList = (List<JXC_Trd_PurchaseList>)gridControlData.DataSource;
            tempList[rowIndex] = model;
            // The line is saved through AddPurchaseList. On failure the method stops before
            // rebinding the grid and before any remote pairing is sent.
            if (!purchaseService.AddPurchaseList(model))
            {
                MessageBox.Show("添加失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                BindGridViewData(tempList);
                // Gives the dialog the current grid list so later callbacks see the updated rows.
                frm.PrevPurchaseModelLists = (List<JXC_Trd_PurchaseList>)gridControlData.DataSource;
            }

            try
            {
                if (!string.IsNullOrWhiteSpace(Model?.GoodCode))
                {
                    var list = new JXC_S_CorpInfoService().GetList("", "");
                    if (list.Count > 0)
                    {
                        // For OrderSource 1, sends an MD5 of the six Pick fields concatenated in
                        // order (code, name, factory, style, unit, approval number) together with
                        // the chosen GoodCode. Other sources send SPID, Pid and the supplier
                        // instead. Errors are logged, not thrown.
                        if (purMain?.OrderSource == 1)
                        {
                            string aid =
                                Secret.MD5(item.GoodCodePick + item.GoodNamePick + item.FactoryPick + item.StylePick + item.UnitPick + item.ApvNoPick);
                            telService.uplodeGoodCode(list[0].CorpCode, item.SupplierName, aid, frm.Model?.GoodCode);
                        }
                        else
                        {
                            telService.ElralorOrderDetialPickChangeHisAdd(list[0].CorpCode, item.SPID, item.Pid, txtSupplier.Text, frm.Model?.GoodCode, item.GoodCodePick);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择商品失败!", ex, true);
            }
            // The edit buttons are enabled once binding completes, even when the remote call
            // failed.
            btnEditGood.Enabled = true;
            btnEdit.Enabled = true;
        }

        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="rowIndex"></param>
        private void AddGood(int rowIndex)
        {
            // Requires a focused line with an external name. The new-goods form opens prefilled
            // with the line's Pick values.
            JXC_Trd_PurchaseList item = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
            if (item == null || string.IsNullOrWhiteSpace(item.GoodNamePick))
            {
                CommonUtil.ShowWarning("请选择要新增的商品！");
                return;
            }
            try
            {
                JXC_Good_BaseInfo entityGoodInfo = new JXC_Good_BaseInfo()
                {
                    GoodName = item.GoodNamePick,
                    Factory = item.FactoryPick,
                    ApvNo = item.ApvNoPick,
                    Unit = item.UnitPick,
                    Style = item.StylePick
                };
                // The form's callback replaces entityGoodInfo with the saved good, so on OK
                // ConvertEntity copies that saved record into the line.
                DialogResult dialogResult = new frmGoodDetail(baseInfo =>
                {
                    entityGoodInfo = baseInfo;
                })
                {
                    OperType = (int)DataStatus.DTS_New,
                    IsCanContinue = false,
                    EntityGoodInfo = entityGoodInfo
                }.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    JXC_Trd_PurchaseList model = ConvertEntity(entityGoodInfo, item);
                    // 编辑
                    listServerOrders = (List<JXC_Trd_PurchaseList>)gridControlData.DataSource;
                    // The converted line replaces the row at rowIndex in the grid list, which
                    // becomes listServerOrders, and the grid is rebound. Unlike BindPurListGoods,
                    // nothing is saved through purchaseService here.
                    listServerOrders[rowIndex] = model;

                    BindGridViewData(listServerOrders);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "手动新增商品失败!", ex, true);
            }
        }


        /// <summary>
        /// Works like AddGood, except the good comes from frmImportFormApi, searched by the line's
        /// ApvNo, GoodName and Factory, and success is announced to the user.
        /// </summary>
        private void AddAutoGood(int rowIndex)
        {
            JXC_Trd_PurchaseList item = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
            if (item == null || string.IsNullOrWhiteSpace(item.GoodNamePick))
            {
                CommonUtil.ShowWarning("请选择要新增的商品！");
                return;
            }
            try
            {
                JXC_Good_BaseInfo entityGoodInfo = null;
                DialogResult dialogResult = new frmImportFormApi(item.ApvNo, item.GoodName, item.Factory, goodbase =>
                {
                    entityGoodInfo = goodbase;
                }).ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    JXC_Trd_PurchaseList model = ConvertEntity(entityGoodInfo, item);
                    // 编辑
                    listServerOrders = (List<JXC_Trd_PurchaseList>)gridControlData.DataSource;
                    listServerOrders[rowIndex] = model;
                    BindGridViewData(listServerOrders);
                    CommonUtil.ShowInformation("新增成功!");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "自动新增商品失败!", ex, true);
            }

        }
        #endregion 编辑商品逻辑处理

        #region 公共方法

        /// <summary>
        /// 设置Gridview行单元格颜色
        /// </summary>
        /// <param name="e"></param>
        /// <param name="colName"></param>
        /// <param name="newValue"></param>
        /// <param name="oldValue"></param>
        private void SetGridViewCellColor(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string colName, string newValue, string oldValue)
        {
            // Cells outside colName are black. Within colName, dark orange marks values that
            // CompareValue does not treat as equal; two blank values also show orange, because
            // blanks never match.
            if (e.Column.FieldName != colName)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                return;
            }

            if (!CompareValue(newValue, oldValue))
            {
                e.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
                return;
            }
            else
            {
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 对比两个值
        /// </summary>
        /// <param name="input"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        private bool CompareValue(string input, string target)
        {
            // Treats two strings as matching when, after normalisation, they are equal or one
            // contains the other. Normalisation removes spaces, replaces 克 with G, converts
            // full-width parentheses to ASCII ones, and upper-cases. For example, "10克 （盒）"
            // becomes "10G(盒)" and "10g" becomes "10G", which match by containment. A blank value
            // on either side never matches.
            try
            {
                if (string.IsNullOrWhiteSpace(input) || string.IsNullOrWhiteSpace(target))
                {
                    return false;
                }

                input = input.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                target = target.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                if (input == target)
                {
                    return true;
                }
                if (input.Contains(target))
                {
                    return true;
                }
                if (target.Contains(input))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 转为实体类型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private JXC_Trd_PurchaseList ConvertEntity(JXC_Good_BaseInfo model, JXC_Trd_PurchaseList item, bool isPick = false)
        {
            // Copies the order number and supplier from the form, and the goods fields from model,
            // into item, then returns that same item. Null model fields map to null, SalePrice and
            // GoodType to 0, and IsFirstApvTable to false. isPick also overwrites the Pick fields
            // with the matched values. PurTime is read from PurchaseMainModel, so that model must
            // already be set.
            item.PurNo = txtPurNo.Text;
            // Tag holds the supplier id; a missing Tag gives an empty SupplierID.
            item.SupplierID = (txtSupplier.Tag ?? "").ToString();
            item.SupplierName = txtSupplier.Text;
            item.GoodCode = model?.GoodCode;
            item.GoodName = model?.GoodName;
            item.Style = model?.Style;
            item.GoodStdCode = model?.GoodStdCode;
            item.Factory = model?.Factory;
            item.FactoryAddr = model?.FactoryAddr;
            item.DoesType = model?.DoesType;
            item.ApvNo = model?.ApvNo;
            item.SalePrice = model?.SalePrice ?? 0;
            item.ProductName = model?.ProductName;
            item.Unit = model?.Unit;
            item.IsFirstApvTable = Convert.ToBoolean(model?.IsFirstApvTable);
            item.PurTime = PurchaseMainModel.PurTime;
            item.GoodType = model?.GoodType ?? 0;
            item.StkQty = model?.StkQty;
            if (isPick)
            {
                item.GoodNamePick = model?.GoodName;
                item.StylePick = model?.Style;
                item.UnitPick = model?.Unit;
                item.FactoryPick = model?.Factory;
                item.ApvNoPick = model?.ApvNo;
            }
            item.OldPrice = model.NewPurcPrice;
            item.SBNo = model.SBNo;
            item.ProvinceSBNo = model.ProvinceSBNo;
            return item;
        }

        /// <summary>
        /// 商业公司下拉绑定
        /// </summary>
        public void BindCmBox(ComboBoxItem bindItem = null)
        {
            // The purchaser combo holds exactly one entry: bindItem when given, otherwise the
            // logged-in user's login name and ID.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            if (bindItem == null)
            {
                ComboBoxItem item = new ComboBoxItem()
                {
                    Text = Global.GetInstance().UserInfo.LoginName,
                    Value = Global.GetInstance().UserInfo.ID
                };
                list.Add(item);
            }
            else
            {
                list.Add(bindItem);
            }
            cbPurManName.DataSource = list;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定实体类型到界面
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_PurchaseMain model)
        {
            // A null model is replaced by a new one for a blank form. If IsDefaultPer is set, the
            // purchaser combo lists users whose ID matches the current user or the new model's
            // PurManID, and the selection is set from PurManID. An existing model binds only its
            // own purchaser, or the current user when PurManID is 0 or less.
            if (model == null)
            {
                model = new JXC_Trd_PurchaseMain();

                if (Global.GetInstance().IsDefaultPer)
                {
                    ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
                    string strWhere = $" ID = '{Global.GetInstance().UserInfo.ID}' or ID = '{model.PurManID}' ";
                    List<ComboBoxItem> list = comboBoxItemService.GetUserList(0, strWhere);
                    cbPurManName.DataSource = list;
                    cbPurManName.DisplayMember = "Text";
                    cbPurManName.ValueMember = "Value";
                }
                cbPurManName.SelectedValueEX_Int = model.PurManID;
            }
            else
            {
                ComboBoxItem bindItem = null;
                if (model.PurManID > 0)
                {
                    bindItem = new ComboBoxItem()
                    {
                        Text = model.PurManName,
                        Value = model.PurManID
                    };
                }
                BindCmBox(bindItem);
            }
            txtPurNo.Text = model.PurNo;
            // An unset PurTime (DateTime.MinValue) is replaced with the current time and written
            // back to the model before it is displayed.
            if (model.PurTime == DateTime.MinValue)
            {
                model.PurTime = DateTime.Now;
            }
            datePurTime.Value = model.PurTime;
            txtRemark.Text = model.Remark;

            txtSupplier.Text = model.SupplierName;
            txtSupplier.Tag = model.SupplierID;

            // Only an audited order (ChkState) shows the audited label.
            if (model.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }

            // rxTypeList is reloaded only when a supplier id is present.
            if (model.SupplierID != null)
            {
                rxTypeList = trdService.GetRxType(model.SupplierID);
            }
        }

        /// <summary>
        /// 获取订单号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The bill number is cached per bType in Global.DicBillNo and fetched from
            // commonService only when the cached value is null or empty. Repeated calls therefore
            // return the same number until that entry is cleared.
            if (string.IsNullOrEmpty(Global.DicBillNo[bType]))
            {
                Global.DicBillNo[bType] = commonService.GetBillNo(bType, 1, 3);
            }
            return Global.DicBillNo[bType];
        }

        /// <summary>
        /// 加载编辑
        /// </summary>
        public void LoadEdit()
        {
            // Sets the size, enables buttons by permission and binds the purchaser, then prepares
            // the form by Flag. Flag 0 creates a new header with a bill number and the current
            // user as maker. Flag 1 focuses the date and hides add and audit unless the control is
            // hosted in tpEdit. An order with a PurNo then has its header bound and its lines
            // reloaded. Errors are logged.
            try
            {
                this.Size = new System.Drawing.Size(790, 468);

                // Each matched permission (add, modify, delete, audit) only enables buttons; none
                // are disabled here, so states set earlier persist. Both add and modify enable
                // saving.
                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddPurchaseMain.Enabled = true;
                    btnSavePurMain.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSavePurMain.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                datePurTime.Enabled = Global.GetInstance().IsAllowEditTime;
                ComboBoxItem bindItem = null;
                if (this.PurchaseMainModel?.PurManID > 0)
                {
                    bindItem = new ComboBoxItem()
                    {
                        Value = PurchaseMainModel.PurManID,
                        Text = PurchaseMainModel.PurManName
                    };
                }
                BindCmBox(bindItem);
                CommonUtil.SetControlFocus(txtSupplier);
                if (Flag == 0)
                {
                    PurchaseMainModel = new JXC_Trd_PurchaseMain();
                    PurchaseMainModel.PurNo = GetNo();
                    JXC_S_User User = Global.GetInstance().UserInfo;
                    PurchaseMainModel.MakerName = User.UserName;
                    PurchaseMainModel.MakerID = Convert.ToInt32(User.ID);

                    model.IsVisible = cb_Visible.Checked;
                }
                else if (Flag == 1)
                {
                    CommonUtil.SetControlFocus(datePurTime);
                    if (Parent?.Name != "tpEdit")
                    {
                        btnAddPurchaseMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                }
                ClearDataForControl();
                if (PurchaseMainModel != null && !string.IsNullOrEmpty(PurchaseMainModel.PurNo))
                {
                    BindMainModelToForm(PurchaseMainModel);
                    // listServerOrders is created and bound to the grid only once. Later loads
                    // clear and refill the same instance, so the grid stays bound to it.
                    if (listServerOrders == null)
                    {
                        listServerOrders = new List<JXC_Trd_PurchaseList>();
                        gridControlData.DataSource = listServerOrders;
                    }
                    listServerOrders.Clear();
                    List<JXC_Trd_PurchaseList> tempList = purchaseService.GetPurchaseList(PurchaseMainModel.PurNo);
                    if (tempList.Count > 0)
                    {
                        // Lines are ordered by SortNo, and a null is appended as the placeholder
                        // row that the other methods skip.
                        listServerOrders.AddRange(tempList.OrderBy(a => a.SortNo).Where(a => a != null));
                    }
                    listServerOrders.Add(null);
                    gridControlData.RefreshDataSource();
                    // The indicator width grows with the number of digits in the line count: 20
                    // plus 15 per digit, then scaled. For example, 12 lines give 20 + 2 × 15 = 50
                    // before scaling.
                    gridViewData.IndicatorWidth = (int)((20 + (tempList?.Count.ToString() ?? "1").Length * 15) * BaseFormParam.Scale);
                }
                // IsLoadUse is a one-shot flag. It is cleared before AddNewPurchase runs, so a
                // later load does not repeat the call.
                if (IsLoadUse)
                {
                    IsLoadUse = false;
                    AddNewPurchase();
                }
                // The order number box is cleared on every load, so OneKeyDownload needs a new
                // entry each time.
                txtOrder.Text = string.Empty;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单初始化失败!", ex, true);
            }
        }

        #endregion

    }
}
