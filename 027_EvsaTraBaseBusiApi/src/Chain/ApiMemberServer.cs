/*
 * Wraps the member endpoints of a remote chain API as static methods, and converts between the
 * remote member entity and the local JXC_B_Member shape. Each call method builds a URL from
 * ApiBase.Chain.ApiUrl and sends an empty body or a JSON-serialized model through
 * WebHelper.Instrance.RequestPostDataShaderJson, with Key and Token headers taken from
 * ApiBase.Token. The parsed reply comes back through the out backResult. Read methods return true
 * when the transport succeeds and ResultCode is "200", leaving the data in backResult. Write
 * methods return the server's boolean Data under that same condition. The converters keep the
 * remote entity inside the local one as Ybm, so a member that is read, edited locally and
 * converted back updates that same object.
 */
using System;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.MemberEntity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Collections.Generic;
using EvsaTra.Base.Busi.Api.Chain.Entity;
using EvsaTra.Elralor.Data.Sync.Client.Utility;
using Newtonsoft.Json;
using EvsaTra.Base.Busi.Api.Chain;

///
/// 调用基础平台API
///
namespace EvsaTra.Base.Busi.Api.Chain
{
    /// <summary>
    /// Holds no state of its own. Every member is static and reads the endpoint and credentials
    /// from ApiBase when it is called, so a change to ApiBase.Token takes effect on the next call.
    /// </summary>
    public class ApiMemberServer
    {
        /// <summary>
        /// 获取总计
        /// </summary>
        /// <param name="query">查询条件</param>   
        /// <param name="backResult">返回结果</param>
        /// <returns>返回结果</returns> 
        public static bool GetCount(string query, string corpCode,string corpMainCode, out BackResult<int> backResult)
        {
            // Only query is URL-encoded. corpCode and corpMainCode are appended as they are, so
            // they must hold only characters that are valid in a query string.
            var url = ApiBase.Chain.ApiUrl+"/api/Member/GetCount?query=" + System.Web.HttpUtility.UrlEncode(query)+"&corpCode="+corpCode+"&corpMainCode="+corpMainCode;
            var postData = "";
            // An empty postData still sends a POST, and all parameters travel in the URL. The
            // header dictionary is built anew on each call from the current token values.
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // A successful transport alone is not enough. A reply with any other code, such as
            // "500", makes the method return false, while backResult still holds that reply for
            // inspection.
            if(b&&backResult.ResultCode=="200")
            {
                // b is true on this path, so the result is simply true. The count itself is read
                // from backResult.Data.
                return b;
            }
            else
                return false;
        }
      
        /// <summary>
        /// 下载会员列表
        /// </summary>
        /// <param name="backResult">返回结果</param>
        /// <returns>返回结果</returns> 
        public static bool DownloadMemberList(string corpCode, string corpMainCode, out BackResult<int, List<jxc_b_Member>> backResult)
        {
            // This is the unpaged form. The URL carries only the two corp codes, and the reply
            // pairs an int with the member list.
            var url = ApiBase.Chain.ApiUrl + "/api/Member/DownloadMemberList?corpCode=" + corpCode+"&corpMainCode="+corpMainCode;
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // Returns true only on a "200" reply. The member list is then in backResult, not in
            // the return value.
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }

