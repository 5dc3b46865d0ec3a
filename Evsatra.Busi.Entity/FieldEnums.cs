namespace Evsatra.Busi.Entity
{
    // 表字段名: ToString() gives the column name the screens' SQL uses (053 UcLOEdit, UcRtnOutMain)

    public enum LOMainFieldEnum
    {
        LoNo
    }

    public enum LOListFieldEnum
    {
        EnterTime
    }

    public enum FWDT_Trd_MonCodeField
    {
        TrdNo
    }

    public static class BusiEnum
    {
        //商品选择 (frmQueryGood.State): 1 goods in use
        public enum GoodState
        {
            SelectGood = 1
        }
    }
}
