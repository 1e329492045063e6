using MessagePack;
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 登录策略对象
    /// </summary>
    [Serializable]
    public class LoginStrategyInfo
    {
        /// <summary>
        /// 登录重复策略
        /// </summary>
        public SignInRepeatStrgtegy RepeatStrgtegy { get; set; }

        /// <summary>
        /// 认证方式
        /// </summary>
        public AuthenticationWay AuthenticationWay { get; set; }

        /// <summary>
        /// 允许用户修改密码
        /// </summary>
        public bool EnableEditPwd { get; set; }

        /// <summary>
        /// 允许用户修改个人信息
        /// </summary>
        public bool EnableEditUserInfo { get; set; }

        /// <summary>
        /// 域服务器类型
        /// </summary>
        public ADServerType ADServerType { get; set; }

        /// <summary>
        /// Servers for the ADServerType above. The list is null unless set.
        /// </summary>
        public List<ADServerInfo> ADServers { get; set; }

        /// <summary>
        /// 允许自动登录
        /// </summary>
        public bool EnableAutoLogin { get; set; }

         //启用验证码
        public bool EnableValidateCode { get; set; }

        //启用动态口令
        public bool EnableValidateTwoFactor { get; set; }

        //启用密码安全验证
        public bool EnableValidateInteg { get; set; }

        //验证模式
        public EnableValidateTwoFactorEnum EnableValidateTwoFactorType { get; set; }
        /// <summary>
        /// 启用IP地址过滤
        /// </summary>
        public bool EnableIpFilter { get; set; }

        /// <summary>
        /// 允许的IP地址
        /// </summary>
        public List<string> AllowIpRanges { get; set; }

        /// <summary>
        /// 拒绝的IP地址
        /// </summary>
        public List<string> DenyIpRanges { get; set; }

        /// <summary>
        /// Defaults to an empty string rather than null, unlike the other strings and lists in this
        /// class.
        /// </summary>
        public string RedirectWhiteList { get; set; } = "";

        public string RazorCode { get; set; }
        /// <summary>
        /// 会话超时间
        /// </summary>
        public int SessionDuration { get; set; }
        /// <summary>
        /// 统一身份认证 的私钥
        /// </summary>
        public string Integratedkey { get; set; }
        /// <summary>
        /// wps限用户版功能 AutoLogin自动登录 开关
        /// </summary>
        public bool EnableEscAutoLogin { get; set; }
        /// <summary>
        /// wps限用户版功能 自动登录加密密码
        /// </summary>
        public string EscAutoLoginPwd { get; set; }


        #region wps安全策略
        /// <summary>
        /// Defaults to off, with the version left null, until set.
        /// </summary>
        public bool LimitLoginOnOff { get; set; }
        public string LimitLogVersion { get; set; }
        #endregion
    }
}
