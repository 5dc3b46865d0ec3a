namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Values 0 to 2 are stored or compared as integers; keep them stable.
    /// </summary>
    public enum ReadType
    {
        Add = 0,
        Update = 1,
        Delete = 2,
        // 数据上传(DTransfer)用到的状态: each piece names the same two reads its own way, the new rows
        // (RptStatus 1, written as 新增) and the modified ones (RptStatus 4, 修改), so the names share Add and Update
        InFile = Add,
        OutFileBack = Update,
        DATATRANSFER_ADD = Add,
        DATATRANSFER_MODIFY = Update,
        New = Add,
        Modify = Update,
        未处理 = Add,
        已经处理 = Update,
        增加 = Add,
        更新 = Update,
        开始读取 = Add,
        开始结束 = Update,
        新增 = Add,
        修改 = Update,
        Normal = Add,
        Strik = Update,
        NEW_CREATE = Add,
        CANCEL = Update,
        EXCESS_STOCK = 21,
        Create = Add,
        Download = Add,
        AppendOppoReport = Add,
        UpdateOppoReport = Update,
        Upd = Update
    }
}
