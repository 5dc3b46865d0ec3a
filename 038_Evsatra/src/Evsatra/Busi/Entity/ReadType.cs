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
        // 数据上传(DTransfer)用到的状态
        InFile = 3,
        OutFileBack = 4,
        DATATRANSFER_ADD = 5,
        DATATRANSFER_MODIFY = 6,
        New = 7,
        Modify = 8,
        未处理 = 9,
        已经处理 = 10,
        增加 = 11,
        更新 = 12,
        开始读取 = 13,
        开始结束 = 14,
        新增 = 15,
        修改 = 16,
        Normal = 17,
        Strik = 18,
        NEW_CREATE = 19,
        CANCEL = 20,
        EXCESS_STOCK = 21,
        Create = 22,
        Download = 23,
        AppendOppoReport = 24,
        UpdateOppoReport = 25,
        Upd = 26
    }
}
