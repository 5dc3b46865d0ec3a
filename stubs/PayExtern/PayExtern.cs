// Stand-in for PayExtern, the entry of the vendor's cloud-pay SDK (a native DLL with its C# calls),
// which no registry serves. The pay service is not rebuilt here: the SDK takes its settings, but no
// order is ever paid. Every charge, query, cancel and refund fails (-1) and GetErrorMsg says why.
// Return codes as the callers read them: 0 success, -1 failure, -2 result pending, -3 failure.

public static class PayExtern
{
    private const string Unpaid = "支付服务不可用，订单未支付";

    private static string errorMsg = "";

    /// <summary>
    /// Put in front of every trade number.
    /// </summary>
    public static string Prefix { get; set; }

    /// <summary>
    /// Takes the SDK settings as UTF-8 JSON.
    /// </summary>
    public static int Initial(byte[] configJson)
    {
        errorMsg = "";
        return 0;
    }

    public static string GetErrorMsg()
    {
        return errorMsg;
    }

    public static int PayMoney(byte[] requestJson, byte[] reply, int replyLength)
    {
        return Fail();
    }

    public static int QueryOrder(byte[] requestJson, byte[] reply, int replyLength)
    {
        return Fail();
    }

    public static int CancelOrder(byte[] requestJson)
    {
        return Fail();
    }

    public static int QueryRefund(byte[] requestJson, byte[] reply, int replyLength)
    {
        return Fail();
    }

    public static int Refund(byte[] requestJson)
    {
        return Fail();
    }

    public static void Finish()
    {
    }

    private static int Fail()
    {
        errorMsg = Unpaid;
        return -1;
    }
}
