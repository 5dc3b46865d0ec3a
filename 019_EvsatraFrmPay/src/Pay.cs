/*
 * Wraps the native calls in PayExtern behind a ReturnMsg result. Init passes JSON settings and
 * records the order-number prefix. PayMoney, CancelOrder and Refund each serialize an SDK request
 * class and send it, and Dispose calls PayExtern.Finish. After a successful submit, PayMoney and
 * Refund fetch the outcome through QueryOrder or QueryRefund; these re-query while the native code
 * is -2 and parse JSON from a 4096-byte buffer. PayExtern.Prefix is static shared state, so Init
 * is called before the other methods, and every instance sees the same prefix.
 */
using System;
using System.Threading;
using Newtonsoft.Json;

namespace Evsatra.Frm.Pay
{
    public class Pay : IDisposable
    {
        #region 变量
#pragma warning disable CS0169
        //代理委托
        /// <summary>
        /// 查询支付结果委托类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private delegate SuccessOrder QueryHandler(QueryOrderModel obj);
        /// <summary>
        /// 查询退款结果委托类型
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <param name="payPlatForm"></param>
        /// <returns></returns>
        private delegate RefundOrder QueryRefundHandler(string tradeNo, Int32 payPlatForm);
        //处理订单时申请内存长度
        public readonly Int32 orderByteLength = 4096;
        #endregion
        /// <summary>
        /// 支付类
        /// </summary>
        public Pay()
        {
        }
        //初始化支付，判断
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="setModel"></param>
        /// <returns></returns>
        public ReturnMsg Init(SetModel setModel)
        {
            ReturnMsg retMsg = new ReturnMsg();
            // The prefix is stored before initialization, so it is set even when PayExtern.Initial
            // fails or throws. PayMoney, CancelOrder and Refund prepend it to every trade number.
            PayExtern.Prefix = setModel.Prefix;
            // Config's single public property is trade_conf, so the JSON has the form
            // {"trade_conf":{...}} carrying the SetModel values.
            string strJson = JsonConvert.SerializeObject(new Config(setModel));
            try
            {
                //调用extern内方法初始化,返回时0则成功，否则失败
                int nRet = PayExtern.Initial(EncodingHelper.Utf8(strJson));
                // Code keeps the native result unchanged: 0 is success, and any other value also
                // gets the native error text.
                retMsg.Code = nRet;
                if (nRet != 0)
                {
                    retMsg.Message = PayExtern.GetErrorMsg(); 
                }
            }
            catch (Exception ex)
            {
                // -1 marks an exception here, so callers can detect failure from Code alone.
                retMsg.Code = -1;
                retMsg.Message = "初始化抛出异常:" + ex.Message;
            }
            return retMsg;
        }
        /// <summary>
        ///支付订单
        /// </summary>
        /// <param name="authorCode">支付宝二维码</param>
        /// <param name="body">描述</param>
        /// <param name="totalFee">总金额</param>
        /// <param name="payPlatForm">支付平台</param>
        /// <param name="TradeNo">订单号</param>
        /// <returns></returns>
        public ReturnMsg PayMoney(string authorCode, string tradeNo, string body, int totalFee, int payPlatForm, GoodsSdk detial)
        {
            // The same prefixed number is used for the pay request and the follow-up query, so
            // both refer to one order. For example, prefix "A" and tradeNo "100" give "A100".
            String out_trade_no = PayExtern.Prefix + tradeNo;
            // totalFee is in fen and widens from int to Int64. The currency is fixed to CNY and
            // attach is sent empty.
            string strJson = JsonConvert.SerializeObject(new MicroPaySdkRequest
            {
                attach = "",               //<<<附加加密字符串,自定义参数可随意更改
                author_code = authorCode,  //<<<支付宝授权码，传二维码扫进去的值
                body = body,           //<<<产品支付描述
                fee_type = "CNY",           //<<<货币种类
                out_trade_no = out_trade_no,              //<<<订单号是字符串
                total_fee = totalFee,                //<<<总金额，单位（分）
                detail = detial
            });
            ReturnMsg retMsg = new ReturnMsg();
            try
            {
                // Output buffer for the submit call; its contents are not read here, because the
                // result comes from the later query.
                byte[] buffer = new byte[orderByteLength];
                //调用extern类中PayMoney方法，返回0，成功，否则失败
                int nRet = PayExtern.PayMoney(EncodingHelper.Utf8(strJson), buffer, orderByteLength);
                retMsg.Code = nRet;
                //支付失败
                if (nRet != 0)
                {
                    // On a non-zero submit the query is skipped and Code keeps the native value.
                    retMsg.Message = "支付出错：" + PayExtern.GetErrorMsg();
                    return retMsg;
                }
                // tradeType 1 is collection, the same trade type that CancelOrder uses.
                QueryOrderModel queryOrder = new QueryOrderModel
                {
                    tradeNo = out_trade_no,
                    tradeType = 1,
                    pay_platform = payPlatForm,
                };
                //查询订单
                try
                {
                    // Runs on the caller's thread and can block for about a minute while the
                    // result is still pending.
                    SuccessOrder successOrder = QueryOrder(queryOrder);
                    
                    // null covers native codes -1 and -3, unlisted codes and a poll that ran out,
                    // so the text comes from GetErrorMsg.
                    if (successOrder == null)
                    {
                        retMsg.Code = -1;
                        retMsg.Message = "查询结果出错:" + PayExtern.GetErrorMsg();
                        return retMsg;
                    }
                    else
                    {
                        // Code stays 0 from the submit only when the queried local state is
                        // success. Any other state, such as user paying (2), is reported as
                        // failure.
                        if (successOrder.local_state == CloudPaySdkLocalState.kCloudPaySdkLocalStateSuccess)
                        {
                            retMsg.Message = "支付成功";
                            retMsg.RetOrder = successOrder;
                        }
                        else
                        {
                            retMsg.Code = -1;
                            // Casting to CloudPaySdkLocalStateMsg turns the number into the member
                            // name with the same value; a state of 4 gives the name of the member
                            // whose value is 4.
                            retMsg.Message = ((CloudPaySdkLocalStateMsg)successOrder.local_state).ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Query exceptions are caught here so that their message differs from a failed
                    // submit's.
                    retMsg.Code = -1;
                    retMsg.Message = "查询订单状态异常：" + ex.Message;
                }

            }
            catch (Exception ex)
            {
                retMsg.Code = -1;
                retMsg.Message = "程序抛出异常：" + ex.Message;
            }
            return retMsg;
        }
        /// <summary>
        /// 因为微支付及扫码支付的原因，需要多次查询交易结果，加个函数(带参数的无返回方法，函数返回支付结果)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private SuccessOrder QueryOrder(object obj)
        {
            // The parameter is typed object and cast, so any other argument type throws
            // InvalidCastException.
            QueryOrderModel queryOrder = (QueryOrderModel)obj;
            string strJson = JsonConvert.SerializeObject(new QueryOrderSdkRequest
            {
                trade_type = queryOrder.tradeType,
                out_trade_no = queryOrder.tradeNo,
                pay_platform = queryOrder.pay_platform
            });
            // The same buffer is passed to the first query and to every retry.
            byte[] buffer = new byte[orderByteLength];
            int nRet = PayExtern.QueryOrder(EncodingHelper.Utf8(strJson), buffer, buffer.Length);
            //除0，及-2，其他直接返回
            switch (nRet)
            {
                // -1 and -3 return null at once; callers read the reason from
                // PayExtern.GetErrorMsg.
                case -1:
                    return null;
                case -3:
                    return null;
                case 0:
                    {
                        string result = EncodingHelper.Utf8(buffer);                        
                        return SuccessOrder(result);
                    }
                //轮询查询支付结果
                case -2:
                    // -2 means still pending. The loop makes up to 120 more queries with a 500 ms
                    // sleep after each pending one, about 60 seconds, then returns null.
                    for (int i = 0; i < 120; i++)
                    {
                        nRet = PayExtern.QueryOrder(EncodingHelper.Utf8(strJson), buffer, buffer.Length);
                        // Any code other than -2 ends the loop, and only 0 yields an order.
                        if (nRet != -2)
                        {
                            if (nRet == 0)
                            {
                                string result = EncodingHelper.Utf8(buffer);
                                return SuccessOrder(result);
                            }
                            return null;
                        }
                        Thread.Sleep(500);//延迟的函数加上这个可以优化查询效率问题,单位毫秒
                    }
                    return null;
                // Unlisted codes are treated as failure.
                default:
                    return null;
            }
        }
        /// <summary>
        ///  判断传入型参是否为空，及类型是否吻合
        /// </summary>
        /// <param name="json">成功回传的json值</param>
        /// <returns></returns>
        private SuccessOrder SuccessOrder(String json)
        {
            // The whole buffer is decoded, so unused zero bytes after the JSON become trailing
            // characters; keeping text up to the first '}' drops them. For example, {"status":1}
            // gives IndexOf 11 and count 12, and Substring keeps exactly those 12 characters. With
            // no '}', count is 0 and the string becomes empty.
            int count = json.IndexOf("}", StringComparison.Ordinal) + 1;
            json = json.Substring(0, count);
            SuccessOrder successOrder = JsonConvert.DeserializeObject<SuccessOrder>(json);
            return successOrder;
        }
        /// <summary>
        /// 撤销订单，撤销还未被支付的订单
        ///返回值：1、在SDK的查询指标上，能查到对应的支付订单2、这样的订单存在的话，要么已经支成功，要么存在支付中订单
        ///柜台支付的话，这样能查到的订单一般是支付中，所以这个时候调用onReverse方法可以终止订单支付
        ///惠买单的话则不存在超时一说，一般有支付成功的可能，撤销则是对支付成功的UI变换。
        /// </summary>
        /// <param name="tradeNo">订单号</param>
        public ReturnMsg CancelOrder(string tradeNo, int payPlatForm)
        {
            ReturnMsg retMsg = new ReturnMsg();
            // The prefix is added here, so callers pass the unprefixed number, as they do for
            // PayMoney.
            String out_trade_no = PayExtern.Prefix + tradeNo;
            // trade_type 1 selects collection, the type of order PayMoney creates.
            string strJson = JsonConvert.SerializeObject(new CancelOrderSdkRequest
            {
                out_trade_no = out_trade_no,      //<<<订单号，唯一
                trade_type = 1,      //表示收款
                pay_platform = payPlatForm
            });
            try
            {
                // The cancel is a single native call with no polling for the result.
                int nRet = PayExtern.CancelOrder(EncodingHelper.Utf8(strJson));
                retMsg.Code = nRet;
                // Code is always the native value; 0 and any code not listed here leave Message
                // null.
                switch (nRet)
                {
                    case 0:
                        break;
                    case -1:
                    case -3:
                        retMsg.Message = PayExtern.GetErrorMsg();
                        break;
                    //结果未知
                    case -2:
                        // -2 means the outcome of the cancel is not known; Code stays -2.
                        retMsg.Message = "结果未知";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller instead of going into ReturnMsg, unlike in
                // Init, PayMoney and Refund.
                throw ex;
            }
            return retMsg;
            
        }
        /// <summary>
        /// 查询退款订单
        /// </summary>
        /// <param name="tradeNo">订单号</param>
        /// <param name="payPlatForm">支付平台</param>
        /// <returns></returns>
        private RefundOrder QueryRefund(string tradeNo, Int32 payPlatForm)
        {
            // tradeNo already carries the prefix because Refund passes its prefixed string. The
            // refund number equals the trade number, matching how Refund submits it.
            String strJson = JsonConvert.SerializeObject(new QueryRefundSdkRequest
            {
                out_trade_no = tradeNo,
                out_refund_no = tradeNo,
                pay_platform = payPlatForm
            });
            try
            {
                byte[] buffer = new byte[orderByteLength];
                int nRet = PayExtern.QueryRefund(EncodingHelper.Utf8(strJson), buffer, buffer.Length);
                switch (nRet)
                {
                    case 0:
                        {
                            string result = EncodingHelper.Utf8(buffer);
                            // Only the first refund_order_content entry is returned.
                            RefundModel refunds = JsonConvert.DeserializeObject<RefundModel>(result);
                            RefundOrder retOrder = refunds.refund_order_content[0];
                            return retOrder;
                        }
                    //参数错误，操作失败
                    case -1:
                    case -3:
                        return null;
                    case -2:
                        {
                            // Same polling as QueryOrder: up to 120 retries 500 ms apart while the
                            // code is -2, so a pending refund gives up after about 60 seconds with
                            // null.
                            for (int i = 0; i < 120; i++)
                            {
                                nRet = PayExtern.QueryRefund(EncodingHelper.Utf8(strJson), buffer, buffer.Length);
                                //轮询查询，除-2外都返回
                                if (nRet != -2)
                                {
                                    if (nRet == 0)
                                    {
                                        string result = EncodingHelper.Utf8(buffer);
                                        RefundModel refunds = JsonConvert.DeserializeObject<RefundModel>(result);
                                        RefundOrder refundOrder = refunds.refund_order_content[0];
                                        return refundOrder;
                                    }
                                    return null;
                                }
                                Thread.Sleep(500);//延迟的函数加上这个可以优化查询效率问题,单位毫秒
                            }
                            return null;
                        }
                    default:
                        return null;
                }                
            }
            catch (Exception ex)
            {
                // Exceptions, including JSON parse errors, propagate; Refund receives them through
                // EndInvoke.
                throw ex;
            }
        }
        /// <summary>
        /// 申请退款
        /// </summary>
        /// <param name="tradeNo">订单号</param>
        /// <param name="refundFee">退款金额</param>
        /// <param name="totalFee">总支付金额</param>
        /// <param name="payPlatForm">第三方支付平台</param>
        /// <param name="refoundReason">退款原因</param>
        /// <returns></returns>
        public ReturnMsg Refund(string tradeNo, int refundFee, int totalFee, int payPlatForm, string refoundReason)
        {
            ReturnMsg retMsg = new ReturnMsg();
            // The prefixed trade number also serves as out_refund_no, so each order uses one
            // refund number.
            String tempStr = PayExtern.Prefix + tradeNo;
            // Both amounts are in fen. For example, refunding 500 of a 2000 order sends refund_fee
            // 500 and total_fee 2000.
            string strJson = JsonConvert.SerializeObject(new RefundSdkRequest
            {
                out_trade_no = tempStr,
                refund_fee = refundFee,
                total_fee = totalFee,
                refund_reason = refoundReason,
                out_refund_no = tempStr,
                pay_platform = payPlatForm,
                refund_fee_type = "CNY",
            });
            try
            {
                int nRet = PayExtern.Refund(EncodingHelper.Utf8(strJson));
                retMsg.Code = nRet;
                switch (nRet)
                {
                    //退款提交成功
                    case 0:
                        // BeginInvoke runs QueryRefund on a thread-pool thread, and WaitOne waits
                        // up to 60000 ms. EndInvoke then waits for the query to finish and
                        // rethrows any exception it raised, which the outer catch turns into Code
                        // -1.
                        QueryRefundHandler handler = QueryRefund;    //异步查询，最长尝试时间为60秒
                        var result = handler.BeginInvoke(tempStr, payPlatForm, null, null);
                        result.AsyncWaitHandle.WaitOne(60000);
                        RefundOrder refund = handler.EndInvoke(result);
                        // A null refund sets Code -1 even though the submit returned 0, with the
                        // native error text as the message.
                        if (refund == null)
                        {
                            retMsg.Code = -1;
                            retMsg.Message = PayExtern.GetErrorMsg();
                        }
                        else 
                        {                            
                            // Code stays 0 and the refund record is returned whatever its state,
                            // so callers check its state field.
                            retMsg.RefundOrder = refund;
                        }                        
                        break;
                    case -1:
                    case -3:
                        retMsg.Message = PayExtern.GetErrorMsg();
                        break;
                    // -2 leaves the refund outcome unknown with Code -2, and no query is made.
                    case -2:
                        retMsg.Message = "结果未知";
                        break;
                }
            }
            catch (Exception ex)
            {
                retMsg.Code = -1;
                retMsg.Message = ex.Message;
            }
            return retMsg;
        }
        /// <summary>
        /// 对象释放
        /// </summary>
        public void Dispose()
        {
            // PayExtern.Finish is static, so it is shared by all Pay instances rather than tied to
            // this one.
            PayExtern.Finish();
        }
    }
}
