namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 显示编辑窗体类
    /// </summary>
    public enum ShowEditFormType
    {
        /// <summary>
        /// Integer values may be stored or passed around; keep them stable.
        /// </summary>
        Add = 0,//新增
        Update = 1,//修改
        ChaKan = 2,//查看
        Delete = 3,//删除
        // 同义名
        添加 = Add,
        编辑 = Update,
        查看 = ChaKan,
        Addnew = Add,
        Edit = Update,
        View = ChaKan
    }
}
