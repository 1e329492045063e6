/*
 * Sends a verification code by SMS through the Aliyun Dysmsapi SDK. The caller sets phone, code,
 * keys, template and sign name, then calls Send, which builds a client for the cn-hangzhou region
 * and returns the SDK's SendSmsResponse. Server and client errors do not throw; their error code
 * and message are copied into an otherwise empty response, so callers check Code for the result.
 * querySendDetails looks up today's delivery records for a send id and returns null after logging
 * when the lookup fails.
 */
using System;
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Core.Exceptions;
using Aliyun.Acs.Dysmsapi.Model.V20170525;
using MelvoZa.Package.Log;

namespace MelvoZa.SMS
{
    public class SmsSendHelper
    {
        private const String product = "Dysmsapi";
        private const String domain = "dysmsapi.aliyuncs.com";

        public string phone { get; set; }
        public string vCode { get; set; }
        public string accessKeyId { get; set; }
        public string accessKeySecret { get; set; }
        public string templateCode { get; set; }
        public string signName { get; set; }

        public SendSmsResponse Send()
        {
            IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", accessKeyId, accessKeySecret);
            // Registers the product's endpoint for the region before the client is made, and does
            // so again on every call.
            DefaultProfile.AddEndpoint("cn-hangzhou", "cn-hangzhou", product, domain);
            IAcsClient acsClient = new DefaultAcsClient(profile);
            SendSmsRequest request = new SendSmsRequest();
            // This empty response is returned when either catch runs, carrying only the copied
            // Code and Message. On success, the SDK's own response replaces it.
            SendSmsResponse sendSmsResponse = new SendSmsResponse();
            try
            {
                //必填:待发送手机号。支持以逗号分隔的形式进行批量调用，批量上限为1000个手机号码,批量调用相对于单条调用及时性稍有延迟,验证码类型的短信推荐使用单条调用的方式
                request.PhoneNumbers = phone;
                //必填:短信签名-可在短信控制台中找到
                request.SignName = signName;
                //必填:短信模板-可在短信控制台中找到
                request.TemplateCode = templateCode;
                //可选:模板中的变量替换JSON串,如模板内容为"亲爱的${name},您的验证码为${code}"时,此处的值为
                request.TemplateParam = "{\"code\":\"" + vCode + "\"}";
                sendSmsResponse = acsClient.GetAcsResponse(request);
            }
            catch (ServerException e)
            {
                sendSmsResponse.Code = e.ErrorCode;
                sendSmsResponse.Message = e.ErrorMessage;
            }
            catch (ClientException e)
            {
                sendSmsResponse.Code = e.ErrorCode;
                sendSmsResponse.Message = e.ErrorMessage;
            }

            return sendSmsResponse;
        }

        /// <summary>
        /// Queries page 1, with up to 10 entries, of delivery records for the number set on the
        /// request and the given bizId. The date comes from the local clock in yyyyMMdd form, so
        /// only today's sends are covered. A server or client error is logged by its code, and null
        /// is returned.
        /// </summary>
        private QuerySendDetailsResponse querySendDetails(string bizId)
        {
            IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", accessKeyId, accessKeySecret);
            DefaultProfile.AddEndpoint("cn-hangzhou", "cn-hangzhou", product, domain);
            IAcsClient acsClient = new DefaultAcsClient(profile);
            QuerySendDetailsRequest request = new QuerySendDetailsRequest();
            //必填-号码
            request.PhoneNumber = "15000000000";
            //可选-流水号
            request.BizId = bizId;
            //必填-发送日期 支持30天内记录查询（可查其中一天的发送详情），格式yyyyMMdd
            request.SendDate = System.DateTime.Now.ToString("yyyyMMdd");
            //必填-页大小
            request.PageSize = 10L;
            //必填-当前页码从
            request.CurrentPage = 1L;

            //hint 此处可能会抛出异常，注意catch
            QuerySendDetailsResponse querySendDetailsResponse = null;
            try
            {
                querySendDetailsResponse = acsClient.GetAcsResponse(request);
            }
            catch (ServerException e)
            {
                LogManager.Error("", e.ErrorCode);
            }
            catch (ClientException e)
            {
                LogManager.Error("", e.ErrorCode);
            }

            return querySendDetailsResponse;
        }
    }
}
