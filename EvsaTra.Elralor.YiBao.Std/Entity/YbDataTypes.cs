namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// 慢特病目录 (IYbData.DownloadChronicDiseases); no caller reads a member of it yet.
    /// </summary>
    public class jxc_yb_chronic
    {
    }

    /// <summary>
    /// 对应关系审核结果 (IYbData.DownloadGoodsMapAudit, 1317); no caller reads a member of it yet.
    /// </summary>
    public class jxc_yb_GoodsMapAuditInfo
    {
    }
}

namespace EvsaTra.Elralor.YiBao.Std.Entity.RequestParam
{
    /// <summary>3201 对总账 入参 (IYbData.UploadGoodsWithParam)</summary>
    public class I3201RequestParam
    {
    }

    /// <summary>3202 明细对账 入参 (IYbData.ReportGoodsWithParam)</summary>
    public class I3202RequestParam
    {
    }
}

namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    /// <summary>3201 对总账 出参 (IYbData.UploadGoodsWithParam)</summary>
    public class I3201ResponseResult
    {
    }
}
