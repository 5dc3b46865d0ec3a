namespace Evsatra.Base.UserCrl.BaseCrl{

#region ComboBoxItem显示数据

/// <summary>
/// 公共方法-combox显示下拉列表
/// </summary>
public class ComboBoxItem
{
    /// <summary>
    /// 值
    /// </summary>
    protected object value;

    /// <summary>
    /// 文本
    /// </summary>
    protected object text;

    /// <summary>
    /// 序号
    /// </summary>
    protected object xh;

    /// <summary>
    ///  其他值
    /// </summary>
    protected object obj;

    /// <summary>
    /// 值
    /// </summary>
    public object Value
    {
        // Here this.value is the field, and the bare value is the incoming setter argument.
        // Without this, the field would assign to itself.
        set { this.value = value; }
        // Inside the getter, value refers to the field, because no setter argument exists there.
        get { return value; }
    }

    /// <summary>
    /// 文本
    /// </summary>
    public object Text
    {
        set { text = value; }
        get { return text; }
    }

    /// <summary>
    /// 序号
    /// </summary>
    public object Xh
    {
        set { xh = value; }
        get { return xh; }
    }

    /// <summary>
    ///  其他值
    /// </summary>
    public object Obj
    {
        // Extra payload stored with the entry. It is held as object, so callers must cast it back
        // to the type they stored.
        set { obj = value; }
        get { return obj; }
    }
}
#endregion

}
