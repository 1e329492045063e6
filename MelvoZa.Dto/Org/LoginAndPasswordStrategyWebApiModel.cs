/*
 * Holds password and login strategy settings in one flat model for the web API, and converts AD
 * server lists to delimited strings and back. The PasswordStrategy constructor fills only the
 * password fields. SetLoginStrategyModel fills the login fields from a LoginStrategyInfo, so a
 * full model needs both steps. Map goes the other way: it splits the delimited strings back into
 * ADServerInfo objects and IP range lists and returns a LoginStrategyInfo. Map's result carries
 * login settings only; the password fields, aDServers, PasswordNumber and LoginoutNumber are not
 * part of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class LoginAndPasswordStrategyWebApiModel
    {

        /// <summary>
        /// Every setting keeps its default except redirectWhiteList, which its initializer sets to
        /// an empty string.
        /// </summary>
        public LoginAndPasswordStrategyWebApiModel()
        {

        }

        /// <summary>
        /// Copies only the password strategy values. The login and AD fields stay at their defaults
        /// until SetLoginStrategyModel runs. A null strategy throws when its first member is read.
        /// </summary>
        public LoginAndPasswordStrategyWebApiModel(PasswordStrategy strategy)
        {
            this.allowTryTimes = strategy.AllowTryTimes;
            this.complicated = strategy.Complicated;
            this.defaultPassword = strategy.DefaultPassword;
            this.invalidNotifyDays = strategy.InvalidNotifyDays;
            this.isForcedModify = strategy.IsForcedModify;
            this.length = strategy.Length;
            this.validDays = strategy.ValidDays;
            this.lockMinutes = strategy.LockMinutes;
        }

        /// <summary>
        /// When ADServers is present, each server adds one entry to six parallel strings, so Map
        /// can split them back by position. Domain and Name are joined with commas; BaseDC, BindDN,
        /// BindPassword and AccountMapper are joined with semicolons.
        /// </summary>
        public void SetLoginStrategyModel(LoginStrategyInfo strategy)
        {
            if (strategy.ADServers != null)
            {
                // Resetting first stops a second call from appending to values left by an earlier
                // call. When ADServers is null, none of the six strings is touched and each keeps
                // its old value.
                adServerAddress = string.Empty;
                adServerName = string.Empty;
                baseDc = string.Empty;
                bindDn = string.Empty;
                bindPassword = string.Empty;
                accountMapper = string.Empty;
                foreach (var item in strategy.ADServers)
                {
                    // This writes the strategy's server type onto the caller's own ADServerInfo
                    // objects in the passed list.
                    item.ADServerType = strategy.ADServerType;
                    adServerAddress = adServerAddress + item.Domain + ",";

                    // Empty optional values still take a slot, so each list keeps one entry per
                    // server in the same order as the address list.
                    adServerName = adServerName + item.Name + ",";

                    baseDc = baseDc + item.BaseDC + ";";

                    bindDn = bindDn + item.BindDN + ";";

                    bindPassword = bindPassword + item.BindPassword + ";";

                    accountMapper = accountMapper + item.AccountMapper + ";";
                }

                // Each pass of the loop leaves one trailing separator. For example, domains a.com
                // and b.com build "a.com,b.com,", and trimming gives "a.com,b.com". An empty
                // server list leaves every string empty, and TrimLastSeparator returns it as is.
                adServerAddress = TrimLastSeparator(adServerAddress);
                adServerName = TrimLastSeparator(adServerName);
                baseDc = TrimLastSeparator(baseDc);
                bindDn = TrimLastSeparator(bindDn);
                bindPassword = TrimLastSeparator(bindPassword);
                accountMapper = TrimLastSeparator(accountMapper);
            }

            // Assigned whether or not ADServers is null.
            this.adServerType = strategy.ADServerType;
            // A null list leaves allowIpRange unchanged instead of clearing it. Otherwise the
            // entries are joined with semicolons, so two ranges r1 and r2 become "r1;r2".
            if (strategy.AllowIpRanges != null)
            {
                this.allowIpRange = string.Join(";", strategy.AllowIpRanges.ToArray());
            }
            this.authenticationWay = strategy.AuthenticationWay;
            // Same rule as the allow list: a null list keeps the old deny value.
            if (strategy.DenyIpRanges != null)
            {
                this.denyIpRange = string.Join(";", strategy.DenyIpRanges.ToArray());
            }
            this.enableEditPwd = strategy.EnableEditPwd;
            this.enableEditUserInfo = strategy.EnableEditUserInfo;
            this.enableIpFilter = strategy.EnableIpFilter;
            this.enableAutoLogin = strategy.EnableAutoLogin;
            this.escAutoLoginPwd = strategy.EscAutoLoginPwd;
            this.enableEscAutoLogin = strategy.EnableEscAutoLogin;
            this.enableValidateCode = strategy.EnableValidateCode;
            this.repeatStrgtegy = strategy.RepeatStrgtegy;
            this.enableValidateCode = strategy.EnableValidateCode;
            this.LimitLoginOnOff = strategy.LimitLoginOnOff;
            this.LimitLogVersion = strategy.LimitLogVersion;
            this.enableValidateTwoFactor = strategy.EnableValidateTwoFactor;
            this.enableValidateTwoFactorType = strategy.EnableValidateTwoFactorType;
            this.razorCode = strategy.RazorCode;
            this.sessionDuration = strategy.SessionDuration;
            this.Integratedkey = strategy.Integratedkey;
            this.enableValidateInteg = strategy.EnableValidateInteg;
            this.redirectWhiteList = strategy.RedirectWhiteList;
        }

        /// <summary>
        /// One ADServerInfo is created for each domain entry, and the other per-server strings are
        /// matched to it by position. If adServerAddress is null or empty, the server list comes
        /// back empty, not null.
        /// </summary>
        public LoginStrategyInfo Map()
        {
            var adAddress = new List<ADServerInfo>();
            string[] domains = null;
            if (!string.IsNullOrEmpty(adServerAddress))
            {
                // Full-width semicolons become ASCII ones, and the result is stored back into
                // adServerAddress, so the field itself changes. Domains split on both ';' and ','.
                // Each other per-server string splits on its own single separator.
                adServerAddress = adServerAddress.Replace("；", ";");
                domains = adServerAddress.Split(';', ',');
            }

            string[] names = null;
            if (!string.IsNullOrEmpty(adServerName))
            {
                // Names split only on commas. A name list written with semicolons stays one entry,
                // and only the first server gets it.
                names = adServerName.Split(',');
            }

            string[] baseDcs = null;
            if (!string.IsNullOrEmpty(baseDc))
            {
                baseDcs = baseDc.Split(';');
            }

            string[] binds = null;
            if (!string.IsNullOrEmpty(bindDn))
            {
                binds = bindDn.Split(';');
            }

            string[] passwords = null;
            if (!string.IsNullOrEmpty(bindPassword))
            {
                passwords = bindPassword.Split(';');
            }

            string[] accounts = null;
            if (!string.IsNullOrEmpty(accountMapper))
            {
                accounts = accountMapper.Split(';');
            }

            if (domains != null)
            {
                for (var i = 0; i < domains.Length; i++)
                {
                    var item = new ADServerInfo() { Domain = domains[i] };
                    // A missing name leaves Name unset. This differs from the fields below, which
                    // fall back to the last entry.
                    if (names != null && names.Length > i)
                    {
                        item.Name = names[i];
                    }
                    // When a list is shorter than the domain list, the extra servers reuse its
                    // last entry. With domains "a;b;c" and baseDc "dc1", all three servers get
                    // "dc1"; with "dc1;dc2", the third gets "dc2". Entries beyond the domain count
                    // are ignored.
                    if (baseDcs != null)
                    {
                        if (baseDcs.Length > i)
                        {
                            item.BaseDC = baseDcs[i];
                        }
                        else
                        {
                            item.BaseDC = baseDcs[baseDcs.Length - 1];
                        }
                    }

                    if (binds != null)
                    {
                        if (binds.Length > i)
                        {
                            item.BindDN = binds[i];
                        }
                        else
                        {
                            item.BindDN = binds[binds.Length - 1];
                        }
                    }

                    if (passwords != null)
                    {
                        if (passwords.Length > i)
                        {
                            item.BindPassword = passwords[i];
                        }
                        else
                        {
                            item.BindPassword = passwords[passwords.Length - 1];
                        }
                    }

                    if (accounts != null)
                    {
                        if (accounts.Length > i)
                        {
                            item.AccountMapper = accounts[i];
                        }
                        else
                        {
                            item.AccountMapper = accounts[accounts.Length - 1];
                        }
                    }

                    adAddress.Add(item);
                }
            }

            // A list stays null when its string is null. The check is for null only, so an empty
            // string yields a one-element list holding an empty string. As with adServerAddress,
            // the normalized text is written back to the field.
            List<string> allowIpRanges = null;
            List<string> denyIpRanges = null;
            if (allowIpRange != null)
            {
                allowIpRange = allowIpRange.Replace('；', ';');
                allowIpRanges = allowIpRange.Split(';').ToList();
            }

            if (denyIpRange != null)
            {
                denyIpRange = denyIpRange.Replace('；', ';');
                denyIpRanges = denyIpRange.Split(';').ToList();
            }

            // ADServers is the list built above, not the aDServers property.
            return new LoginStrategyInfo()
            {
                ADServers = adAddress,
                ADServerType = adServerType,
                EnableAutoLogin = enableAutoLogin,
                AllowIpRanges = allowIpRanges,
                AuthenticationWay = authenticationWay,
                DenyIpRanges = denyIpRanges,
                EnableEditPwd = enableEditPwd,
                EnableEditUserInfo = enableEditUserInfo,
                EnableIpFilter = enableIpFilter,
                EnableValidateCode = enableValidateCode,
                LimitLoginOnOff = LimitLoginOnOff,
                LimitLogVersion = LimitLogVersion,
                EnableValidateTwoFactor = enableValidateTwoFactor,
                EnableValidateTwoFactorType = enableValidateTwoFactorType,
                RepeatStrgtegy = repeatStrgtegy,
                RazorCode = razorCode,
                SessionDuration = sessionDuration,
                EnableEscAutoLogin = enableEscAutoLogin,
                EscAutoLoginPwd = escAutoLoginPwd,
                Integratedkey = Integratedkey,
                EnableValidateInteg = enableValidateInteg,
                RedirectWhiteList = redirectWhiteList
            };
        }

        /// <summary>
        /// Drops the last character whatever it is, so it suits only strings built with a trailing
        /// separator. Empty input comes back unchanged. Null would throw, which the reset to empty
        /// strings above rules out for these callers.
        /// </summary>
        private static string TrimLastSeparator(string value)
        {
            return value.Length > 0 ? value.Substring(0, value.Length - 1) : value;
        }

        [System.ComponentModel.Description("默认密码")]
        public string defaultPassword { get; set; }
        /// <summary>
        /// 初次登录必须修改密码
        /// </summary>
        [System.ComponentModel.Description("初次登录必须修改密码")]
        public bool isForcedModify { get; set; }
        [System.ComponentModel.Description("要求密码复杂度")]
        public int length { get; set; }
        [System.ComponentModel.Description("复杂")]
        public bool complicated { get; set; }
        [System.ComponentModel.Description("有效时间")]
        public int validDays { get; set; }
        [System.ComponentModel.Description("提前提醒时间")]
        public int invalidNotifyDays { get; set; }
        [System.ComponentModel.Description("允许尝试次数")]
        public int allowTryTimes { get; set; }
        [System.ComponentModel.Description("锁定时间")]
        public int lockMinutes { get; set; }
        [System.ComponentModel.Description("集成登录密钥")]
        public string Integratedkey { get; set; }

        [System.ComponentModel.Description("重复登录策略")]
        public SignInRepeatStrgtegy repeatStrgtegy { get; set; }
        [System.ComponentModel.Description("验证方式")]
        public AuthenticationWay authenticationWay { get; set; }
        [System.ComponentModel.Description("ad服务类型")]
        public ADServerType adServerType { get; set; }
        /// <summary>
        /// Comma-separated domains, one per AD server, in the same order as the other per-server
        /// strings.
        /// </summary>
        [System.ComponentModel.Description("ad服务地址")]
        public string adServerAddress { get; set; }
        /// <summary>
        /// Comma-separated names, matched to adServerAddress by position.
        /// </summary>
        [System.ComponentModel.Description("ad服务名称")]
        public string adServerName { get; set; }
        [System.ComponentModel.Description("是否允许修改密码")]
        public bool enableEditPwd { get; set; }
        [System.ComponentModel.Description("是否允许修改用户信息")]
        public bool enableEditUserInfo { get; set; }
        [System.ComponentModel.Description("启用自动登录")]
        public bool enableAutoLogin { get; set; }
        [System.ComponentModel.Description("启用验证吗")]
        public bool enableValidateCode { get; set; }
        /// <summary>
        /// 登陆限制
        /// </summary>
        public bool LimitLoginOnOff { get; set; }
        /// <summary>
        /// 登陆限制
        /// </summary>
        public string LimitLogVersion { get; set; }
        [System.ComponentModel.Description("启用双因子验证")]
        public bool enableValidateTwoFactor { get; set; }
        [System.ComponentModel.Description("双因子验证类型")]
        public EnableValidateTwoFactorEnum enableValidateTwoFactorType { get; set; }
        [System.ComponentModel.Description("启用Ip过滤")]
        public bool enableIpFilter { get; set; }
        /// <summary>
        /// Semicolon-separated ranges; Map also accepts full-width semicolons. denyIpRange uses the
        /// same format.
        /// </summary>
        [System.ComponentModel.Description("允许登录的IP地址")]
        public string allowIpRange { get; set; }
        [System.ComponentModel.Description("拒绝登录IP地址")]
        public string denyIpRange { get; set; }


        //AD服务器中指定一参数
        [System.ComponentModel.Description("域顶级目录节点")]
        public string baseDc { get; set; }
        /// <summary>
        /// Semicolon-separated, one slot per server. baseDc, bindPassword and accountMapper use the
        /// same layout.
        /// </summary>
        [System.ComponentModel.Description("查询LDAP信息的绑定用户账号")]
        public string bindDn { get; set; }
        [System.ComponentModel.Description("查询LDAP信息的绑定账号密码")]
        public string bindPassword { get; set; }
        [System.ComponentModel.Description("账号映射")]
        public string accountMapper { get; set; }
        /// <summary>
        /// No method here reads or writes this; SetLoginStrategyModel and Map go through the
        /// delimited strings instead.
        /// </summary>
        [System.ComponentModel.Description("id")]
        public List<ADServerInfo> aDServers { get; set; }

        [System.ComponentModel.Description("动态代码")]
        public string razorCode { get; set; }
        [System.ComponentModel.Description("登录认证会话时长")]
        public int sessionDuration { get; set; }
        [System.ComponentModel.Description("是否启用退出密码")]
        public bool enableEscAutoLogin { get; set; }
        [System.ComponentModel.Description("退出密码")]
        public string escAutoLoginPwd { get; set; }
        /// <summary>
        /// Neither the constructor nor SetLoginStrategyModel fills this or LoginoutNumber, and Map
        /// does not pass them on.
        /// </summary>
        [System.ComponentModel.Description("修改密码安全验证次数")]
        public string PasswordNumber { get; set; }
        [System.ComponentModel.Description("会话提前提醒分钟值")]
        public string LoginoutNumber { get; set; }
        /// <summary>
        /// Starts as an empty string. SetLoginStrategyModel replaces it with the strategy's value,
        /// which may be null.
        /// </summary>
        [System.ComponentModel.Description("跳转地址白名单")]
        public string redirectWhiteList { get; set; } = "";
        [System.ComponentModel.Description("是否开启持久token")]
        public bool enableValidateInteg { get; set; }
    }
}
