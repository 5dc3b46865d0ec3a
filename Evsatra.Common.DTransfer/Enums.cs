namespace Evsatra.Common.DTransfer
{
    //商品大类 as the report files take it (JXC_Good_BaseInfo.GoodType codes):
    //0 药品, 1 器械, 2 非药品 (化妆品), 3 医药产品 (保健品); the other pieces test the same codes as numbers
    public enum LMDL
    {
        YP = 0,
        QX = 1,
        FYP = 2,
        MJYJ = 3
    }

    public partial class DTransferService
    {
        //the same codes under the names the return-in piece uses (nested, so the entity class GoodType stays as it is elsewhere)
        private enum GoodType
        {
            Drug = LMDL.YP,
            Instrument = LMDL.QX,
            Item = LMDL.FYP,
            OTC = LMDL.MJYJ
        }
    }

    //JXC_Trs_UploadRecord.TreamentStatus: 0 not yet handled (2 failed, 3 done, 4 file not found are set in SQL)
    public enum OPTStatus
    {
        未处理 = 0
    }
}
