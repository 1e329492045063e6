/*
 * Serializable holder that keeps a list of DBSyncConfig sources, plus SncConfigBase's shared
 * fields.
 */
using System.Collections.Generic;

namespace MelvoZa.SyncApi
{
    [System.Serializable()]
    public class DBConfigInfos : SncConfigBase
    {
        public List<DBSyncConfig> DBSyncConfigs { get; set; }
    }
}
