/*
 * Builds each province's request envelope around an interface number and an input, posts it as
 * JSON through RestClient, logs the input and the raw answer, and reduces the answer to a success
 * flag, a message and an output. Every envelope takes msgid, insuplc_admdvs and sign_no from
 * GlobalConfig.Instance at the moment of the call, so those values must be in place first. The
 * province helpers differ only in envelope type and, for Gansu, in returning the three-part tuple
 * for 3501 to 3506. A 9001 answer goes through SignIn to pull out sign_no, while the other answers
 * go through Result or stay raw.
 */
using System;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Restful;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>
    /// Sends one national-standard interface call: the province's request envelope, as JSON, to the
    /// centre's address set in OrgInfo.YbRequestUrl, and logs input and answer in jxc_s_yblog.
    /// The answer carries infcode (0 = success), err_msg and output.
    /// </summary>
    static class StdYbClient
    {
        /// <summary>
        /// Item1: infcode is 0; Item2: err_msg (empty on success); Item3: the output node as JSON.
        /// </summary>
        internal static Tuple<bool, string, string> Post(string infno, object envelope)
        {
            // Uses Newtonsoft's default settings, so the envelope's property names go on the wire
            // exactly as declared.
            string input = JsonConvert.SerializeObject(envelope);
            string answer = RestClient.PostJson(GlobalConfig.Instance.Org.YbRequestUrl, input);
            // The log row is written before parsing, so an answer that is not JSON is still logged
            // before JObject.Parse throws.
            new Jxc_S_YbLogService().Insert(infno, input, answer);
            var rst = JObject.Parse(answer);
            // A missing or null infcode casts to null, which is not 0, so it counts as failure.
            bool ok = (int?)rst["infcode"] == 0;
            // ?? binds tighter than ?:, so on failure the message is err_msg, or the whole raw
            // answer when err_msg is absent. The output is compact JSON, or null when there is no
            // output node. Example: {"infcode":-1,"err_msg":"x"} gives (false, "x", null).
            return Tuple.Create(ok, ok ? "" : (string)rst["err_msg"] ?? answer, rst["output"]?.ToString(Formatting.None));
        }

        /// <summary>
        /// 9001 answer: output.signinoutb.sign_no is the business cycle kept after sign-in.
        /// </summary>
        internal static Tuple<bool, string> SignIn(Tuple<bool, string, string> rst)
        {
            // A failed sign-in passes the centre's message on unchanged.
            if (!rst.Item1)
                return Tuple.Create(false, rst.Item2);
            // If signinoutb or sign_no is missing, the result is success with a null sign_no. The
            // value is only returned here and is never stored in GlobalConfig.
            return Tuple.Create(true, (string)JObject.Parse(rst.Item3)["signinoutb"]?["sign_no"]);
        }

        /// <summary>
        /// Collapses the three parts to two: the output JSON on success, the error message on
        /// failure, so callers must read Item2 according to Item1.
        /// </summary>
        internal static Tuple<bool, string> Result(Tuple<bool, string, string> rst)
        {
            return Tuple.Create(rst.Item1, rst.Item1 ? rst.Item3 : rst.Item2);
        }
    }

    /// <summary>甘肃医保接口</summary>
    static class GanSuHelper
    {
        /// <summary>
        /// Builds the Gansu envelope. sign_no is whatever BusiCycle holds at call time, including
        /// for the 9001 sign-in itself.
        /// </summary>
        static Tuple<bool, string, string> Call(string infno, object input)
        {
            return StdYbClient.Post(infno, new Entity.GanSuRequest.RequestData<object>
            {
                infno = infno,
                msgid = GlobalConfig.Instance.BusiSerial,
                insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                sign_no = GlobalConfig.Instance.BusiCycle,
                input = input
            });
        }

        public static Tuple<bool, string> I9001(object input) => StdYbClient.SignIn(Call("9001", input));
        public static Tuple<bool, string> I9002(object input) => StdYbClient.Result(Call("9002", input));
        /// <summary>
        /// Gansu keeps the raw three-part answer for 3501 to 3506, so its callers get the message
        /// and the output separately, unlike the other provinces.
        /// </summary>
        public static Tuple<bool, string, string> I3501(object input) => Call("3501", input);
        public static Tuple<bool, string, string> I3502(object input) => Call("3502", input);
        public static Tuple<bool, string, string> I3503(object input) => Call("3503", input);
        public static Tuple<bool, string, string> I3504(object input) => Call("3504", input);
        public static Tuple<bool, string, string> I3505(object input) => Call("3505", input);
        public static Tuple<bool, string, string> I3506(object input) => Call("3506", input);
    }

    /// <summary>广东医保接口</summary>
    static class GuangDongHelper
    {
        /// <summary>
        /// Send returns the raw three-part answer, which I9001 needs because SignIn takes that
        /// tuple. Every other interface goes through Call and gets Result's two-part form.
        /// </summary>
        static Tuple<bool, string> Call(string infno, object input)
        {
            return StdYbClient.Result(Send(infno, input));
        }

        static Tuple<bool, string, string> Send(string infno, object input)
        {
            return StdYbClient.Post(infno, new Entity.GuangDongRequest.RequestData<object>
            {
                infno = infno,
                msgid = GlobalConfig.Instance.BusiSerial,
                insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                sign_no = GlobalConfig.Instance.BusiCycle,
                input = input
            });
        }

        public static Tuple<bool, string> I9001(object input) => StdYbClient.SignIn(Send("9001", input));
        public static Tuple<bool, string> I9002(object input) => Call("9002", input);
        public static Tuple<bool, string> I3501(object input) => Call("3501", input);
        public static Tuple<bool, string> I3502(object input) => Call("3502", input);
        public static Tuple<bool, string> I3503(object input) => Call("3503", input);
        public static Tuple<bool, string> I3504(object input) => Call("3504", input);
        public static Tuple<bool, string> I3505(object input) => Call("3505", input);
        public static Tuple<bool, string> I3506(object input) => Call("3506", input);
    }

    /// <summary>广西医保接口</summary>
    static class GuangXiHelper
    {
        /// <summary>
        /// Same shape as the Guangdong helper; only the envelope type under Entity.GuangXiRequest
        /// differs.
        /// </summary>
        static Tuple<bool, string> Call(string infno, object input)
        {
            return StdYbClient.Result(Send(infno, input));
        }

        static Tuple<bool, string, string> Send(string infno, object input)
        {
            return StdYbClient.Post(infno, new Entity.GuangXiRequest.RequestData<object>
            {
                infno = infno,
                msgid = GlobalConfig.Instance.BusiSerial,
                insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                sign_no = GlobalConfig.Instance.BusiCycle,
                input = input
            });
        }

        public static Tuple<bool, string> I9001(object input) => StdYbClient.SignIn(Send("9001", input));
        public static Tuple<bool, string> I9002(object input) => Call("9002", input);
        public static Tuple<bool, string> I3501(object input) => Call("3501", input);
        public static Tuple<bool, string> I3502(object input) => Call("3502", input);
        public static Tuple<bool, string> I3503(object input) => Call("3503", input);
        public static Tuple<bool, string> I3504(object input) => Call("3504", input);
        public static Tuple<bool, string> I3505(object input) => Call("3505", input);
        public static Tuple<bool, string> I3506(object input) => Call("3506", input);
    }

    /// <summary>陕西医保接口</summary>
    static class ShaanXiHelper
    {
        /// <summary>
        /// Same shape again, with the envelope type from Entity.ShaanXiRequest.
        /// </summary>
        static Tuple<bool, string> Call(string infno, object input)
        {
            return StdYbClient.Result(Send(infno, input));
        }

        static Tuple<bool, string, string> Send(string infno, object input)
        {
            return StdYbClient.Post(infno, new Entity.ShaanXiRequest.RequestData<object>
            {
                infno = infno,
                msgid = GlobalConfig.Instance.BusiSerial,
                insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                sign_no = GlobalConfig.Instance.BusiCycle,
                input = input
            });
        }

        public static Tuple<bool, string> I9001(object input) => StdYbClient.SignIn(Send("9001", input));
        public static Tuple<bool, string> I9002(object input) => Call("9002", input);
        public static Tuple<bool, string> I3501(object input) => Call("3501", input);
        public static Tuple<bool, string> I3502(object input) => Call("3502", input);
        public static Tuple<bool, string> I3503(object input) => Call("3503", input);
        public static Tuple<bool, string> I3504(object input) => Call("3504", input);
        public static Tuple<bool, string> I3505(object input) => Call("3505", input);
        public static Tuple<bool, string> I3506(object input) => Call("3506", input);
    }
}

