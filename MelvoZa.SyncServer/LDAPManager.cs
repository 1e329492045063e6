/*
 * Opens bound LDAP or Active Directory connections from a SyncConfigInfo and runs one-level
 * searches against them, with one recovery attempt when a search fails. Each Search method takes
 * the connection by ref. When the first search throws, it tears the old connection down, builds a
 * new one through the matching Create method and repeats the search, so the caller's variable then
 * points at the replacement. The Create methods connect and then bind with the configured account,
 * and let any failure escape. A failure in the repeated search is not caught and reaches the
 * caller.
 */
using Novell.Directory.Ldap;
using System;
using MelvoZa.SyncApi;

namespace MelvoZa.SyncServer
{
    public class LDAPManager
    {

        /// <summary>
        /// 创建与Ldap 的连接(使用配置的管理员账号)
        /// </summary>
        public static LdapConnection CreateLdap(SyncConfigInfo ldap)
        {
            // SSL is off, so this is a plain connection. Port goes through Convert.ToInt32, which
            // turns a null Port into 0 here, whereas CreateAd substitutes 389.
            var ldapConnection = new LdapConnection { SecureSocketLayer = false, ConnectionTimeout = 10000000 };
            try
            {
                ldapConnection.Connect(ldap.Host, Convert.ToInt32(ldap.Port));
            }
            catch (Exception exx)
            {
                throw exx;
            }
            try
            {
                // Binding after connecting authenticates as the configured administrator account.
                // An exception from either step is rethrown, and no connection is returned.
                ldapConnection.Bind(ldap.LdapAccount, ldap.LdapPassword);
            }
            catch (Exception exx)
            {
                throw exx;
            }
            return ldapConnection;
        }

        /// <summary>
        /// Search ldap
        /// </summary>
        /// <param name="ldap">配置</param>
        /// <param name="ldapConnection">ldap连接</param>
        /// <param name="dn">查询的dn</param>
        /// <param name="search">检索条件</param>
        public static LdapSearchResults SearchLdap(SyncConfigInfo ldap, ref LdapConnection ldapConnection, string dn, string search)
        {
            Console.WriteLine($"SearchLdap dn:{dn},search:{search}");
            LdapSearchResults ldapSearchResults = null;
            try
            {
                // SCOPE_ONE returns only the direct children of dn, not dn itself or deeper
                // entries. A null attribute list with typesOnly false asks for all attributes with
                // their values, capped at 10000 entries and a 180 second server time limit.
                ldapSearchResults = ldapConnection.Search(
                    dn, LdapConnection.SCOPE_ONE, search, null, false,
                    new LdapSearchConstraints
                    {
                        MaxResults = 10000,//设置返回的最大条目数
                        ServerTimeLimit = 180,//设置返回条目超过数时的超时时间
                        BatchSize = 10000,
                        HopLimit = 0
                    });
            }
            catch (Exception ex)
            {
                //LDAP超时后,重新创建一次连接
                try
                {
                    // Any exception lands here, not only a timeout. Errors from the teardown are
                    // printed and ignored, so a broken connection cannot block the reconnect
                    // below.
                    ldapConnection.Disconnect();
                    ldapConnection.Dispose();
                    ldapConnection.Clone();
                }
                catch (Exception exw)
                {
                    Console.WriteLine("Search_ldap关闭出错：||" + exw);
                }
                Console.WriteLine("Search_ldap连接超时：||" + ex);
                // Assigning the ref argument hands the new connection back to the caller. If
                // CreateLdap or this second search throws, the exception leaves the method.
                ldapConnection = CreateLdap(ldap);
                ldapSearchResults = ldapConnection.Search(
                    dn, LdapConnection.SCOPE_ONE, search, null, false,
                    new LdapSearchConstraints
                    {
                        MaxResults = 10000,//设置返回的最大条目数
                        HopLimit = 0,
                        BatchSize = 10000,
                        ServerTimeLimit = 180//设置返回条目超过数时的超时时间
                    });
            }
            return ldapSearchResults;
        }

        /// <summary>
        /// 创建与AD 的连接(使用配置的管理员账号)
        /// </summary>
        public static LdapConnection CreateAd(SyncConfigInfo ldap)
        {
            // Same as CreateLdap apart from the port default below.
            var ldapConnection = new LdapConnection { SecureSocketLayer = false, ConnectionTimeout = 10000000 };
            try
            {
                // Defaults Port to 389, the standard LDAP port, and writes it back into the config
                // object passed in, so later reads of ldap.Port also see 389.
                ldap.Port = ldap.Port == null ? 389 : ldap.Port;
                ldapConnection.Connect(ldap.Host, Convert.ToInt32(ldap.Port));
            }
            catch (Exception exx)
            {
                throw exx;
            }
            try
            {
                ldapConnection.Bind(ldap.LdapAccount, ldap.LdapPassword);
            }
            catch (Exception exx)
            {
                throw exx;
            }
            return ldapConnection;
        }

        /// <summary>
        /// Search AD
        /// </summary>
        /// <param name="ldap">配置</param>
        /// <param name="ldapConnection">连接</param>
        /// <param name="dn">查询dn</param>
        /// <param name="search">检索条件</param>
        public static LdapSearchResults SearchAd(SyncConfigInfo ldap, ref LdapConnection ldapConnection, string dn, string search)
        {
            LdapSearchResults ldapSearchResults = null;
            try
            {
                // Same query and limits as SearchLdap, but without first logging the dn and
                // filter.
                ldapSearchResults = ldapConnection.Search(
                    dn, LdapConnection.SCOPE_ONE, search, null, false,
                    new LdapSearchConstraints
                    {
                        MaxResults = 10000,//设置返回的最大条目数
                        ServerTimeLimit = 180,//设置返回条目超过数时的超时时间
                        BatchSize = 10000,
                        HopLimit = 0
                    });
            }
            catch (Exception ex)
            {
                //LDAP超时后,重新创建一次连接
                try
                {
                    ldapConnection.Disconnect();
                    ldapConnection.Dispose();
                    ldapConnection.Clone();
                }
                catch (Exception exw)
                {
                    Console.WriteLine("Search_AD关闭出错：||" + exw);
                }
                Console.WriteLine("Search_AD连接超时：||" + ex);
                // Reconnects through CreateAd, so the 389 port default also applies to the retry.
                ldapConnection = CreateAd(ldap);
                ldapSearchResults = ldapConnection.Search(
                    dn, LdapConnection.SCOPE_ONE, search, null, false,
                    new LdapSearchConstraints
                    {
                        MaxResults = 10000,//设置返回的最大条目数
                        HopLimit = 0,
                        BatchSize = 10000,
                        ServerTimeLimit = 180//设置返回条目超过数时的超时时间
                    });
            }
            return ldapSearchResults;
        }


    }
}
