/*
 * Record for one sync config: its kind, state, start flag, version counters and a nested
 * SyncConfigInfo holding the source details.
 */
namespace MelvoZa.SyncApi
{
    public class SyncConfigBase
    {
        public int Index { get; set; }

        public string Title { get; set; }

        public SyncType SyncType { get; set; }

        public ConfigType ConfigType { get; set; }

        public StartType StartType { get; set; }

        public int Versions { get; set; }

        public int LastVersions { get; set; }

        public SyncConfigInfo SyncConfigInfo { get; set; }

       /// <summary>
       /// A second StartType beside StartType; both read as No (0) when unset.
       /// </summary>
       public StartType IsStart { get; set; }
    }
}
