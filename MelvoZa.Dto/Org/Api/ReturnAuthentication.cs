/*
 * Carries a sign-in response: the sign-in result, a list of authenticated users, a total count, a
 * token string and a boolean status.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回登录
    /// </summary>
    public class ReturnAuthentication
    {
        public SignInResult signInResult { get; set; }

        public List<AuthenticatedUserInfo> authenticatedUserInfo { get; set; }

        public String token { get; set; }

        public bool status { get; set; }

        public int total { get; set; }

    }
}
