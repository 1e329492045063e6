/*
 * Serializable filter and paging window for sign-in log queries, by account, client type, results,
 * date range, IP and department name, with an optional order.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 登录日志查询条件; StartIndex and EndIndex are both included in the page.
    /// </summary>
    [Serializable]
    public class SignInLogSearchInfo
    {
        public int StartIndex { get; set; }

        public int EndIndex { get; set; }

        public string Account { get; set; }

        public AuthenticationClientType? ClientType { get; set; }

        /// <summary>
        /// A list, so one query can match several sign-in results at once.
        /// </summary>
        public List<SignInResult> Result { get; set; }

        public DateTime? SignInStartDate { get; set; }

        public DateTime? SignInEndDate { get; set; }

        public string Ip { get; set; }

        public string deptName { get; set; }

        public SignInLogOrder? Order { get; set; }

        public bool OrderByDescending { get; set; }
    }
}
