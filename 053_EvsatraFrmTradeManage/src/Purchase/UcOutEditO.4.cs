/*
 * Imports supplier orders into the purchase-entry grid and links supplier goods to local goods
 * records. A background worker fetches the order lines from a remote service; in standalone mode
 * it first creates any goods missing from the local goods table. It then builds one out-list model
 * per line and hands each model to the progress handler. The progress handler runs on the UI side:
 * it records the last purchase price, saves the line through purchaseService and appends it to
 * dgvPurList. RunWorkerCompleted then colors the rows and restores the controls. Menu handlers map
 * a row's supplier spid to a goods code, split a line into retail units, or clear every line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;


namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutEditO : UserControl
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. A null value gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region
        /// <summary>
        /// Creates a local goods record from one row of supplier goods data and returns the new
        /// goods code. It returns an empty string when code allocation or the insert fails.
        /// </summary>
        private string ImportDurg(DataRow dr)
        {
            // 调用添加商品资料模块

            JXC_Good_BaseInfoService goodService = new JXC_Good_BaseInfoService();
            // The supplier row must have every column read below, or the indexer throws. TrimEnd
            // strips the padding that fixed-width columns carry.
            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();

            model.GoodStdCode = dr["GoodStdCode"].ToString().TrimEnd();//商品标准编码
            model.ProductName = dr["ProductName"].ToString().TrimEnd();//商品本位码 image
            model.GoodName = dr["GoodName"].ToString().TrimEnd();//商品通用名称  
            // When DoCode has no value, it is filled with the lowercase spelling string that
            // ConvertToPy builds from the goods name.
            if (model.DoCode == null)
            {
                model.DoCode = ConvertToPy.GetSpellStringLower(model.GoodName, true);
            }

            // DrugType is parsed without a guard, so empty or non-numeric text throws out of
            // ImportDurg. The download handler that calls it does not catch this.
            model.DrugType = Convert.ToInt32(dr["DrugType"].ToString().TrimEnd());//药品分类       
            model.RxType = dr["RxType"].ToString().TrimEnd();//处方类型       
            model.ApvNo = dr["ApvNo"].ToString().TrimEnd();//批准文号
            model.Factory = dr["Factory"].ToString().TrimEnd();//厂家           
            // An unparsable curing value leaves CuringWay null instead of aborting the import.
            try
            {
                model.CuringWay =  Convert.ToInt32(dr["CuringWay"].ToString().TrimEnd());               
            }
            catch
            {
                model.CuringWay = null;
            }
            model.State = 1;
            // When SpecialDrgType cannot be parsed, the exception is swallowed and the property
            // keeps whatever value the new model starts with.
            try
            {
                model.SpecialDrgType = Convert.ToInt32(dr["SpecialDrgType"].ToString().TrimEnd());//特殊商品类型              
            }
            catch
            {
            }
            model.FactoryAddr = dr["FactoryAddr"].ToString().TrimEnd();//厂家地址   
            model.DoesType = dr["DoesType"].ToString().TrimEnd();//剂型       
            model.Unit = dr["Unit"].ToString().TrimEnd();      //小单位

            model.BaseStyle = dr["BaseStyle"].ToString().TrimEnd();//基本规格

            // ConvertRate, like DrugType, is parsed unguarded, so bad text throws.
            model.ConvertRate = Convert.ToInt32(dr["ConvertRate"].ToString().TrimEnd());//转换系数
            model.GoodBarCode = dr["GoodBarCode"].ToString().TrimEnd();//商品条码
            model.FactoryDoCode = ConvertToPy.GetSpellStringLower(model.Factory, true);//厂家简码名称
            model.Style = dr["Style"].ToString().TrimEnd();//规格
            // GoodType and AddType are fixed at 0 for every imported good, and GoodType is also
            // the argument used to allocate the code below.
            model.GoodType = 0;//商品类型 
            model.AddType = 0;//添加类型      
            model.ValidPeriodAccuracy = 0;//有效期精度
            model.MftDateAccuracy = 0;
            model.StmType = false;

            // GetMaxGoodCode hands back the next goods code for this goods type. The values "-1"
            // and "-2" are treated as failure by the check further down.
            model.GoodCode = goodService.GetMaxGoodCode(model.GoodType);//分配商品编码
            model.CreateTime = CommonService.GetInstance().GetNow(); //生成时间
            model.IsFavourable = true;

            string resmsg="";
            model.GradeRate = Global.Instance.GradeRate;
            // An empty resmsg tells the caller nothing was added. This happens when the code is
            // "-1" or "-2", or when Add returns false.
            if (model.GoodCode != "-1" && model.GoodCode != "-2")
            {
                if (goodService.Add(model))
                {
                    resmsg = model.GoodCode;
                }
            }


            return resmsg;

        }

        /// <summary>
        /// 维护药品编码菜单
        /// </summary>
        private void 维护提取商品编号ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Works only on a selected row from a grid that has an spid column. Rows without an
            // spid did not come from a supplier order, so they get the message in the else branch.
            if (this.dgvPurList != null)
            {
                if (this.dgvPurList.CurrentRow != null && this.dgvPurList.CurrentRow.Index > -1)//选中当前行
                {
                    if (this.dgvPurList.Columns.Contains("spid"))
                    {
                        string spid = this.dgvPurList.CurrentRow.Cells["spid"].Value == null ? "" : this.dgvPurList.CurrentRow.Cells["spid"].Value.ToString();
                        if (!string.IsNullOrEmpty(spid))
                        {
                            string s_goodcode = this.dgvPurList.CurrentRow.Cells["GoodCode"].Value == null ? "" : this.dgvPurList.CurrentRow.Cells["GoodCode"].Value.ToString().TrimEnd();
                            Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood g = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood(null);
                            string GoodName = this.dgvPurList.CurrentRow.Cells["GoodName"].Value.ToString().TrimEnd();
                            // Cuts the goods name at the earliest "(" or ")" to make the dialog's
                            // search filter, for example "Aspirin(100mg)" gives "Aspirin". With
                            // neither bracket, index stays at the full length and the whole name
                            // is used.
                            int index = GoodName.Length;
                            if (GoodName.Contains("("))
                            {
                                if (GoodName.IndexOf("(") < index)
                                {
                                    index = GoodName.IndexOf("(");
                                }
                            }
                            if (GoodName.Contains(")"))
                            {
                                if (GoodName.IndexOf(")") < index)
                                {
                                    index = GoodName.IndexOf(")");
                                }
                            }
                            g.filter = this.dgvPurList.CurrentRow.Cells["GoodName"].Value.ToString().TrimEnd().Substring(0, index);

                            // Only a confirmed dialog with a chosen model changes anything. The
                            // chosen code is written to the grid cell, then to the database row
                            // identified by the hidden ID cell.
                            if (g.ShowDialog() == DialogResult.OK)
                            {
                                if (g.Model != null)
                                {
                                    this.dgvPurList.CurrentRow.Cells["GoodCode"].Value = g.Model.GoodCode;
                                    JXC_Trd_PurchaseService service = new JXC_Trd_PurchaseService();
                                    string sql = service.GetListUpdateSql(this.dgvPurList.CurrentRow.Cells["ID"].Value.ToString().TrimEnd(), g.Model.GoodCode);
                                    DBHelper.ExecuteNonQuery(sql, CommandType.Text, null);

                                    //对接处理
                                    try
                                    {


                                        // Reports the spid-to-goods-code link to the remote
                                        // service, using the first company record's code, or an
                                        // empty code when no company exists. Any failure here is
                                        // swallowed, so the local update above stays in place even
                                        // if the report fails.
                                        List<JXC_S_CorpInfo> companyINfoList = new Common.UserDataCrl.CorpInfo.JXC_S_CorpInfoService().GetList("", "");
                                        string CorpCode = companyINfoList.Count > 0 ? companyINfoList[0].CorpCode : "";
                                        Evsatra.TelService.TelService telService = new TelService.TelService();
                                        telService.uplodeGoodCode(CorpCode, this.txtSupplier.Text.TrimEnd(), this.dgvPurList.CurrentRow.Cells["spid"].Value.ToString().TrimEnd(), this.dgvPurList.CurrentRow.Cells["GoodCode"].Value.ToString().TrimEnd());
                                    }
                                    catch
                                    {
                                    }

                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show(this.dgvPurList.CurrentRow.Cells["GoodName"].Value.ToString().TrimEnd() + "不是提取供货商商品无法维护商品编号", "系统提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 下载药品信息菜单
        /// </summary>
        private void 下载商品信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Downloads goods data only for a row that has an spid but no goods code yet. A row
            // that already has a code gets the message at the end.
            if (this.dgvPurList != null)
            {
                if (this.dgvPurList.CurrentRow != null && this.dgvPurList.CurrentRow.Index > -1)//选中当前行
                {
                    if (this.dgvPurList.Columns.Contains("spid"))
                    {
                        if (!string.IsNullOrEmpty(this.dgvPurList.CurrentRow.Cells["spid"].Value.ToString()))
                        {
                            string s_goodcode = this.dgvPurList.CurrentRow.Cells["GoodCode"].Value == null ? "" : this.dgvPurList.CurrentRow.Cells["GoodCode"].Value.ToString().TrimEnd();
                            if (string.IsNullOrEmpty(s_goodcode))
                            {
                                
                                Evsatra.TelService.TelService telService = new TelService.TelService();
                                // The spid is escaped and wrapped in single quotes before it goes
                                // to get_spkfk, so the service receives a ready-quoted SQL
                                // literal.
                                DataTable _dt = telService.get_spkfk(this.txtSupplier.Text.TrimEnd(), "'" + EscapeSql(this.dgvPurList.CurrentRow.Cells["spid"].Value) + "'");
                                if (_dt != null)
                                {
                                    // A null table means the fetch itself failed. An empty table
                                    // means the supplier has not mapped this goods item yet; that
                                    // case points the user to the maintain-code menu instead.
                                    if (_dt.Rows.Count > 0)
                                    {
                                        // Only the first returned row is imported. The resulting
                                        // code is then copied to every grid row with the same
                                        // spid, so duplicate lines of one item share a single new
                                        // goods record.
                                        string GoodCode = ImportDurg(_dt.Rows[0]);
                                        //返回添加成功后的编号然后,赋值所有提取商品编号相同的行
                                        for (int i = 0; i < this.dgvPurList.RowCount; i++)
                                        {
                                            // The loop runs whatever ImportDurg returned. Only the
                                            // remote link below checks for an empty code. Each
                                            // matching row gets both its grid cell and its
                                            // database row updated.
                                            if (this.dgvPurList.Rows[i].Cells["spid"].Value.ToString().TrimEnd() == this.dgvPurList.CurrentRow.Cells["spid"].Value.ToString().TrimEnd())
                                            {
                                                this.dgvPurList.Rows[i].Cells["GoodCode"].Value = GoodCode;
                                                JXC_Trd_PurchaseService service = new JXC_Trd_PurchaseService();
                                                string sql = service.GetListUpdateSql(this.dgvPurList.Rows[i].Cells["ID"].Value.ToString().TrimEnd(), GoodCode);
                                                DBHelper.ExecuteNonQuery(sql, CommandType.Text, null);
                                            }
                                        }
                                        try
                                        {

                                            // The remote link uses the id column of the downloaded
                                            // row rather than the spid. It is sent only when a
                                            // company record exists, and errors are ignored.
                                            if (GoodCode != "")
                                            {
                                                //对接处理
                                                List<JXC_S_CorpInfo> companyINfoList = new Common.UserDataCrl.CorpInfo.JXC_S_CorpInfoService().GetList("", "");
                                                if (companyINfoList.Count > 0)
                                                {
                                                    telService.addpp(companyINfoList[0].CorpCode, _dt.Rows[0]["id"].ToString(), GoodCode);
                                                }
                                            }

                                        }
                                        catch 
                                        {
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("该商品服务商与供货商做资料对接未完成，请在菜单【维护提取商品编号】中进行处理！！", "系统提示");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("获取该商品信息失败，请手动添加或查找该商品进行维护！！", "系统提示");
                                    return;
                                }

                            }
                            else
                            {
                                MessageBox.Show("该商品不是提取供货商单据获取的商品不能进行下载商品操作\n\r或该商品已添加至药品信息不能再次重复下载添加！！", "系统提示");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 提取订单信息


        /// <summary>
        /// 后台获取订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void background_GetOrder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument must be a string array with at least two entries: the order number and
            // a supplier filter. An empty entry falls back to the order and supplier text boxes.
            string[] data = e.Argument as string[];
            string djbh = data[0];
            string filter = data[1];

            if (string.IsNullOrEmpty(djbh))
            {
                djbh = this.txtOrder.Text;
            }
            if (string.IsNullOrEmpty(filter))
            {
                filter = this.txtSupplier.Text;
            }
            DataTable dt = new DataTable();
            //按照出库类型的配置
            if (Global.Instance.AppType == (int)EnumAppType.互联网)//互联网
            {
                Evsatra.TelService.TelService telService = new TelService.TelService();

                // In internet mode the order is requested with OrderNum rather than the djbh value
                // resolved above.
                dt = telService.GetOrder(Common.SysCommon.Global.CorpCode, OrderNum, filter);
            }
            else if (Global.Instance.AppType == (int)EnumAppType.单机)//单机
            {
                //获取需要下载的商品数据字典表
                var wcf = new Common.WCF.Norlara.NorlaraWcfClient();
                // In standalone mode the order lines come from the WCF client. Any of their goods
                // codes missing from jxc_good_baseinfo are then created locally before the lines
                // are processed.
                dt = wcf.GetOrder(djbh, filter, Common.SysCommon.Global.CorpCode);

                // Builds one SELECT per order line from dual, joined with UNION, that returns the
                // line's GoodCode and spid only when that code does not exist locally. For two
                // lines A/1 and B/2 where only B exists, the result holds just A/1. UNION also
                // removes duplicate pairs.
                var sql = string.Join(" union ", dt.Rows.Cast<DataRow>().Select(dataRow => $"select '{EscapeSql(dataRow["GoodCode"])}' as GoodCode,'{EscapeSql(dataRow["spid"])}' as spid from dual where not exists(select * from jxc_good_baseinfo where goodcode='{EscapeSql(dataRow["GoodCode"])}')"));

                var codeDT = DBHelper.GetDataTable(sql, CommandType.Text, null);

                string spids = "";
                if ((codeDT != null) && (codeDT.Rows.Count > 0))
                {
                    // The missing spids are joined with semicolons, for example "1;7", which is
                    // the list format passed to GetProduct.
                    spids = string.Join(";", codeDT?.Rows.Cast<DataRow>()
                         .Select(dataRow => $"{dataRow["spid"]}"));
                }

                if (!string.IsNullOrWhiteSpace(spids))
                {

                    var productDt = wcf.GetProduct(Global.CorpCode, spids);

                    // Builds one INSERT per product row and joins them with semicolons, so the
                    // whole set runs as a single batch in one ExecuteNonQuery call.
                    string CreateSql = string.Join(";", productDt.Rows.Cast<DataRow>()
                     .Select(dataRow =>
                     {
                         try
                         {
                             string goodtype = dataRow["GoodType"]?.ToString() ?? "0";
                             // GoodType from the server is overwritten with 0 because, as the
                             // existing comment says, the server's type codes do not match the
                             // local ones.
                             goodtype = "0";//从服务器获取字段goodtype商品类型与前段定义不一致，0 - 成品   1-原料  2-辅料  3-包装材料   4-其他
                             // DrugType becomes "1" when the server text contains the prescription
                             // wording and "0" otherwise, including when the value is null.
                             string dtype = dataRow["DrugType"]?.ToString().Contains("处方") ?? false ? "1" : "0";
                             dtype = string.IsNullOrWhiteSpace(dtype) ? "0" : dtype;
                             return $"insert into jxc_good_baseinfo(GoodCode,GoodStdCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,DrugType,ApvNo,SalePrice,Unit,MemberPrice,RegMarks,StorageCdtion,RxType,CuringWay,ConvertRate,state,GradeRate)values('{EscapeSql(dataRow["GoodCode"])}','{EscapeSql(dataRow["GoodStdCode"])}','{goodtype}','{EscapeSql(dataRow["GoodBarCode"])}','{EscapeSql(dataRow["GoodName"])}','{EscapeSql(dataRow["ProductName"])}','{EscapeSql(dataRow["DoCode"])}','{EscapeSql(dataRow["DoesType"])}','{EscapeSql(dataRow["Style"])}','{EscapeSql(dataRow["UseMonth"])}','{EscapeSql(dataRow["IsImport"])}','{EscapeSql(dataRow["Factory"])}','{EscapeSql(dataRow["FactoryAddr"])}','{dtype}','{EscapeSql(dataRow["ApvNo"])}','{EscapeSql(dataRow["SalePrice"])}','{EscapeSql(dataRow["Unit"])}','{EscapeSql(dataRow["MemberPrice"])}','{EscapeSql(dataRow["RegMarks"])}','{EscapeSql(dataRow["StorageCdtion"])}','{EscapeSql(dataRow["RxType"])}','{EscapeSql(dataRow["CuringWay"])}','{EscapeSql(dataRow["ConvertRate"])}','1',{Global.Instance.GradeRate})";
                         }
                         catch (Exception)
                         {
                             // A row whose INSERT cannot be built contributes an empty string. The
                             // batch then carries an extra separator but skips that product.
                             return "";

                         }
                     }));
                    if (!string.IsNullOrWhiteSpace(CreateSql))
                    {
                        DBHelper.ExecuteNonQuery(CreateSql, CommandType.Text, null);
                    }

                }

            }


            // The order number is stored on the purchase header only when the order returned
            // lines. An empty order leaves the header untouched. If the mode is neither internet
            // nor standalone, dt stays an empty table.
            if (dt.Rows.Count > 0)
            {
                string sqlupdate = "update jxc_trd_purchasemain set orderno='" + EscapeSql(this.txtOrder.Text) + "' where PurNo='" + EscapeSql(this.txtPurNo.Text) + "'";
                int ret = DBHelper.ExecuteNonQuery(sqlupdate, CommandType.Text, null);
            }
            //进度
            string s_purno = this.txtPurNo.Text;
            // Rows are walked from last to first, and each finished model is handed to the UI
            // through ReportProgress rather than added here.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {

                JXC_Trd_OutList model = new JXC_Trd_OutList();
                model.PurNo = s_purno.TrimEnd();
                try
                {
                    // Each numeric or date field falls back to a default when parsing fails: the
                    // current time for PurTime and zero for the amounts. A bad field therefore
                    // never drops the line.
                    model.PurTime = DateTime.Parse(dt.Rows[i]["PurTime"].ToString().TrimEnd());
                }
                catch
                {
                    model.PurTime = DateTime.Now;
                }
                try
                {
                    model.Quantity = Decimal.Parse(dt.Rows[i]["Quantity"].ToString());
                }
                catch
                {
                    model.Quantity = new decimal(0);
                }
                try
                {
                    model.Price = Decimal.Parse(dt.Rows[i]["Price"].ToString());
                }
                catch
                {
                    model.Price = new decimal(0);
                }
                // PriceSum is derived from the parsed values, for example 3 × 12.50 = 37.50. When
                // Quantity or Price failed to parse, it becomes 0.
                model.PriceSum = model.Quantity * model.Price;
                // Orders without a BusiPrice column use the purchase price as the business price.
                if (dt.Columns.Contains("BusiPrice"))
                {
                    try
                    {
                        model.BusiPrice = decimal.Parse(dt.Rows[i]["BusiPrice"]?.ToString() ?? "0");
                    }
                    catch
                    {
                        model.BusiPrice = new decimal(0);
                    }
                }
                else
                {
                    model.BusiPrice = model.Price;
                }

                try
                {
                    model.TotalAmt = Decimal.Parse(dt.Rows[i]["TotalAmt"].ToString());
                }
                catch
                {
                    model.TotalAmt = new decimal(0);
                }

                string filter0 = string.Format(" GoodCode = '{0}' ", EscapeSql(dt.Rows[i]["GoodCode"].ToString().TrimEnd()));
                // When the goods code exists locally, descriptive fields come from the local
                // record. Otherwise they are copied from the order line and GoodCode is left
                // empty.
                List<JXC_Good_BaseInfo> goodList = trdService.GetGoodList(filter0, "");

                if (goodList.Count > 0)
                {
                    model.ProductName = goodList[0].ProductName;
                    model.DoesType = goodList[0].DoesType;
                    model.Unit = goodList[0].Unit;
                    model.GoodCode = goodList[0].GoodCode;
                    model.GoodStdCode = goodList[0].GoodStdCode;
                    model.Style = goodList[0].Style;
                    model.GoodName = goodList[0].GoodName;
                    model.Factory = goodList[0].Factory;
                    model.DoesType = goodList[0].DoesType;
                    model.ApvNo = goodList[0].ApvNo;
                    model.FactoryAddr = goodList[0].FactoryAddr;

                    model.SalePrice = goodList[0].SalePrice;
                    //处方药、 中药饮片、 非处方药，冷藏商品，处方药分类为红色
                    //非处方药、保健品、食品、其他特殊品、卫生材料（字体分类）
                    if (goodList[0].DrugType == -1) //处方药
                    {
                        model.MonCode = "#FF7F00";
                    }
                    else //非处方药，冷藏商品
                    {
                        if (goodList[0].CuringWay == 0/*特殊管理药品*/)
                        {
                            model.MonCode = "#00FF00";
                        }
                        else if (goodList[0].StorageCdtion == 0 /*阴凉药品*/)
                        {
                            model.MonCode = "#0000FF";
                        }
                    }

                }
                else
                {
                    model.SalePrice = 0;
                    // Goods unknown locally get their own color code and a SalePrice of 0, which
                    // marks them in the grid as needing a goods code.
                    model.MonCode = "#FF0000";
                    model.ProductName = dt.Rows[i]["ProductName"].ToString().TrimEnd();
                    model.DoesType = dt.Rows[i]["DoesType"].ToString().TrimEnd();
                    model.Unit = dt.Rows[i]["Unit"].ToString().TrimEnd();
                    model.GoodCode = "";
                    if (dt.Columns.Contains("GoodStdCode"))
                        model.GoodStdCode = dt.Rows[i]["GoodStdCode"]?.ToString().TrimEnd();
                    model.Style = dt.Rows[i]["Style"].ToString().TrimEnd();
                    model.GoodName = dt.Rows[i]["GoodName"].ToString().TrimEnd();
                    model.Factory = dt.Rows[i]["Factory"].ToString().TrimEnd();
                    model.DoesType = dt.Rows[i]["DoesType"].ToString().TrimEnd();
                    model.ApvNo = dt.Rows[i]["ApvNo"].ToString().TrimEnd();
                    model.FactoryAddr = dt.Rows[i]["FactoryAddr"].ToString().TrimEnd();

                }

                // Every line must have an spid column. That value is what the menu handlers use to
                // link the line to a local good.
                model.SPID = dt.Rows[i]["spid"].ToString().TrimEnd();
                model.CreateTime = commonService.GetNow();
                // Remark and rq are read from row 0 for every line, so all lines share the first
                // line's remark and date.
                if (dt.Columns.Contains("Remark"))
                    model.Remark = dt.Rows[0]["Remark"].ToString().TrimEnd();
                else
                    model.Remark = "";
                // The PurTime parsed earlier is replaced here in every branch. It takes the rq
                // date with the current clock time when rq parses, and the current time otherwise.
                if (dt.Columns.Contains("rq"))
                {
                    try
                    {
                        model.PurTime = DateTime.Parse(DateTime.Parse(dt.Rows[0]["rq"].ToString()).ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH:mm:ss"));
                    }
                    catch
                    {
                        model.PurTime = DateTime.Now;
                    }
                }
                else
                    model.PurTime = DateTime.Now;
                model.BatchNo = dt.Rows[i]["BatchNo"].ToString().TrimEnd();
                try
                {
                    // Expiry and manufacture dates are stored as yyyy-MM-dd strings and fall back
                    // to today's date when unparsable.
                    model.UsefulDate = DateTime.Parse(dt.Rows[i]["UsefulDate"].ToString()).ToString("yyyy-MM-dd");
                }
                catch
                {
                    model.UsefulDate = DateTime.Now.ToString("yyyy-MM-dd");
                }
                try
                {
                    model.MftDate = DateTime.Parse(dt.Rows[i]["MftDate"].ToString()).ToString("yyyy-MM-dd");
                }
                catch
                {
                    model.MftDate = DateTime.Now.ToString("yyyy-MM-dd");
                }
                // Progress values start at 50 so the handler, which ignores anything below 50,
                // accepts every line. The first line processed (the last row) reports 100. Later
                // lines report i+50 while that stays below 99, and 99 otherwise. With 3 rows the
                // sequence is 100, 51, 50. With 60 rows it is 100, then 99 down to i=49, then 98
                // down to 50.
                if (i + 50 < 99 && i < dt.Rows.Count - 1)
                {
                    background_GetOrder.ReportProgress(i + 50, model);
                }
                else
                {
                    if (i == dt.Rows.Count - 1)
                    {
                        background_GetOrder.ReportProgress(100, model);
                    }
                    else
                    {
                        background_GetOrder.ReportProgress(99, model);
                    }
                }
            }
        }

        private void background_GetOrder_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Turns each row's color code into its font color and then empties the cell. Errors
            // such as a null cell value or an unparsable code are swallowed for that row only.
            for (int i = 0; i < this.dgvPurList.RowCount; i++)
            {
                if (this.dgvPurList.Rows[i].Cells["MonCode"] != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(this.dgvPurList.Rows[i].Cells["MonCode"].Value.ToString().TrimEnd()))
                        {
                            this.dgvPurList.Rows[i].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(this.dgvPurList.Rows[i].Cells["MonCode"].Value.ToString().TrimEnd());
                            this.dgvPurList.Rows[i].Cells["MonCode"].Value = string.Empty;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            this.progressBar1.Value = 0;
            this.progressBar1.Visible = false;
            this.lab_Count.Visible = true;
            // The label shows OrderNum and the final grid row count, which includes any lines
            // already in the grid before the import.
            this.lab_Count.Text = "单据【" + OrderNum + "】共提取记录数是:" + this.dgvPurList.RowCount.ToString() + "条。";
            this.but_Query.Enabled = true;
        }

        private void background_GetOrder_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Only reports of 50 or more carry a line model, so the timer's startup animation is
            // stopped at the first real line.
            if (e.ProgressPercentage >= 50)
            {
                this.timer1.Stop();
                JXC_Trd_OutList model2 = (e.UserState as JXC_Trd_OutList);
                // The color is set aside and MonCode and Remark are cleared on the model, so the
                // save calls below do not receive the display values. The remark is shown once in
                // the text box instead.
                string color = model2.MonCode;
                model2.MonCode = string.Empty;
                //显示备注
                this.txtRemark.Text = model2.Remark.TrimEnd();
                model2.Remark = "";
                // The purchase date picker is set to one day before the line's PurTime.
                this.datePurTime.Value = model2.PurTime.AddDays(-1);
                model2.SupplierName = this.txtSupplier.Text;
                JXC_Trd_OutList model = model2;
                int focusIndex = 0;
                if (this.dgvPurList.CurrentRow != null)
                {
                    focusIndex = this.dgvPurList.CurrentRow.Index;
                }
                //主表信息  销售主表（model）id都是1
                this.Model = GetMainModelFromFrm();
                //总零售金额
                this.Model.TotalAmt += model.TotalAmt;
                this.model.OrderNo = OrderNum;//或分页的
                model2.SupplierID = this.txtSupplier.Tag.ToString();
                if (model.GoodCode.TrimEnd() != "")
                {
                    // Fetches the most recent purchase of the same goods code, ordered by PurTime
                    // and then PurNo, descending. Its price is compared with this line's price.
                    List<JXC_Trd_OutList> list = this.purchaseService.GetPurchaseList("GoodCode='" + EscapeSql(model.GoodCode.TrimEnd()) + "' ", 1, 1, " PurTime desc,PurNo desc ");
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            // A price change, for example from 12.00 last time to 12.50 now,
                            // stores 12.00 as OldPrice and sets MonCode to the yellow code. This
                            // only happens when the grid has a current row. In every other case
                            // OldPrice equals the new price.
                            if (list[0].Price != model.Price && this.dgvPurList.CurrentRow != null)
                            {
                                model.OldPrice = list[0].Price;
                                model2.MonCode = "#FFFF00";
                            }
                            else
                            {
                                model.OldPrice = model.Price;
                            }
                        }
                        else
                        {
                            model.OldPrice = model.Price;
                        }
                    }
                    else
                    {
                        model.OldPrice = model.Price;
                    }
                }
                else
                {
                    model.OldPrice = model.Price;
                }
                // An already-checked header, with ChkState 1, goes through the adjusting add.
                // Otherwise the plain add saves the detail line.
                if (this.Model.ChkState == 1)
                {
                    this.purchaseService.AdjAddPurchaseModel(this.Model, model);
                }
                else
                {
                    this.purchaseService.AddPurchaseModel(this.Model, model);//保存明细数据
                }
                this.txtBusiPriceSum.Text = this.Model.TotalAmt.ToString();
                // The yellow code set above is what the save calls received. Before the row is
                // shown, MonCode is restored to the line's original color, and RunWorkerCompleted
                // later applies that color.
                model.MonCode = color;
                //显示
                this.dgvPurList.AddRow<JXC_Trd_OutList>(this.dgvPurList.RowCount, model);
                //重置
                ResetFrm();
                //更新进度条
                this.progressBar1.Value = e.ProgressPercentage;
            }

        }
        /// <summary>
        /// Advances the progress bar by one per tick while the order is being fetched. Because the
        /// check uses the value before the increment, the bar stops at 51 at most, even if no line
        /// arrives.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int i = this.progressBar1.Value;
            this.progressBar1.Value = i + 1;
            if (i >= 50)
            {
                this.timer1.Stop();
            }
        }
        #endregion
        private void txt_djbh_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the order-number box runs the same query as the button. The handler is
            // called with null sender and arguments.
            if (e.KeyCode == Keys.Return)
                but_Query_Click(null, null);
        }
        #region
        private void but_Clear_Click(object sender, EventArgs e)
        {
            //描述
            this.lab_Count.Visible = false;

            try
            {
                if (this.dgvPurList != null)
                {
                    int i = 0;
                    // The index never advances, because each pass removes the row at position 0.
                    // The loop ends when the grid is empty.
                    while (i < this.dgvPurList.RowCount)
                    {
                        JXC_Trd_OutList model = this.dgvPurList.GetModelByRow<JXC_Trd_OutList>(this.dgvPurList.Rows[i]);
                        //单据是否已经审核 
                        if (Model.ChkState == 1)
                        {//先从库存中减去金额，再从附表删除

                            //主表中信息 总金额减去本行
                            this.Model.TotalAmt = this.Model.TotalAmt - model.TotalAmt;
                            this.purchaseService.AdjDelPurchaseModel(this.Model, model);

                        }
                        else
                        {
                            //主表中信息 总金额减去本行
                            this.Model.TotalAmt = this.Model.TotalAmt - model.TotalAmt;
                            this.purchaseService.DelPurchaseModel(this.Model, model);//保存明细数据
                        }
                        this.txtBusiPriceSum.Text = this.Model.TotalAmt.ToString();
                        dgvPurList.RemoveRow<JXC_Trd_OutList>(dgvPurList.Rows[i].Index);
                    }
                    this.dgvMinPrice.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                // A failure stops the loop and is logged. Rows already removed stay removed, and
                // the total text box keeps the last saved total.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库商品删除失败!", ex, true);
            }


        }
        #endregion

        private void cb_Visible_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is copied straight into the model's IsVisible flag.
            this.model.IsVisible = this.cb_Visible.Checked;
        }



        /// <summary>
        /// 药品拆零点击
        /// </summary>
        private void 商品拆零ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgvPurList != null)
            {
                // Splitting requires a selected row that already has a goods code. Rows still
                // waiting for a code have to be linked through the menus above first.
                if (this.dgvPurList.CurrentRow != null && !string.IsNullOrEmpty(this.dgvPurList.CurrentRow.Cells["GoodCode"].Value.ToString().TrimEnd()))
                {
                    Dismantle(this.dgvPurList.CurrentRow.Cells["ID"].Value.ToString().TrimEnd(), this.dgvPurList.CurrentRow.Index);
                }
                else
                {
                    MessageBox.Show("请先选择需要拆零的商品或先获取商品编号!!", "系统提示");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请先选择需要拆零的商品!!", "系统提示");
                return;
            }
        }

        //拆零方法
        void Dismantle(string ID, int index)
        {
            // These parses throw on unreadable cell text, but the parsed values are not sent to
            // UpdateDismantle. All four variables are out arguments, so the call overwrites them.
            string s_Unit = this.dgvPurList.Rows[index].Cells["Unit"].Value.ToString().TrimEnd();
            decimal i_quantity = decimal.Parse(this.dgvPurList.Rows[index].Cells["Quantity"].Value.ToString().TrimEnd());
            decimal d_Price = decimal.Parse(this.dgvPurList.Rows[index].Cells["Price"].Value.ToString().TrimEnd());
            bool b_IsRetailUnit = bool.Parse(this.dgvPurList.Rows[index].Cells["IsRetailUnit"].Value.ToString().TrimEnd());
            // When UpdateDismantle succeeds, the unit, quantity, price and retail-unit flag it
            // returns are written back to the same grid row. On failure the row is left unchanged.
            if (this.purchaseService.UpdateDismantle(ID, out s_Unit, out i_quantity, out d_Price, out b_IsRetailUnit))
            {
                this.dgvPurList.Rows[index].Cells["Unit"].Value = s_Unit;
                this.dgvPurList.Rows[index].Cells["Quantity"].Value = i_quantity;
                this.dgvPurList.Rows[index].Cells["Price"].Value = d_Price;
                this.dgvPurList.Rows[index].Cells["IsRetailUnit"].Value = b_IsRetailUnit;
            }
        }
    }
}
