/*
 * Exposes an MVC endpoint that takes a JSON scheduler message from a form field, deserializes it
 * and hands it to a new UnionSyncMessageService. It answers with a Result whose nResult is 7 when
 * the message is missing and 0 after processing. A base controller adds a form check that
 * lowercases each posted value, strips "/", "*" and "%00", and reports the first value that still
 * contains "script".
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Linq;
using MelvoZa.Api.UnionSync;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync.Message;

namespace MelvoZa.UnionSyncService.Controllers
{
    public class BaseController : Controller
    {
        #region  作用：特殊字符过滤

        /// <summary>
        /// 作用：特殊字符过滤
        /// 
        /// 使用：成功后返回空字符串，失败返回错误的内容
        /// </summary>
        protected String FilterRequest()
        {
            // Stripping these before the search catches split words: "<SCR/IPT>" lowercases to
            // "<scr/ipt>", loses its "/", becomes "<script>" and matches.
            String[] strs = { "/", "*", "%00" };

            if (this.HttpContext.Request.Method == "POST")
            {
                foreach (var key in this.HttpContext.Request.Form.Keys)
                {
                    String val = this.HttpContext.Request.Form[key].ToString();
                    val = val.ToLower();
                    foreach (var item in strs)
                    {
                        val = val.Replace(item, "");
                    }

                    if (val.Contains("script"))
                    {
                        if (key != "module" && key != "fun")
                        {
                            // The original, unstripped value is returned, and the keys module and
                            // fun are exempt from the check.
                            return this.HttpContext.Request.Form[key];
                        }
                    }
                }
            }

            return string.Empty;

        }

        #endregion

    }

    public class UnionSyncController : BaseController
    {        
        public JsonResult OperationSend()
        {
            string strMessage = PageHelper.GetFormValue("jsonMsg");

            if (string.IsNullOrEmpty(strMessage))
            {
                return new JsonResult(new Result()
                {
                    nResult = 7
                });
            }

            // Exceptions from deserialization or processing are not caught here, so they reach the
            // pipeline's exception handling set up in Startup.
            MelvoZa.Scheduler.SchedulerMessage message = JsonConvert.DeserializeObject<MelvoZa.Scheduler.SchedulerMessage>(strMessage);

            UnionSyncMessageService messageService = new UnionSyncMessageService();

            messageService.ProcessMessage(message);

            return new JsonResult(new Result()
            {
                nResult = 0
            });
        }
    }

    public class Result
    {
        public int nResult { get; set; }

        public string data { get; set; }
    }
}
