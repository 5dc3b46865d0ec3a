/*
 * Declares a connect and disconnect contract whose results pair a success flag with a message, and
 * an internal contract of parameterless sync operations covering goods, sales, purchases, stock,
 * settlements and patient data.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    public interface IYbBase
    {
        Tuple<bool, string> Connect();

        Tuple<bool, string> Disconnect();
    }

    internal interface IYbSync
    {
        void SyncGoodsInfo();
        void SyncGoodsUpdate();
        void SyncSalesRecords();
        void SyncSalesReturns();
        void SyncPurchases();
        void SyncPurchaseReturns();
        void SyncInventory();
        void SyncInventoryAdjust();
        void SyncStockTaking();
        void SyncSettlements();
        void SyncDiseaseRecords();
        void SyncPatientRecords();
        void SyncPrescriptions();
    }
}
