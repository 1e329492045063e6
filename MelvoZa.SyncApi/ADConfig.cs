/*
 * Serializable settings for AD sources. ADConfigs holds one ADConfig per source in ADSyncConfigs,
 * together with the shared schedule fields it inherits from SncConfigBase.
 */
using System.Collections.Generic;

namespace MelvoZa.SyncApi
{
    [System.Serializable()]
    public class ADConfig
    {
        public int Index { get; set; }

        public string RootDept { get; set; }

        public string Title { get; set; }

        public string Host { get; set; }

        public string BaseDC { get; set; }

        /// <summary>
        /// Nullable, so a port that was never set stays null rather than reading as 0.
        /// </summary>
        public int? Port { get; set; }

        public string LdapAccount { get; set; }

        public string LdapPassword { get; set; }

        public string UserWhere { get; set; }

    }
    [System.Serializable()]
    public class ADConfigs: SncConfigBase
    {
        public List<ADConfig> ADSyncConfigs { get; set; }
    }
}
