/*
 * Resets the saved layout of seven data grids: for each column it sets the display position
 * (ColumnSqo), whether it is shown (ColumnVisible) and whether it is locked (IsLockCol). It does
 * this by writing rows in jxc_s_datagridview, where each row is matched by the pair DgvName and
 * ColumnName. The single method builds a list of fixed UPDATE statements, one block per grid, and
 * passes the whole list once to DBHelper.ExecuteNonQueryTran. It then turns that call's boolean
 * result into one of two status strings for the caller. Nothing is read from the form or the user,
 * so the outcome depends only on which matching rows already exist in the table.
 */
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.DBUtility;
using CCWin.SkinControl;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.Utility;


namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    public partial class frmDataParamEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {

        /// <summary>
        /// 调整列功能（一次性方法）
        /// </summary>
        /// <returns></returns>
        public string UpdateDataGrid()
        {
            // Collects every statement first so the whole reset can be sent in one call and
            // applied in a single database transaction. Any SQL added for another grid has to go
            // into this list before the execute call to be part of that all-or-nothing change.
            List<string> strLstSql = new List<string>();
            // Declared before any statement is built but assigned only after the batch has run. No
            // line between here and the execute call reads it, so its starting value never reaches
            // the caller.
            string strRst = string.Empty;

            //调整采购订单列的顺序
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // Each statement writes three fields on the rows whose ColumnName and DgvName both
            // match. If no row matches, the UPDATE is still valid SQL and simply changes zero
            // rows, so a column that is missing from the table adds nothing to this grid's layout.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='ProductName' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // GoodName at 2 is the last locked column in this grid. Every IsLockCol=1 row here
            // sits at positions 0 to 2, so the locked columns form one unbroken run at the start
            // of the order rather than being scattered.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // From DoesType on, IsLockCol drops to 0 while ColumnVisible stays 1. These columns
            // are shown but not locked, and they cover positions 3 to 10, which is eight columns.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='DoesType' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // Every value is a literal inside the SQL text and the method takes no arguments, so
            // each call sends the identical batch. A second run writes the same numbers again and
            // leaves the table as it was after the first run.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='SupplierName' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // Quantity at 7 and Price at 8 sit next to each other, and TotalAmt follows two places
            // later at 10, with PurTime between them at 9.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='Quantity' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='Price' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='PurTime' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // TotalAmt at 10 is the last visible position. Counting 0 to 10 gives eleven visible
            // columns for this grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='TotalAmt' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // From position 11 on, every column in this grid is hidden. All visible columns come
            // first, so the shown part of the grid keeps the positions 0 to 10 with no gaps.
            // Hidden columns keep their own order after them in case they are switched on later.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodType' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // Hidden rows still get a distinct ColumnSqo. Positions 11 to 23 give thirteen hidden
            // columns, so this block covers 24 column names for the grid, and each name appears in
            // exactly one statement.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=0,IsLockCol=0 where ColumnName='PurNo' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=0,IsLockCol=0 where ColumnName='MonCode' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // Unit and IsRetailUnit are hidden here, at 15 and 16. The receipt grids further down
            // also hide them, at positions 20 and 21.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=0,IsLockCol=0 where ColumnName='Unit' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='IsRetailUnit' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=18,ColumnVisible=0,IsLockCol=0 where ColumnName='FactoryAddr' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=19,ColumnVisible=0,IsLockCol=0 where ColumnName='SupplierID' AND DgvName='UcPurchaseEdit_dgvPurList'");
            // CreateTime, ChkState, FirstChkTime and AdjSubmitTime close the block. Each one keeps
            // ColumnVisible=0 and IsLockCol=0, so no hidden column in this grid is also locked.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='CreateTime' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='ChkState' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='FirstChkTime' AND DgvName='UcPurchaseEdit_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='AdjSubmitTime' AND DgvName='UcPurchaseEdit_dgvPurList'");

            // The purchase-order list grid gets exactly the same layout as the edit grid above,
            // column for column, so both screens show an order the same way. A change to one block
            // is normally mirrored in the other.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='UcPurchaseList_dgvPurList'");
            // The values are the same as in the edit grid, but the DgvName is different. Because
            // the WHERE clause includes DgvName, changing a line in this block leaves the edit
            // grid's rows untouched, and the reverse is also true.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='ProductName' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='UcPurchaseList_dgvPurList'");
            // As in the edit grid, IsLockCol turns to 0 at DoesType. For example, with GoodCode 0,
            // ProductName 1, GoodName 2 locked and DoesType 3 unlocked, the locked run here is
            // three columns long.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='DoesType' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='SupplierName' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='Quantity' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='Price' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='PurTime' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='TotalAmt' AND DgvName='UcPurchaseList_dgvPurList'");
            // The hidden positions 11 to 23 also match the edit grid exactly, so any column's
            // ColumnSqo here always equals its ColumnSqo under UcPurchaseEdit_dgvPurList.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodType' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=0,IsLockCol=0 where ColumnName='PurNo' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=0,IsLockCol=0 where ColumnName='MonCode' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=0,IsLockCol=0 where ColumnName='Unit' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='IsRetailUnit' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=18,ColumnVisible=0,IsLockCol=0 where ColumnName='FactoryAddr' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=19,ColumnVisible=0,IsLockCol=0 where ColumnName='SupplierID' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='CreateTime' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='ChkState' AND DgvName='UcPurchaseList_dgvPurList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='FirstChkTime' AND DgvName='UcPurchaseList_dgvPurList'");
            // This is the last statement for this grid. The next block uses a different DgvName
            // and starts again at 0, so positions are only unique within one DgvName, never across
            // the whole table.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='AdjSubmitTime' AND DgvName='UcPurchaseList_dgvPurList'");

            // Goods-receipt edit grid. Positions 0 to 2 are locked and visible, 3 to 14 are
            // visible, and everything from 15 on is hidden. This grid adds batch, date, arrival
            // and inspection columns (BatchNo, MftDateEx, UsefulDateEx, GoodArrTime, QlfQty,
            // VerifyRst) to the visible range.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // GoodName moves up to 1 here, and DrugName takes the third locked slot. The locked
            // run in this grid is therefore GoodCode, GoodName, DrugName, rather than the purchase
            // grids' GoodCode, ProductName, GoodName.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='DrugName' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='DoesType' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // ApvNo is visible here at 5, between Style and BatchNo. The purchase grids hide the
            // same column name at 17.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // BatchNo, MftDateEx and UsefulDateEx take 6 to 8 as one run, so the batch number and
            // its two dates stay side by side in the visible area.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='BatchNo' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='MftDateEx' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='UsefulDateEx' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='SupplierName' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // Quantity sits at 11 here, four places later than its 7 in the purchase grids. Four
            // columns come before it that the purchase grids show later or not at all: ApvNo,
            // BatchNo, MftDateEx and UsefulDateEx. So 7 + 4 = 11.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=1,IsLockCol=0 where ColumnName='Quantity' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // GoodArrTime, QlfQty and VerifyRst fill positions 12 to 14, which brings the visible
            // range to fifteen columns.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=1,IsLockCol=0 where ColumnName='GoodArrTime' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=1,IsLockCol=0 where ColumnName='QlfQty' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=1,IsLockCol=0 where ColumnName='VerifyRst' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // Positions keep counting up by one for every statement in a grid. Inserting a column
            // in the middle of a block means renumbering every statement after it, or two columns
            // will share one ColumnSqo.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=0,IsLockCol=0 where ColumnName='InStkNo' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // SupplierID is hidden at 16, while SupplierName stays visible at 10. The grid keeps
            // the id row, but the default view shows only the name.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='SupplierID' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // GoodType is hidden in this grid. The receipt list grid below shows it and locks it
            // at position 2, so the two receipt grids differ here even though they share the same
            // column set.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=19,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodType' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='Unit' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='IsRetailUnit' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // Price and TotalAmt are hidden here, at 22 and 23, although both are visible in the
            // purchase grids. Which money columns a grid shows is decided separately for each
            // DgvName.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='Price' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='TotalAmt' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // UnqlfQty is hidden at 24 while QlfQty is shown at 13, so the default view of this
            // grid shows only the qualified count.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=24,ColumnVisible=0,IsLockCol=0 where ColumnName='UnqlfQty' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=25,ColumnVisible=0,IsLockCol=0 where ColumnName='FaceQlty' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=26,ColumnVisible=0,IsLockCol=0 where ColumnName='PackCase' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=27,ColumnVisible=0,IsLockCol=0 where ColumnName='QltyCase' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // MonCode is hidden at 28. It is hidden in the purchase grids as well, at 14.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=28,ColumnVisible=0,IsLockCol=0 where ColumnName='MonCode' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=29,ColumnVisible=0,IsLockCol=0 where ColumnName='PackLevel' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=30,ColumnVisible=0,IsLockCol=0 where ColumnName='PackRate' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=31,ColumnVisible=0,IsLockCol=0 where ColumnName='State' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // FirstChkTime and AdjSubmitTime also appear in both purchase grids, where they are
            // the last two hidden columns, at 22 and 23.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=32,ColumnVisible=0,IsLockCol=0 where ColumnName='FirstChkTime' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=33,ColumnVisible=0,IsLockCol=0 where ColumnName='AdjSubmitTime' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=34,ColumnVisible=0,IsLockCol=0 where ColumnName='GbCode' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // MinUnit, MinUnitCount and ConvertRate take consecutive hidden positions 35 to 37, so
            // the three stay together if they are switched on later.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=35,ColumnVisible=0,IsLockCol=0 where ColumnName='MinUnit' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=36,ColumnVisible=0,IsLockCol=0 where ColumnName='MinUnitCount' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=37,ColumnVisible=0,IsLockCol=0 where ColumnName='ConvertRate' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=38,ColumnVisible=0,IsLockCol=0 where ColumnName='IsOrdNo' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // PresellPrice, PresellTotalAmt and PreProfit likewise sit together at 39 to 41, all
            // hidden and unlocked.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=39,ColumnVisible=0,IsLockCol=0 where ColumnName='PresellPrice' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=40,ColumnVisible=0,IsLockCol=0 where ColumnName='PresellTotalAmt' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=41,ColumnVisible=0,IsLockCol=0 where ColumnName='PreProfit' AND DgvName='UcBuyInEdit_dgvBuyList'");
            // FactoryAddr is hidden here, as it is in both purchase grids, where it sits at 18.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=42,ColumnVisible=0,IsLockCol=0 where ColumnName='FactoryAddr' AND DgvName='UcBuyInEdit_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=43,ColumnVisible=0,IsLockCol=0 where ColumnName='RptStatus' AND DgvName='UcBuyInList_dgvBuyList'");
            

            // Goods-receipt list grid. It has the same set of columns as the edit grid, except
            // that GoodType is moved up to position 2 and locked. Every later visible column
            // therefore shifts one place to the right compared with the edit grid: for example,
            // VerifyRst is at 15 here and at 14 there.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='UcBuyInList_dgvBuyList'");
            // GoodName at 1 is the same position as in the edit grid. The shift relative to that
            // grid only starts at position 2.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='UcBuyInList_dgvBuyList'");
            // GoodType at 2 is shown and locked here. That pushes DrugName out of the locked run
            // to position 3, now unlocked, so the locked columns are GoodCode, GoodName and
            // GoodType.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodType' AND DgvName='UcBuyInList_dgvBuyList'");
            // DrugName is still visible here, but with IsLockCol=0. In the edit grid the same name
            // is locked at 2.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='DrugName' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='DoesType' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='UcBuyInList_dgvBuyList'");
            // ApvNo is visible at 6, one place later than its 5 in the edit grid, because of the
            // shift.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='BatchNo' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='MftDateEx' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='UsefulDateEx' AND DgvName='UcBuyInList_dgvBuyList'");
            // Factory at 10, SupplierName at 11 and Quantity at 12 each sit one place later than
            // in the edit grid, where they are at 9, 10 and 11.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=1,IsLockCol=0 where ColumnName='SupplierName' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=1,IsLockCol=0 where ColumnName='Quantity' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=1,IsLockCol=0 where ColumnName='GoodArrTime' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=1,IsLockCol=0 where ColumnName='QlfQty' AND DgvName='UcBuyInList_dgvBuyList'");
            // VerifyRst at 15 ends the visible range. Positions 0 to 15 give sixteen visible
            // columns, one more than the edit grid's fifteen.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=1,IsLockCol=0 where ColumnName='VerifyRst' AND DgvName='UcBuyInList_dgvBuyList'");
            // Hidden columns here start at 16, one later than in the edit grid, because of the
            // extra visible column at position 2.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='InStkNo' AND DgvName='UcBuyInList_dgvBuyList'");
            // SupplierID is at 17 here, against 16 in the edit grid, which carries the same
            // one-place shift into the hidden range.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='SupplierID' AND DgvName='UcBuyInList_dgvBuyList'");
            // GoodStdCode is at 18 here and at 17 in the edit grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=18,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='UcBuyInList_dgvBuyList'");
            // From Unit on, the hidden positions equal the edit grid's one for one. For example,
            // Unit is at 20, IsRetailUnit at 21 and Price at 22 in both grids, up to FactoryAddr
            // at 42.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='Unit' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='IsRetailUnit' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='Price' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='TotalAmt' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=24,ColumnVisible=0,IsLockCol=0 where ColumnName='UnqlfQty' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=25,ColumnVisible=0,IsLockCol=0 where ColumnName='FaceQlty' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=26,ColumnVisible=0,IsLockCol=0 where ColumnName='PackCase' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=27,ColumnVisible=0,IsLockCol=0 where ColumnName='QltyCase' AND DgvName='UcBuyInList_dgvBuyList'");
            // MonCode is hidden at 28 here, the same position as in the edit grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=28,ColumnVisible=0,IsLockCol=0 where ColumnName='MonCode' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=29,ColumnVisible=0,IsLockCol=0 where ColumnName='PackLevel' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=30,ColumnVisible=0,IsLockCol=0 where ColumnName='PackRate' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=31,ColumnVisible=0,IsLockCol=0 where ColumnName='State' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=32,ColumnVisible=0,IsLockCol=0 where ColumnName='FirstChkTime' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=33,ColumnVisible=0,IsLockCol=0 where ColumnName='AdjSubmitTime' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=34,ColumnVisible=0,IsLockCol=0 where ColumnName='GbCode' AND DgvName='UcBuyInList_dgvBuyList'");
            // MinUnit, MinUnitCount and ConvertRate stay grouped at 35 to 37, as in the edit grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=35,ColumnVisible=0,IsLockCol=0 where ColumnName='MinUnit' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=36,ColumnVisible=0,IsLockCol=0 where ColumnName='MinUnitCount' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=37,ColumnVisible=0,IsLockCol=0 where ColumnName='ConvertRate' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=38,ColumnVisible=0,IsLockCol=0 where ColumnName='IsOrdNo' AND DgvName='UcBuyInList_dgvBuyList'");
            // The presale price, amount and profit columns occupy 39 to 41 here as well, keeping
            // the two receipt grids aligned in this range.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=39,ColumnVisible=0,IsLockCol=0 where ColumnName='PresellPrice' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=40,ColumnVisible=0,IsLockCol=0 where ColumnName='PresellTotalAmt' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=41,ColumnVisible=0,IsLockCol=0 where ColumnName='PreProfit' AND DgvName='UcBuyInList_dgvBuyList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=42,ColumnVisible=0,IsLockCol=0 where ColumnName='FactoryAddr' AND DgvName='UcBuyInList_dgvBuyList'");
            // RptStatus at 43 is the last statement for this grid, so its hidden range ends at 43.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=43,ColumnVisible=0,IsLockCol=0 where ColumnName='RptStatus' AND DgvName='UcBuyInList_dgvBuyList'");

            

            // Sales query grid. Unlike the purchase grids, ProductName is placed first, ahead of
            // GoodCode. The three locked columns are still positions 0 to 2. Positions 0 to 15 are
            // visible, and 16 to 53 are hidden.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='ProductName' AND DgvName='Query_dgvSaleList'");
            // ProductName at 0 and GoodCode at 1 swap the order used by the purchase grids, where
            // GoodCode is at 0 and ProductName at 1. GoodName stays at 2 in both cases.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='Query_dgvSaleList'");
            // Style at 3 comes before DoesType at 4, the reverse of the purchase grids, which put
            // DoesType at 3 and Style at 4.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='DoesType' AND DgvName='Query_dgvSaleList'");
            // BatchNo, MftDateEx and UsefulDateEx again form one run, here at 5 to 7, two places
            // earlier than in the receipt edit grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='BatchNo' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='MftDateEx' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='UsefulDateEx' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='Query_dgvSaleList'");
            // Quantity at 9 and Price at 10 are followed by Payment at 11. A column named Payment
            // appears only in this grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='Quantity' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='Price' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=1,IsLockCol=0 where ColumnName='Payment' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=1,IsLockCol=0 where ColumnName='TrdTime' AND DgvName='Query_dgvSaleList'");
            // UserName at 13 and SaleType at 14 sit just before the last visible column.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=1,IsLockCol=0 where ColumnName='UserName' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=1,IsLockCol=0 where ColumnName='SaleType' AND DgvName='Query_dgvSaleList'");
            // GoodType at 15 is shown but not locked, and it ends the visible range, giving
            // sixteen visible columns at positions 0 to 15.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=1,IsLockCol=0 where ColumnName='GoodType' AND DgvName='Query_dgvSaleList'");
            // The hidden range runs to position 53, so this grid keeps 54 columns in total, the
            // most of any grid reset here.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='SaleNo' AND DgvName='Query_dgvSaleList'");
            // GoodStdCode is hidden at 17. Every grid in this method that lists GoodStdCode keeps
            // it hidden.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='Query_dgvSaleList'");
            // ColumnName is written here as 'GBCode', while the goods-receipt grids use 'GbCode'.
            // Whether the match is case-sensitive depends on the database collation. It has to
            // match the stored ColumnName for this statement to reach its row.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=18,ColumnVisible=0,IsLockCol=0 where ColumnName='GBCode' AND DgvName='Query_dgvSaleList'");
            // GoodBarCode is hidden at 19. The retail split grid below also hides it, at 21.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=19,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodBarCode' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='DoCode' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='SumPrice' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='IsImport' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='FactoryAddr' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=24,ColumnVisible=0,IsLockCol=0 where ColumnName='DrgType' AND DgvName='Query_dgvSaleList'");
            // ApvNo is hidden at 25 here, while both receipt grids show it.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=25,ColumnVisible=0,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=26,ColumnVisible=0,IsLockCol=0 where ColumnName='IsRetail' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=27,ColumnVisible=0,IsLockCol=0 where ColumnName='Unit' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=28,ColumnVisible=0,IsLockCol=0 where ColumnName='CommAmt' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=29,ColumnVisible=0,IsLockCol=0 where ColumnName='Integral' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=30,ColumnVisible=0,IsLockCol=0 where ColumnName='RcpDrgType' AND DgvName='Query_dgvSaleList'");
            // SBNo, YBDrgType and RxType take 31 to 33, all hidden and unlocked like every row
            // from position 16 on.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=31,ColumnVisible=0,IsLockCol=0 where ColumnName='SBNo' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=32,ColumnVisible=0,IsLockCol=0 where ColumnName='YBDrgType' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=33,ColumnVisible=0,IsLockCol=0 where ColumnName='RxType' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=34,ColumnVisible=0,IsLockCol=0 where ColumnName='SellerID' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=35,ColumnVisible=0,IsLockCol=0 where ColumnName='MemberID' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=36,ColumnVisible=0,IsLockCol=0 where ColumnName='MemberName' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=37,ColumnVisible=0,IsLockCol=0 where ColumnName='DealType' AND DgvName='Query_dgvSaleList'");
            // GiftGoodCode, OperID and OperTime follow at 38 to 40. OperID and OperTime are
            // visible in the retail sale record grid below.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=38,ColumnVisible=0,IsLockCol=0 where ColumnName='GiftGoodCode' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=39,ColumnVisible=0,IsLockCol=0 where ColumnName='OperID' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=40,ColumnVisible=0,IsLockCol=0 where ColumnName='OperTime' AND DgvName='Query_dgvSaleList'");
            // RptStatus, RptFileName, RcpID and RptBeforeStatus fill 41 to 44 as one run of hidden
            // columns.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=41,ColumnVisible=0,IsLockCol=0 where ColumnName='RptStatus' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=42,ColumnVisible=0,IsLockCol=0 where ColumnName='RptFileName' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=43,ColumnVisible=0,IsLockCol=0 where ColumnName='RcpID' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=44,ColumnVisible=0,IsLockCol=0 where ColumnName='RptBeforeStatus' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=45,ColumnVisible=0,IsLockCol=0 where ColumnName='MonCode' AND DgvName='Query_dgvSaleList'");
            // BType, MiType and SubType occupy 46 to 48. The retail split grid hides the same
            // three names together, at 18 to 20.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=46,ColumnVisible=0,IsLockCol=0 where ColumnName='BType' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=47,ColumnVisible=0,IsLockCol=0 where ColumnName='MiType' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=48,ColumnVisible=0,IsLockCol=0 where ColumnName='SubType' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=49,ColumnVisible=0,IsLockCol=0 where ColumnName='SellerName' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=50,ColumnVisible=0,IsLockCol=0 where ColumnName='DiscountIntegralState' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=51,ColumnVisible=0,IsLockCol=0 where ColumnName='RxSaleName' AND DgvName='Query_dgvSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=52,ColumnVisible=0,IsLockCol=0 where ColumnName='IdentityCard' AND DgvName='Query_dgvSaleList'");
            // ID at 53 is the final row of this block. Counting 0 to 53 gives the 54 statements
            // written for this grid.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=53,ColumnVisible=0,IsLockCol=0 where ColumnName='ID' AND DgvName='Query_dgvSaleList'");

            // Retail split grid. Only two columns (GoodCode and GoodName) are locked. Positions 0
            // to 13 are visible, and 14 to 23 are hidden. Stock and retail-unit columns (StkQty,
            // Unit, RetailStkQty, RetailUnit, RetailRate) sit together so the two quantities can
            // be read side by side.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='frmRetailManager_dgvRetailList'");
            // With only two locked columns, Style at 2 is the first unlocked column here, one
            // place earlier than the first unlocked column in the other grids.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='frmRetailManager_dgvRetailList'");
            // BatchNo at 3 comes before Factory at 4, and the two dates follow at 5 and 6. This
            // differs from the receipt grids, where Factory comes after the dates.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='BatchNo' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='MftDateEx' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='UsefulDateEx' AND DgvName='frmRetailManager_dgvRetailList'");
            // Each quantity is followed directly by its unit: StkQty 7 then Unit 8, and
            // RetailStkQty 9 then RetailUnit 10, with RetailRate after them at 11.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='StkQty' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='Unit' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='RetailStkQty' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='RetailUnit' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=1,IsLockCol=0 where ColumnName='RetailRate' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=1,IsLockCol=0 where ColumnName='DoCode' AND DgvName='frmRetailManager_dgvRetailList'");
            // ApvNo at 13 is the last visible column. Positions 0 to 13 give fourteen visible
            // columns.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=1,IsLockCol=0 where ColumnName='ApvNo' AND DgvName='frmRetailManager_dgvRetailList'");
            // GoodStdCode at 14 opens the hidden range, which runs to 23, giving ten hidden
            // columns and 24 column names in total.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodStdCode' AND DgvName='frmRetailManager_dgvRetailList'");
            // NewPurcPrice and NewRetailsPurcPrice are hidden at 15 and 16, so no purchase price
            // appears in this grid's default view.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=0,IsLockCol=0 where ColumnName='NewPurcPrice' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=16,ColumnVisible=0,IsLockCol=0 where ColumnName='NewRetailsPurcPrice' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=17,ColumnVisible=0,IsLockCol=0 where ColumnName='LastMdfTime' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=18,ColumnVisible=0,IsLockCol=0 where ColumnName='BType' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=19,ColumnVisible=0,IsLockCol=0 where ColumnName='MiType' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=20,ColumnVisible=0,IsLockCol=0 where ColumnName='SubType' AND DgvName='frmRetailManager_dgvRetailList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=21,ColumnVisible=0,IsLockCol=0 where ColumnName='GoodBarCode' AND DgvName='frmRetailManager_dgvRetailList'");
            // DoesType is hidden here at 22, although the purchase, receipt and sales grids above
            // all show it.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=22,ColumnVisible=0,IsLockCol=0 where ColumnName='DoesType' AND DgvName='frmRetailManager_dgvRetailList'");
            // ID at 23 closes this grid, matching the sales query grid, which also ends with ID as
            // its last hidden column.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=23,ColumnVisible=0,IsLockCol=0 where ColumnName='ID' AND DgvName='frmRetailManager_dgvRetailList'");
            
            // Retail sale record grid on the same form. Every one of its 16 columns (positions 0
            // to 15) is visible, and the first three are locked. No statement here hides a column.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=0,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodCode' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // GoodName at 1 and ProductName at 2 complete the locked run, reversing the purchase
            // grids, where ProductName comes before GoodName.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=1,ColumnVisible=1,IsLockCol=1 where ColumnName='GoodName' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=2,ColumnVisible=1,IsLockCol=1 where ColumnName='ProductName' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=3,ColumnVisible=1,IsLockCol=0 where ColumnName='BatchNo' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=4,ColumnVisible=1,IsLockCol=0 where ColumnName='Style' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=5,ColumnVisible=1,IsLockCol=0 where ColumnName='Factory' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // This grid uses UsefulDate, not UsefulDateEx as in the other grids. The two strings
            // differ, so each statement reaches only the rows stored under its own spelling.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=6,ColumnVisible=1,IsLockCol=0 where ColumnName='UsefulDate' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // Qty is used here rather than Quantity. The name has to match this grid's stored
            // ColumnName for the row to be updated.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=7,ColumnVisible=1,IsLockCol=0 where ColumnName='Qty' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=8,ColumnVisible=1,IsLockCol=0 where ColumnName='TrdTime' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // Retail sits at 9, right after TrdTime at 8.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=9,ColumnVisible=1,IsLockCol=0 where ColumnName='Retail' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=10,ColumnVisible=1,IsLockCol=0 where ColumnName='OperID' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=11,ColumnVisible=1,IsLockCol=0 where ColumnName='UserName' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // CheckerID and CheckerName at 12 and 13 follow OperID and UserName at 10 and 11, so
            // each id column is shown next to its name column.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=12,ColumnVisible=1,IsLockCol=0 where ColumnName='CheckerID' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=13,ColumnVisible=1,IsLockCol=0 where ColumnName='CheckerName' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=14,ColumnVisible=1,IsLockCol=0 where ColumnName='OperTime' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");
            // MonCode is visible at 15 here, while the purchase, receipt and sales grids all hide
            // it.
            strLstSql.Add(@"UPDATE jxc_s_datagridview SET ColumnSqo=15,ColumnVisible=1,IsLockCol=0 where ColumnName='MonCode' AND DgvName='frmRetailManager_dgvRetailGspSaleList'");

            // Runs the statements as one transaction. The result is true only when the whole batch
            // has been applied, so the message below reports the batch as a whole, never a single
            // grid or column.
            bool rst = DBHelper.ExecuteNonQueryTran(strLstSql);
            // strRst starts out empty, but both branches replace it, so the caller always gets one
            // of the two messages and never an empty string.
            if (rst)
            {
                // Reached only when the helper returns true. The text reports that the column
                // adjustment succeeded.
                strRst = "调整列成功！";
            }
            else
            {
                // Any false result from the helper ends up here. The message gives no detail about
                // which statement or grid was involved.
                strRst = "调整列失败！";
            }
            // The message is returned, not shown. This method displays nothing, so showing the
            // result is left to the caller.
            return strRst;
        }
    }
}
