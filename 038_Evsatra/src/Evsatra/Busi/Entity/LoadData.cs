/*
 * Keeps two static in-memory queues of pending upload rows, one in LoadData and one in
 * LoadDataSale, each with the same logic. SetStaticList appends a row tagged LoadCount -1.
 * GetStaticList stamps the first rows with a caller-chosen batch number and hands them out, and
 * ReMoveStaticList deletes every row carrying that number. The order the code needs is therefore:
 * add, take with Num, then remove with the same Num. Rows that are not removed stay at the front
 * and are taken again. The two packet classes each carry a row list and a TOKEN, and are tagged
 * 1002 and 1003 through the socket library's format attribute.
 */
using System;
using System.Collections.Generic;
using ZYSocket.share;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品数据上传
    /// </summary>
    public class ELRALORData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Evsatra_UpLoad ELRALOR;
        /// <summary>
        /// 相同标示
        /// </summary>
        public Int64 LoadCount;
    }
    /// <summary>
    /// listLD is static, so every caller in the process shares the one queue. It stays null until
    /// the first SetStaticList or GetStaticList call creates it.
    /// </summary>
    public class LoadData
    {
        /// <summary>
        /// 入库静态存储数据
        /// </summary>
        public static List<ELRALORData> listLD;
        /// <summary>
        /// 数据数量
        /// </summary>
        public static int  GetStaticListCount()
        {
            int num = 0;
            // Reading Count on a null listLD throws, and the empty catch turns that into the
            // initial 0. The count is therefore 0 before any row has been queued.
            try
            {
                num = listLD.Count;
            }
            catch { }
            return num;
        }
        /// <summary>
        /// 入库静态存储数据
        /// </summary>
        public static void SetStaticList(Evsatra_UpLoad yc)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            ELRALORData data = new ELRALORData();
            data.ELRALOR = yc;
            // -1 marks a row as not yet handed out. Because ReMoveStaticList matches on equality,
            // ReMoveStaticList(-1) would delete every untaken row.
            data.LoadCount = -1;
            listLD.Add(data);
        }
        /// <summary>
        /// 获取上传集合
        /// </summary>
        public static List<Evsatra_UpLoad> GetStaticList(List<Evsatra_UpLoad> list,long Num=0)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            // At most three rows go out per call, always the first ones. For example, with five
            // queued rows, GetStaticList(list, 7) stamps rows 0 to 2 with 7 and adds them.
            // ReMoveStaticList(7) then leaves the last two rows, still at -1. If the batch is not
            // removed, the next call restamps the same three rows with its new Num.
            for (int i = 0; i < listLD.Count && i <3;i++ )
            {
                listLD[i].LoadCount = Num;
                // Evsatra_UpLoad is a class, so the caller's list receives the queued objects
                // themselves. Changes made through that list show in the queue.
                list.Add(listLD[i].ELRALOR);
            }
            return list;
        }
        
        /// <summary>
        /// 获取上传集合
        /// </summary>
        public static WELNELIASale2 GetStaticList(WELNELIASale2 list, long Num)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            // This overload reads listLD[0] directly, so at least one row must be queued; on an
            // empty queue the indexer throws ArgumentOutOfRangeException. Only that first row is
            // stamped and copied field by field, and the target's LoadCount gets the same Num.
            listLD[0].LoadCount = Num;
                list.ApvNo = listLD[0].ELRALOR.ApvNo;
                list.BatchNo = listLD[0].ELRALOR.BatchNo;
                list.ConvertRate = listLD[0].ELRALOR.ConvertRate;
                list.Factory = listLD[0].ELRALOR.Factory;
                list.GoodCode = listLD[0].ELRALOR.GoodCode;
                list.GoodName = listLD[0].ELRALOR.GoodName;
                list.MftDate = listLD[0].ELRALOR.MftDate;
                list.OperaTime = listLD[0].ELRALOR.OperaTime;
                list.OperaType = listLD[0].ELRALOR.OperaType;
                list.OrderNo = listLD[0].ELRALOR.OrderNo;
                list.OrderTime = listLD[0].ELRALOR.OrderTime;
                list.Price = listLD[0].ELRALOR.Price;
                list.Quantity = listLD[0].ELRALOR.Quantity;
                list.Style = listLD[0].ELRALOR.Style;
                list.SupplierName = listLD[0].ELRALOR.SupplierName;
                list.TotalAmt = listLD[0].ELRALOR.TotalAmt;
                list.Unit = listLD[0].ELRALOR.Unit;
                list.UsefulDate = listLD[0].ELRALOR.UsefulDate;
                list.LoadCount = Num;
            return list;
        }

        /// <summary>
        /// 删除上传数据
        /// </summary>
        public static void ReMoveStaticList(Int64 Num)
        {
            // Walking from the end keeps RemoveAt from shifting rows that are still to be checked.
            // listLD must already exist, because this method does not create it.
            for (int i = listLD.Count - 1; i >= 0; i--)
            {
                if (listLD[i].LoadCount == Num)
                {
                    listLD.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Runs the same queue logic over its own separate static list, so rows queued here and rows
    /// queued in LoadData never mix. Its list-taking overload has no default for Num.
    /// </summary>
    public class LoadDataSale
    {
        /// <summary>
        /// 入库静态存储数据
        /// </summary>
        public static List<ELRALORData> listLD;
        /// <summary>
        /// 数据数量
        /// </summary>
        public static int GetStaticListCount()
        {
            int num = 0;
            try
            {
                num = listLD.Count;
            }
            catch { }
            return num;
        }
        /// <summary>
        /// 入库静态存储数据
        /// </summary>
        public static void SetStaticList(Evsatra_UpLoad yc)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            ELRALORData data = new ELRALORData();
            data.ELRALOR = yc;
            data.LoadCount = -1;
            listLD.Add(data);
        }
        /// <summary>
        /// 获取上传集合
        /// </summary>
        public static List<Evsatra_UpLoad> GetStaticList(List<Evsatra_UpLoad> list, long Num)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            for (int i = 0; i < listLD.Count && i < 3; i++)
            {
                listLD[i].LoadCount = Num;
                list.Add(listLD[i].ELRALOR);
            }
            return list;
        }
        /// <summary>
        /// 获取上传集合
        /// </summary>
        public static WELNELIASale GetStaticList(WELNELIASale list, long Num)
        {
            if (listLD == null)
            {
                listLD = new List<ELRALORData>();
            }
            // As in LoadData, an empty queue makes listLD[0] throw, and only the first row is
            // stamped and copied.
            listLD[0].LoadCount = Num;
            list.ApvNo = listLD[0].ELRALOR.ApvNo;
            list.BatchNo = listLD[0].ELRALOR.BatchNo;
            list.ConvertRate = listLD[0].ELRALOR.ConvertRate;
            list.Factory = listLD[0].ELRALOR.Factory;
            list.GoodCode = listLD[0].ELRALOR.GoodCode;
            list.GoodName = listLD[0].ELRALOR.GoodName;
            list.MftDate = listLD[0].ELRALOR.MftDate;
            list.OperaTime = listLD[0].ELRALOR.OperaTime;
            list.OperaType = listLD[0].ELRALOR.OperaType;
            list.OrderNo = listLD[0].ELRALOR.OrderNo;
            list.OrderTime = listLD[0].ELRALOR.OrderTime;
            list.Price = listLD[0].ELRALOR.Price;
            list.Quantity = listLD[0].ELRALOR.Quantity;
            list.Style = listLD[0].ELRALOR.Style;
            list.SupplierName = listLD[0].ELRALOR.SupplierName;
            list.TotalAmt = listLD[0].ELRALOR.TotalAmt;
            list.Unit = listLD[0].ELRALOR.Unit;
            list.UsefulDate = listLD[0].ELRALOR.UsefulDate;
            list.LoadCount = Num;
            return list;
        }

        /// <summary>
        /// 删除上传数据
        /// </summary>
        public static void ReMoveStaticList(Int64 Num)
        {
            for (int i = listLD.Count - 1; i >= 0; i--)
            {
                if (listLD[i].LoadCount == Num)
                {
                    listLD.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// 数据包
    /// </summary>
    [FormatClassAttibutes(1002)]
    public class TCPLoadData
    {

        /// <summary>
        /// listLD is a public field left null by default, so a sender must assign it; TOKEN starts
        /// at 0.
        /// </summary>
        public List<Evsatra_UpLoad> listLD;
        public Int64 TOKEN { get; set; }

    }

    /// <summary>
    /// 数据包
    /// </summary>
    [FormatClassAttibutes(1003)]
    public class TCPLoadDataSale
    {

        public List<Evsatra_UpLoad> listLD;
        public Int64 TOKEN { get; set; }

    }
}
