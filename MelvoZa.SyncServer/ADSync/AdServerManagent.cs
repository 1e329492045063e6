using MelvoZa.SyncApi;
using MelvoZa.SyncApi.Model;
using MelvoZa.SyncManager;
using MelvoZa.SyncServer.LDAPSync;
using Newtonsoft.Json;
using Novell.Directory.Ldap;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.SyncServer.ADSync
{
    /// <summary>
    /// Sync from Active Directory: the LDAP sync over LDAPManager's AD connection and search,
    /// plus the two lookups of the AD config page.
    /// </summary>
    public class AdServerManagent : LdapServerManagent
    {
        public AdServerManagent() { }

        public AdServerManagent(SyncConfigInfo config, DocumentManagement documentManagement, int version, string userWheres, int index)
            : base(config, documentManagement, version, userWheres, index)
        {
        }

        protected override LdapConnection Connect(SyncConfigInfo config)
        {
            return LDAPManager.CreateAd(config);
        }

        protected override LdapSearchResults Search(ref LdapConnection ldapConn, string dn, string search)
        {
            return LDAPManager.SearchAd(_config, ref ldapConn, dn, search);
        }

        /// <summary>
        /// The entries directly under BaseDC, as JSON of DnBases (DN and objectGUID).
        /// </summary>
        public string GetBases(SyncConfigInfo config)
        {
            LdapConnection ldapConn = Connect(config);
            List<DnBases> bases = Children(ldapConn, config.BaseDC).Select(e => new DnBases() { DN = e.DN, objGuid = e.getAttribute("objectGUID")?.StringValue }).ToList();
            ldapConn.Disconnect();
            return JsonConvert.SerializeObject(bases);
        }

        /// <summary>
        /// The entries directly under BaseDC that the department filter does not select, as tree
        /// nodes below BaseDC.
        /// </summary>
        public List<SelectDeptModel> GetNotDeptJson(SyncConfigInfo config)
        {
            LdapConnection ldapConn = Connect(config);
            LdapSearchResults depts = ldapConn.Search(config.BaseDC, LdapConnection.SCOPE_ONE, config.DepartmentWhere, null, false);
            HashSet<string> deptDns = new HashSet<string>();
            while (depts.hasMore())
            {
                deptDns.Add(depts.next().DN);
            }
            List<SelectDeptModel> result = Children(ldapConn, config.BaseDC).Where(e => !deptDns.Contains(e.DN))
                .Select(e => new SelectDeptModel() { id = e.DN, title = e.DN.Split(',')[0], parentId = config.BaseDC }).ToList();
            ldapConn.Disconnect();
            return result;
        }

        private static List<LdapEntry> Children(LdapConnection ldapConn, string dn)
        {
            List<LdapEntry> entries = new List<LdapEntry>();
            LdapSearchResults results = ldapConn.Search(dn, LdapConnection.SCOPE_ONE, "(objectClass=*)", null, false);
            while (results.hasMore())
            {
                entries.Add(results.next());
            }
            return entries;
        }
    }
}
