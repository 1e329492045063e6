/*
 * Static access point shared by all requests. It holds the DocumentManagement that
 * Program.CreateService assigns and hands out that instance's data sets. It also reads and writes
 * the syncwarning and token cookies through HttpContext.Current. The data accessors return
 * whatever the shared instance holds at call time, so they throw NullReferenceException if called
 * before that assignment.
 */
using Code_Expand;
using MelvoZa.SyncComm;
using MelvoZa.SyncData.Manage;
using MelvoZa.SyncManager;
using System;

namespace MelvoZa.Synchronization
{
    public class WebUtility
    {
        /// <summary>
        /// One instance serves the whole process and every thread, and it is assigned in
        /// Program.CreateService before the web host starts.
        /// </summary>
        public static DocumentManagement _document
        {
            get;set;
        }

        private static DocumentManagement _DocumentManagement
        {
            get { return _document; }
            set { value = _document; }
        }

        /// <summary>
        /// 配置管理数据结构
        /// </summary>
        /// <returns>
        /// SyncConfigData
        /// </returns>
        public static SyncConfigData syncConfigData()
        {
            // Each accessor below follows the same pattern: it returns a property of the shared
            // instance, and nothing is cached here.
            return _DocumentManagement.SyncConfigData;
        }

        /// <summary>
        /// 记录管理数据结构
        /// </summary>
        /// <returns>
        /// SyncRecordData
        /// </returns>
        public static SyncRecordData SyncRecordData()
        {
            return _DocumentManagement.SyncRecordData;
        }

        /// <summary>
        /// SyncOrganizationRecordData
        /// </summary>
        /// <returns>
        /// SyncOrganizationRecordData
        /// </returns>
        public static SyncOrganizationRecordData SyncOrganizationRecordData()
        {
            return _DocumentManagement.SyncOrganizationRecordData;
        }

        /// <summary>
        /// 日志管理数据结构
        /// </summary>
        /// <returns>
        /// SyncLogData
        /// </returns>
        public static SyncLogData SyncLogData()
        {
            return _DocumentManagement.SyncLogData;
        }

        /// <summary>
        /// 用户管理数据结构
        /// </summary>
        /// <returns>
        /// SyncUserData
        /// </returns>
        public static SyncUserData SyncUserData()
        {
            return _DocumentManagement.SyncUserData;
        }

        /// <summary>
        /// 部门管理数据结构
        /// </summary>
        /// <returns>
        /// SyncDepartmentData
        /// </returns>
        public static SyncDepartmentData SyncDepartmentData()
        {
            return _DocumentManagement.SyncDepartmentData;
        }

        /// <summary>
        /// 职位管理数据结构
        /// </summary>
        /// <returns>
        /// SyncPositionData
        /// </returns>
        public static SyncPositionData SyncPositionData()
        {
            return _DocumentManagement.SyncPositionData;
        }

        /// <summary>
        /// 用户职位
        /// </summary>
        /// <returns>
        /// SyncUserPositionData
        /// </returns>
        public static SyncUserPositionData SyncUserPositionData()
        {
            return _DocumentManagement.SyncUserPositionData;
        }

        /// <summary>
        /// 警告
        /// </summary>
        public static string Warning
        {
            get
            {
                // An absent or empty cookie makes the getter return an empty string instead of
                // null.
                if (!string.IsNullOrEmpty(HttpContext.Current.Request.Cookies["syncwarning"]))
                {
                    return  HttpContext.Current.Request.Cookies["syncwarning"];
                }
                return "";
            }

            set
            {
                // Without a current request or response, the assignment is silently dropped.
                if (HttpContext.Current != null && HttpContext.Current.Response != null)
                {
                    // The cookie lasts one day from the moment it is written, computed from server
                    // local time.
                    Microsoft.AspNetCore.Http.CookieOptions options = new Microsoft.AspNetCore.Http.CookieOptions
                    {
                        Expires = DateTime.Now.AddDays(1)
                    };
                    // Appending only sets the outgoing cookie, so reading Warning later in the
                    // same request still returns the value the browser sent.
                    HttpContext.Current.Response.Cookies.Append("syncwarning", value, options);
                }
            }
        }

        /// <summary>
        /// 当前登录Token
        /// </summary>
        public static string CurrentToken
        {
            get
            {
                string value = string.Empty;
                // The cookie indexer gives null for a missing cookie, so the getter then returns
                // an empty string, which HomeController.Index answers with the external redirect.
                if (HttpContext.Current.Request.Cookies["token"] != null)
                {
                    value = HttpContext.Current.Request.Cookies["token"].ToString();
                }

                return value;
            }

            set
            {
                if (HttpContext.Current.Request.Cookies["token"] != null)
                {
                    HttpContext.Current.Response.Cookies.Delete("token");
                }

                // Assigning null only deletes an existing token cookie, while any other value
                // replaces it.
                if (value != null)
                {
                    // Without options the cookie has no expiry and ends with the browser session.
                    HttpContext.Current.Response.Cookies.Append("token", value);
                }
            }
        }
    }
}
