/*
 * Plain settings record with version counters, a user filter, a login account and a SyncType.
 * SyncType starts at 1, so an unset 0 names no kind.
 */
namespace MelvoZa.SyncApi
{
    public class SyncConfig
    {
        public int Version { get; set; }

        public int LastVersion { get; set; }

        public int Type { get; set; }

        public string UserWhere { get; set; }

        public string LoginAccount { get; set; }

        public int StatisticsId { get; set; }

        public string TopPositiong { get; set; }

        public int IsOff { get; set; }

        public SyncType  SyncType { get; set; }
    }
}
