/*
 * Follows the same pattern as LoadDataSaleWCF but keeps its own static list. Each Evsatra_UpLoad
 * passed to Add is first written to the local operadatawcf table and then queued, with the row ID
 * as LoadCount. Consumers peek with Get, process the record, and call Remove when done. Nothing
 * here removes entries by itself, so the queue grows until Remove is called.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.WCF.TSQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace Evsatra.Common.WCF
{
    /// <summary>
    /// 影响进销存数据本地缓存
    /// </summary>
    public class LoadDataWCF
    {
        /// <summary>
        /// Static, so there is one queue per process, shared by every caller.
        /// </summary>
        static List<ELRALORData> List = new List<ELRALORData>();

        public static int Count { get { return List.Count; } }

        public static void Add(ELRALORData data)
        {
            List.Add(data);
        }

        #region 新增本地缓存
        /// <summary>
        /// 新增本地缓存
        /// </summary>
        public static void Add(Evsatra_UpLoad yc)
        {
            long id = 1;
            try 
            {
                DbParameter[] param = new DbParameter[]{
                DBFactory.CreateParameter("@OperaType",DbType.String,yc.OperaType),
                DBFactory.CreateParameter("@OperaTime",DbType.String,yc.OperaTime),
                DBFactory.CreateParameter("@OrderNo",DbType.String,yc.OrderNo),
                DBFactory.CreateParameter("@OrderTime",DbType.String,yc.OrderTime),
                DBFactory.CreateParameter("@SupplierName",DbType.String,yc.SupplierName),
                DBFactory.CreateParameter("@GoodCode",DbType.String,yc.GoodCode),
                DBFactory.CreateParameter("@GoodName",DbType.String,yc.GoodName),
                DBFactory.CreateParameter("@Factory",DbType.String,yc.Factory),
                DBFactory.CreateParameter("@ConvertRate",DbType.String,yc.ConvertRate),
                DBFactory.CreateParameter("@BatchNo",DbType.String,yc.BatchNo),
                DBFactory.CreateParameter("@MftDate",DbType.String,yc.MftDate),
                DBFactory.CreateParameter("@UsefulDate",DbType.String,yc.UsefulDate),
                DBFactory.CreateParameter("@Unit",DbType.String,yc.Unit),
                DBFactory.CreateParameter("@Style",DbType.String,yc.Style),
                DBFactory.CreateParameter("@ApvNo",DbType.String,yc.ApvNo),
                DBFactory.CreateParameter("@Quantity",DbType.String,yc.Quantity),
                DBFactory.CreateParameter("@Price",DbType.String,yc.Price),
                DBFactory.CreateParameter("@TotalAmt",DbType.String,yc.TotalAmt)
                };
                object obj = DBHelper.ExecuteScalar(EvsaTraTSQL.OperaDataLocalAdd, CommandType.Text, param);
                try
                {
                    // A null scalar converts to 0. A DBNull or a non-numeric value throws instead,
                    // and the catch then keeps id at 1.
                    id = Convert.ToInt64(obj);
                }
                catch { id = 1; }
            }
            catch (Exception ex) {
                // A failed insert is reported only in a message box. Execution continues, so the
                // record is queued with id 1.
                MessageBox.Show(ex.Message);
            }

            ELRALORData data = new ELRALORData()
            {
                ELRALOR = yc,
                LoadCount = id
            };
            List.Add(data);
        }

        #endregion

        public static ELRALORData Get()
        {
            // Peeks without removing, so two calls to Get return the same entry until Remove is
            // called.
            if (List.Count > 0)
                return List[0];
            else
                return null;
        }

        public static void Remove(ELRALORData data)
        {
            List.Remove(data);
        }
    }
}