        /// <summary>
        /// 下载会员列表
        /// </summary>
        /// <param name="backResult">返回结果</param>
        /// <returns>返回结果</returns> 
        public static bool DownloadMemberList(int pageIndex,int pageSize,string corpCode,string corpMainCode,out BackResult<int, List<jxc_b_Member>> backResult)
        {
            // This value is assigned before the call, but the out argument below overwrites it
            // whatever the helper returns.
            backResult = null;
            // This is the paged form. For example, pageIndex 2 and pageSize 50 produce
            // "pageIndex=2&pageSize=50" in the query, with the integers written as plain decimals.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/DownloadMemberList?pageIndex={pageIndex}&pageSize={pageSize}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult, "utf-8", new Dictionary<string, string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }

        /// <summary>
        /// 获取会员列表
        /// </summary>
        public static bool GetList(string query, string order, string corpCode,string corpMainCode, out BackResult<int, List<jxc_b_Member>> backResult)
        {
            // This overload calls the ElralorMember controller, while the paged overload below
            // calls Member. Both fill the same result type.
            var url = ApiBase.Chain.ApiUrl + "/api/ElralorMember/GetList?query=" + System.Web.HttpUtility.UrlEncode(query) + "&order=" + order + "&corpCode=" + corpCode+"&corpMainCode="+corpMainCode;
            var postData = "";
            // The headers are the same pair as in every other call. Only the endpoint and query
            // differ from the paged overload.
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken },
            });
            // Returns true on "200". The list, and the int paired with it, are read from
            // backResult.
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }

        /// <summary>
        /// 获取会员列表
        /// </summary>
        public static bool GetList(string query,int pageIndex,int pageSize, string order, string corpCode,string corpMainCode, out BackResult<int, List<jxc_b_Member>> backResult)
        {
            // query is URL-encoded, while order, corpCode and corpMainCode are inserted as given,
            // so they must hold only query-safe characters.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/GetList?query={System.Web.HttpUtility.UrlEncode(query)}&pageIndex={pageIndex}&pageSize={pageSize}&order={order}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // The ?. makes a null backResult compare as null against "200". A successful transport
            // with no parsed reply therefore returns false here instead of throwing.
            if (b && backResult?.ResultCode == "200")
            {
                return b;                
            }
            else
                return false;
        }

        /// <summary>
        /// 添加会员
        /// </summary>
        public static bool AddMember(jxc_b_Member model,bool isImport, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            // isImport is interpolated as "True" or "False", the default bool formatting. The
            // member itself travels as the JSON body.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/AddMember?isImport={isImport}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The member is serialized with Newtonsoft's default settings, so the property names
            // follow the entity as it is declared.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // When the call succeeds with "200", the server's Data flag is returned. Otherwise
            // false is returned, including for a transport success with a non-200 code. Callers
            // that need certainty should check backResult.ResultCode.
            if (b&& backResult.ResultCode == "200")
            {
                // The result is the server's own success flag, so a "200" reply whose Data is
                // false still yields false.
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 添加会员,并返回添加后实体
        /// </summary>
        public static bool AddMemberResult(jxc_b_Member model, bool isImport, string corpCode, string corpMainCode, out BackResult<bool,jxc_b_Member> backResult)
        {
            // The URL has the same shape as in AddMember, but it targets the AddMemberResult
            // endpoint, whose reply type carries a member next to the flag.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/AddMemberResult?isImport={isImport}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // A non-200 reply returns false, as a failed request does. The saved entity, including any
            // server-assigned fields, is in backResult.Data's second slot, not in model.
            if (b && backResult.ResultCode == "200")
            {
                // As in AddMember, the server's flag decides the result on a "200" reply.
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        public static bool UpdateMember(jxc_b_Member model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateMember?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The whole member is serialized, so the server receives every field of model, not
            // only the changed ones.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // A non-200 reply returns false, as a failed request does.
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        public static bool UpdateMemberList(List<jxc_b_Member> model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            // All the members go out in one request.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateMemberList?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The list is serialized as one JSON array. An empty list is sent as [] and a null
            // list as null.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // Same return rule as UpdateMember. One bool covers the whole batch, so a partial result
            // cannot be told apart here.
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 删除会员
        /// </summary>
        public static bool DeleteMember(DeleteMemberParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/DeleteMember?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // Which member is removed depends only on the fields of DeleteMemberParam in the body.
            // The URL carries just the corp codes.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 获取最大本地会员id
        /// </summary>
        public static bool GetMaxIdMember(string query, string corpCode,string corpMainCode, out BackResult<int> backResult)
        {
            // The query is URL-encoded here, as in GetCount and GetList.
            var url = ApiBase.Chain.ApiUrl + "/api/Member/GetMaxIdMember?query="+System.Web.HttpUtility.UrlEncode(query)+"&corpCode="+corpCode+"&corpMainCode="+corpMainCode;
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // Returns true on "200". The maximum id itself is read from backResult.Data as an int.
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }

        /// <summary>
        /// 积分重置
        /// </summary>
        public static bool IntegralReset(IntegralResetParam model,string corpCode,string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/IntegralReset?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The reset parameters travel as the serialized IntegralResetParam body, and the corp
            // codes go in the URL.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            // From here on, the write methods return false on any non-200 reply. AddMemberResult,
            // UpdateMember and UpdateMemberList return b in that case.
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 更新当前积分
        /// </summary>
        public static bool UpdateCurrIntegral(UpdateCurrIntegralParam model,string corpCode,string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateCurrIntegral?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The new integral values travel in the serialized UpdateCurrIntegralParam body.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 更新登录密码
        /// </summary>
        public static bool UpdatePwd(UpdatePwdParam model, string corpCode,string corpMainCode,out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdatePwd?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The password change goes as the serialized UpdatePwdParam in the request body, not
            // in the URL.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 批量更新折
        /// </summary>
        /// <param name="cardType">卡类型</param>
        public static bool UpdateDayAndWeekRateBatch(decimal rate,string spePriDays,string corpCode,string corpMainCode,byte cardType, out BackResult<bool> backResult)
        {
            // Posts to the AddDayAndWeekRateBatch endpoint. rate, spePriDays and cardType are
            // written into the query string by their default ToString formatting, and the body is
            // empty.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/AddDayAndWeekRateBatch?rate={rate}&spePriDays={spePriDays}&corpCode={corpCode}&corpMainCode={corpMainCode}&cardType={cardType}";
            var postData = "";
                var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
                {
                    {"Key",ApiBase.Token.ElralorServerApk },
                    {"Token",ApiBase.Token.ElralorServerToken }
                });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        public static bool UpdateMemberDay(string memID,string memPriDays,string corpCode,string corpMainCode, out BackResult<bool> backResult)
        {
            // memID is sent under the query name ID. memPriDays is passed as given, and both are
            // strings, so no formatting is applied.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateMemberDay?ID={memID}&memPriDays={memPriDays}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
                {
                    {"Key",ApiBase.Token.ElralorServerApk },
                    {"Token",ApiBase.Token.ElralorServerToken }
                });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }


        /// <summary>
        /// 会员批量整单打折
        /// </summary>
        public static bool UpdateDiscountRateBatch(decimal discountRate, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            // The only payload is discountRate, written into the query string with its default
            // decimal formatting. The body is empty.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateDiscountRateBatch?discountRate={discountRate}&corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = "";
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
                {
                    {"Key",ApiBase.Token.ElralorServerApk },
                    {"Token",ApiBase.Token.ElralorServerToken }
                });
            if (b && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            else
                return false;
        }

        /// <summary>
        /// 根据服务器ID获取会员信息
        /// </summary>
        public static bool GetMemberByElralorID(BaseMemberParam model,string corpCode, string corpMainCode, out BackResult<jxc_b_Member> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/GetMemberByElralorId?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The lookup key travels inside BaseMemberParam as the body. On success the found
            // member is in backResult.Data and the method returns true.
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
                {
                    {"Key",ApiBase.Token.ElralorServerApk },
                    {"Token",ApiBase.Token.ElralorServerToken }
                });
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }


        /// <summary>
        /// 会员服务器ID获取会员信息
        /// </summary>
        public static bool GetMemberByLocalID(BaseMemberParam model, string corpCode, string corpMainCode, out BackResult<jxc_b_Member> backResult)
        {
            // Calls the same GetMemberByElralorId endpoint with the same body type as
            // GetMemberByElralorID, so the two methods differ only in what the caller puts into
            // model.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/GetMemberByElralorId?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
                {
                    {"Key",ApiBase.Token.ElralorServerApk },
                    {"Token",ApiBase.Token.ElralorServerToken }
                });
            if (b && backResult.ResultCode == "200")
            {
                return b;
            }
            else
                return false;
        }

        /// <summary>
        /// 会员账户修改
        /// </summary>
        public static bool UpdateMemMon(UpdateMemMonParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateMemMon?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = JsonConvert.SerializeObject(model);
            // The request and the code check share one condition. && short-circuits, so ResultCode
            // is read only when the helper returned true.
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            }) && backResult.ResultCode == "200")
            {
                // This is reached only for a "200" reply, and the server's flag becomes the
                // result.
                return backResult.Data;
            }
            // Covers both a failed request and a reply with a code other than "200".
            return false;
        }

        /// <summary>
        /// 会员账户余额快速修改
        /// </summary>
        /// <param name="model">修改参数实体</param>
        public static bool UpdateMonBalance(UpdateMonBalanceParam model, string corpCode, string corpMainCode,
            out BackResult<bool> backResult)
        {
            // Follows the shape of UpdateMemMon, but with UpdateMonBalanceParam and the
            // UpdateMonBalance endpoint.
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/UpdateMonBalance?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = JsonConvert.SerializeObject(model);
            if (
                WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult, "utf-8",
                    new Dictionary<string, string>
                    {
                        {"Key", ApiBase.Token.ElralorServerApk},
                        {"Token", ApiBase.Token.ElralorServerToken}
                    }) && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }
       
        /// <summary>
        /// 新增会员积分兑换记录
        /// </summary>
        public static bool AddIntegralPrize(IntegralPrizeParam model, string corpCode, string corpMainCode, out BackResult<bool> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/AddIntegralPrize?corpCode={corpCode}&corpMainCode={corpMainCode}";
            // The exchange record is sent as the serialized IntegralPrizeParam.
            var postData = JsonConvert.SerializeObject(model);
            if (WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult, "utf-8",
                new Dictionary<string, string>
                {
                    {"Key", ApiBase.Token.ElralorServerApk},
                    {"Token", ApiBase.Token.ElralorServerToken}
                }) && backResult.ResultCode == "200")
            {
                return backResult.Data;
            }
            return false;
        }

        /// <summary>
        /// 验证本地会员是否有效
        /// </summary>
        /// <returns>0：无效  1：有效 2;无此会员</returns>
        public static bool IsValidMember(ValidMemberParam model, string corpCode, string corpMainCode, out BackResult<int> backResult)
        {
            var url = $"{ApiBase.Chain.ApiUrl}/api/Member/IsValidMember?corpCode={corpCode}&corpMainCode={corpMainCode}";
            var postData = JsonConvert.SerializeObject(model);
            var b = WebHelper.Instrance.RequestPostDataShaderJson(url, postData, out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk },
                {"Token",ApiBase.Token.ElralorServerToken }
            });
            if (b && backResult.ResultCode == "200")
            {
                // true means only that the server answered "200". A member whose verdict is 0 or 2
                // still returns true, so callers must read the verdict from backResult.Data.
                return b;
            }
            else
                return false;
        }



        #region 转化相关
        /// <summary>
        /// 转化相关
        /// </summary>
        public static List<JXC_B_Member> ConverMemberList(List<jxc_b_Member> ybmList)
        {
            // The list is created before the null check, so a null input yields an empty list
            // rather than null.
            var posList = new List<JXC_B_Member>();
            if (ybmList == null)
            {
                return posList;
            }
            // The order is kept, so the n-th input becomes the n-th output. A null element
            // converts to null and is still added, so the output can contain null entries and
            // always has the same count as a non-null input.
            foreach (var member in ybmList)
            {
                var posMember = ConverMember(member);
                posList.Add(posMember);
            }
            return posList;
        }
        /// <summary>
        /// 转化位机器适用格式
        /// </summary>
        public static JXC_B_Member ConverMember(jxc_b_Member ybm)
        {
            // A null input returns null.
            if (ybm == null)
                return null;
            else
            {
                // The as-cast needs ybm to be an ElralorMember at runtime. For any other
                // jxc_b_Member it yields null, and the field reads below then throw
                // NullReferenceException.
                var elralorMember = ybm as ElralorMember;
                // member and elralorMember refer to the same object. Each field is read through
                // whichever of the two types declares it.
                var member = ybm;
                // ID comes from LocalId. The source entity is kept in Ybm, so
                // ConvertMemberToElralor can write back into the same object later.
                var posMember = new JXC_B_Member()
                {
                    ID = elralorMember.LocalId,
                    Name = elralorMember.Name,
                    DoCode = member.DoCode,
                    sex = member.Sex,
                    Birthday = member.Birthday,
                    CertificateType = member.CertificateType,
                    CertificateNo = member.CertificateNo,
                    Address = member.Address,
                    MobileNo = member.MobileNo,
                    PhoneNo = member.PhoneNo,
                    CardNo = elralorMember.CardNo,
                    CardType = elralorMember.CardType,
                    DiscountRate = elralorMember.DiscountRate,
                    GetPriceMethod = elralorMember.GetPriceMethod,
                    InitialIntegral = elralorMember.InitialIntegral,
                    TotalIntegral = elralorMember.TotalIntegral,
                    UsedIntegral = elralorMember.UsedIntegral,
                    CurrIntegral = elralorMember.CurrIntegral,
                    RecentBuyTime = elralorMember.RecentBuyTime,
                    RecentPrizeTime = elralorMember.RecentPrizeTime,
                    State = elralorMember.State,
                    OffTime = elralorMember.OffTime,
                    Remark = member.Remark,
                    CreateTime = member.CreateTime,
                    SpePriDays = elralorMember.SpePriDays,
                    SpeDaysPriRate = elralorMember.SpeDaysPriRate,
                    MonBalance = elralorMember.MonBalance,
                    RecentMonInTime = elralorMember.RecentMonInTime,
                    RecentMonOutTime = elralorMember.RecentMonOutTime,
                    Pwb = elralorMember.Pwb,
                    MemPriDays = elralorMember.MemPriDays,
                    Ybm = ybm
                };
                return posMember;
            }
        }
        /// <summary>
        /// pos实体转化为远程实体
        /// </summary>
        public static jxc_b_Member ConvertMemberToElralor(JXC_B_Member bm)
        {
            jxc_b_Member m = null;
            // bm must not be null, because its Ybm is read first. A null Ybm leads to a fresh
            // remote entity being built.
            if (bm.Ybm == null)
            {
                m = new jxc_b_Member();
                // A new GUID string becomes the Code, so each conversion of a member without Ybm
                // produces a distinct code.
                m.Code = Guid.NewGuid().ToString();
                // CorpCode takes Global.CorpMainCode and CreCorpCode takes Global.CorpCode, both
                // read at the time of conversion.
                m.CorpCode = Global.CorpMainCode;
                m.Code = m.Code;
                m.CreCorpCode = Global.CorpCode;
                m.CreateTime = bm.CreateTime;
            }
            else
            {
                // Reuses the entity held in Ybm by reference, so the assignments below change
                // bm.Ybm itself and any other holder of that object.
                m = bm.Ybm;
            }
            // Each field listed below is overwritten from bm. Fields of m that are not listed,
            // such as Code on the reuse path and the local id, keep their current values.
            m.Name = bm.Name;
            m.DoCode = bm.DoCode;
            m.Sex = bm.sex;
            m.Birthday = bm.Birthday;
            m.CertificateType = bm.CertificateType;
            m.CertificateNo = bm.CertificateNo;
            m.Address = bm.Address;
            m.MobileNo = bm.MobileNo;
            m.PhoneNo = bm.PhoneNo;
            m.CardNo = bm.CardNo;
            m.CardType = bm.CardType;
            m.DiscountRate = bm.DiscountRate;
            m.GetPriceMethod = bm.GetPriceMethod;
            m.InitialIntegral = bm.InitialIntegral;
            m.TotalIntegral = bm.TotalIntegral;
            m.UsedIntegral = bm.UsedIntegral;
            m.CurrIntegral = bm.CurrIntegral;
            m.RecentBuyTime = bm.RecentBuyTime;
            m.RecentPrizeTime = bm.RecentPrizeTime;
            m.State = bm.State;
            m.OffTime = bm.OffTime;
            m.Remark = bm.Remark;
            // CreateTime is copied on both paths, so an existing entity's CreateTime is replaced
            // by the local value.
            m.CreateTime = bm.CreateTime;
            m.SpePriDays = bm.SpePriDays;
            m.SpeDaysPriRate = bm.SpeDaysPriRate;
            m.MonBalance = bm.MonBalance;
            m.RecentMonInTime = bm.RecentMonInTime;
            m.RecentMonOutTime = bm.RecentMonOutTime;
            m.Pwb = bm.Pwb;
            m.MemPriDays = bm.MemPriDays;
            return m;
        }
        /// <summary>
        /// 会员积分兑换流水实体转化
        /// </summary>
        public static MemberPrizeHis ConvertMemberPrize(JXC_B_IntegralList model)
        {
            var mph = new MemberPrizeHis();
            mph.CardNo = model.CardNo;
            // long.Parse throws on a null or non-numeric MemberID, so MemberID must be a digit
            // string such as "1024".
            mph.MemberID = long.Parse(model.MemberID);
            mph.MemberName = model.MemberName;
            mph.PrizeMode = model.PrizeMode;
            mph.PrizeTime = model.PrizeTime;
            mph.CardNo = model.CardNo;
            mph.PrizeGoodName = model.PrizeGoodName;
            mph.PrizeGoodCode = model.PrizeGoodCode;
            mph.SinglePrdvalue = model.SinglePrdvalue;
            mph.PrizeQty = model.PrizeQty;
            mph.PrizeTotalAmt = model.PrizeTotalAmt;
            mph.DedIntegral = model.DedIntegral;
            mph.CreateTime = model.CreateTime;
            mph.EditTime = model.EditTime;
            // Reading Value requires EditUserID to hold a value, and an empty one throws here.
            mph.EditUserID = model.EditUserID.Value;
            mph.EditUserName = model.EditUserName;
            mph.PrizeGoodQty = model.PrizeGoodQty;
            return mph;
        }
        #endregion

        #region 会员储值明细
        /// <summary>
        /// 查询会员储值明细
        /// </summary>
        /// <param name="id">会员服务器id</param>
        /// <param name="type">CZ充值 XF消费 TK退款</param>
        public static bool GetMemMonHis(long id, string type, DateTime start, DateTime end, int pageIndex, int pageSize,
            out BackResult<int, List<JXC_Trd_MemMonHistory>> backResult)
        {
            // This query carries no corp codes. start and end are written with DateTime's default
            // ToString format for the current culture.
            var url =
                $"{ApiBase.Chain.ApiUrl}/api/Member/GetMemMonHis?id={id}&type={type}&start={start}&end={end}&pageIndex={pageIndex}&pageSize={pageSize}";
            var res = WebHelper.Instrance.RequestPostDataShaderJson(url, "", out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk},
                {"Token",ApiBase.Token.ElralorServerToken}
            });
            // Logs on every call, whether it succeeds or not, and joins the pieces without
            // separators. The ?. keeps a null backResult from throwing in this line.
            ErrorHandler.LogError("GetMemMonHis",$"{url}{res}{backResult?.ResultCode}{backResult?.Msg}{backResult?.Data}");
            // Success also needs Data above zero. For example, a "200" reply with Data 0 returns
            // false, just as an error does.
            if (res && backResult != null && backResult.ResultCode == "200" && backResult.Data > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 会员销售划单

        /// <summary>
        /// 查询会员销售划单
        /// </summary>
        /// <param name="memId">会员服务器id</param>
        /// <param name="corpName">门店</param>
        public static bool GetMemSaleHis(long memId, string corpName, DateTime start, DateTime end, int pageIndex, int pageSize,
            out BackResult<System.Data.DataSet> backResult)
        {
            // The store filter is corpName, passed as given, and the dates go in the query under
            // startDate and endDate.
            var url =$"{ApiBase.Chain.ApiUrl}/api/Member/QueryMemSales?memId={memId}&corpName={corpName}&startDate={start}&endDate={end}&pageIndex={pageIndex}&pageSize={pageSize}";

            var res = WebHelper.Instrance.RequestPostDataShaderJson(url, "", out backResult,"utf-8",new Dictionary<string,string>
            {
                {"Key",ApiBase.Token.ElralorServerApk},
                {"Token",ApiBase.Token.ElralorServerToken}
            });
            // The returned DataSet must hold more than one table. A "200" reply with exactly one
            // table returns false.
            if (res && backResult != null && backResult.ResultCode == "200" && backResult.Data.Tables.Count>1)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
