/*
 * Holds a fixed table of built-in system accounts mapped to numeric permission values, plus the
 * accounts that need a permission tree. SetSystemUser must run before GetSystemUserPerm can return
 * anything but 0. IsNeedPermTree reads the list, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa
{
    /// <summary>
    /// 系统用户配置类
    /// </summary>
    public class SystemUserConfig
    {
        /// <summary>
        /// 系统用户列表
        /// </summary>
        public static Dictionary<string, int> SystemUserDic = null;

        /// <summary>
        /// 需要权限树的系统用户账户
        /// </summary>
        public static List<string> NeedPermTreeAccounts = new List<string>();

        /// <summary>
        /// 设置系统用户
        /// </summary>
        public static void SetSystemUser()
        {
            // Each call builds a new dictionary, but the list below is appended to. A second call
            // adds the two accounts again, and Contains still gives the same answers.
            SystemUserDic = new Dictionary<string, int>();
            SystemUserDic.Add("ecm_regionsync", 32);
            SystemUserDic.Add("ecm_recbinclear", 3072);
            SystemUserDic.Add("ecm_customevent", 2112);   //非管理员权限只有下载权限
            SystemUserDic.Add("ecm_archiveclear", 0);       //非管理员权限只有下载权限
            SystemUserDic.Add("ecm_unionsync", 32);
            SystemUserDic.Add("ecm_orgsync", 0);       //非管理员权限只有下载权限
            SystemUserDic.Add("ecm_inwise", 0);       //wave数据采集接口用户
            NeedPermTreeAccounts.AddRange(new string[] { "ecm_regionsync", "ecm_unionsync" });
        }

        /// <summary>
        /// 获取系统用户权限
        /// </summary>
        /// <param name="account">账户名称</param>
        /// <returns>系统用户有特殊权限则返回FilePerm对应值,无特殊权限返回0</returns>
        public static int GetSystemUserPerm(string account)
        {
            // Lookup uses the default case-sensitive comparer. "ecm_recbinclear" gives 3072, while
            // an unknown name, or any call before SetSystemUser, gives 0.
            if (SystemUserDic != null && SystemUserDic.ContainsKey(account))
            {
                return SystemUserDic[account];
            }
            return 0;
        }

        /// <summary>
        /// 判断是否需要权限树
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public static bool IsNeedPermTree(string account)
        {
            // Returns false before SetSystemUser runs, because the list starts empty.
            return NeedPermTreeAccounts.Contains(account);
        }
    }
}
