/*
 * Serializable settings for LDAP sources. LdapConfig holds a host, base DN, port and bind account,
 * plus filter texts and attribute names for departments, positions and users. LdapConfigs keeps a
 * list of them along with SncConfigBase's shared fields.
 */
using System.Collections.Generic;

namespace MelvoZa.SyncApi
{
    [System.Serializable()]
    public class LdapConfig
    {
        public int Index { get; set; }

        public string RootDept { get; set; }

        public string Title { get; set; }

        public string Host { get; set; }

        public string BaseDC { get; set; }

        /// <summary>
        /// Unlike ADConfig.Port this is a plain int, so an unset port reads as 0, not null.
        /// </summary>
        public int Port { get; set; }

        public string LdapAccount { get; set; }

        public string LdapPassword { get; set; }

        public string DepartmentWhere { get; set; }

        public string DepartmentName { get; set; }

        public string DepartmentCode { get; set; }

        public string PositionWhere { get; set; }

        public string PositionName { get; set; }

        public string PositionCode { get; set; }

        public string UserTable { get; set; }

        public string UserWhere { get; set; }

        public string UserName { get; set; }

        public string UserCode { get; set; }

        public string UserAccount { get; set; }

        public string UserEmail { get; set; }

        public string UserGender { get; set; }

        public string UserMobile { get; set; }

        public string UserStatus { get; set; }

        public string Normal { get; set; }

        public string Logout { get; set; }

        public string Man { get; set; }

        public string Wuman { get; set; }
    }
    [System.Serializable()]
    public class LdapConfigs : SncConfigBase
    {
        /// <summary>
        /// Lower-case name, unlike ADSyncConfigs and DBSyncConfigs in the sibling holders.
        /// </summary>
        public List<LdapConfig> ldapConfigs { get; set; }
    }
}
