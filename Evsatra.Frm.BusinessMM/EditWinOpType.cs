namespace Evsatra.Frm.BusinessMM
{
    /// <summary>
    /// 编辑窗体的打开方式 (frmBBPDetail.OpType)
    /// </summary>
    public enum EditWinOpType
    {
        新增,
        修改,
        详情
    }
}