namespace EvsaTra.Elralor.YiBao.Std.Helper
{
    using EvsaTra.Elralor.YiBao.Std.YbHelper;

    /// <summary>内蒙古赤峰（新）医保接口</summary>
    static class NeiMengGuNewHelper
    {
        /// <summary>
        /// Lives in the Helper namespace and reaches StdYbClient through the using above. Its
        /// envelope type comes from Entity.NeiMengNewRequest.
        /// </summary>
        static Tuple<bool, string, string> Send(string infno, object input)
        {
            return StdYbClient.Post(infno, new Entity.NeiMengNewRequest.RequestData<object>
            {
                infno = infno,
                msgid = GlobalConfig.Instance.BusiSerial,
                insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                sign_no = GlobalConfig.Instance.BusiCycle,
                input = input
            });
        }

        static Tuple<bool, string> Call(string infno, object input) => StdYbClient.Result(Send(infno, input));

        public static Tuple<bool, string> I9001(object input) => StdYbClient.SignIn(Send("9001", input));
        public static Tuple<bool, string> I9002(object input) => Call("9002", input);
        public static Tuple<bool, string> I3501(object input) => Call("3501", input);
        public static Tuple<bool, string> I3502(object input) => Call("3502", input);
        public static Tuple<bool, string> I3503(object input) => Call("3503", input);
        public static Tuple<bool, string> I3504(object input) => Call("3504", input);
        public static Tuple<bool, string> I3505(object input) => Call("3505", input);
        public static Tuple<bool, string> I3506(object input) => Call("3506", input);
    }
}
