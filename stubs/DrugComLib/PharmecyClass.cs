// Stand-in for DrugComLib.PharmecyClass, the Beijing medical-insurance terminal COM component (no
// registry serves it). No insurance terminal is attached here: every call answers with the
// component's reply document, its state unsuccessful and an error saying the terminal is not connected.
namespace DrugComLib
{
    public class PharmecyClass
    {
        private const string NoTerminal =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><output><state success=\"false\"><error no=\"-1\" info=\"未连接医保终端设备\" /></state></output>";

        public void Open(out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void Close(out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void GetCardInfo(out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void GetPersonInfo_Drugstore(string requestXml, out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void GetExRxInfo(out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void Divide_Drugstore(string requestXml, out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void Trade_Drugstore(out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void RefundmentDivide_Drugstore(string tradeNo, string operators, out string resInfo)
        {
            resInfo = NoTerminal;
        }

        public void CommitTradeState_Drugstore(string tradeNo, out string resInfo)
        {
            resInfo = NoTerminal;
        }
    }
}
