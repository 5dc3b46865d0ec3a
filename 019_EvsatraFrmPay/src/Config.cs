/*
 * Wraps the caller's SetModel in a trade_conf object that Pay.Init serializes to JSON for the
 * native initializer. Only seven fields are copied, and shop_id is stored as out_shop_id.
 */
namespace Evsatra.Frm.Pay
{
    class Config
    {
        public TradConfig trade_conf { get; } = new TradConfig();
        public Config(SetModel setModel)
        {
            trade_conf = new TradConfig();
            trade_conf.authen_key = setModel.authen_key;
            trade_conf.device_id = setModel.device_id;
            trade_conf.out_mch_id = setModel.out_mch_id;
            trade_conf.out_sub_mch_id = setModel.out_sub_mch_id;
            trade_conf.private_key = setModel.private_key;
            trade_conf.out_shop_id = setModel.shop_id;
            trade_conf.staff_id = setModel.staff_id;
        }
    }
}
