/*
 * Holds the API client and a primary token cached in a static field shared by all instances. The
 * token is fetched on first read and fetched again after the setter clears it.
 */
using MelvoZa.Scheduler;

namespace MelvoZa.UnionSync.Core
{
    public class UnionSyncInstance
    {
        private static readonly object _syncoot = new object();

        public UnionSyncInstance()
        {
            PriroRo2Api = new PriroRo2Api();
        }

        public PriroRo2Api PriroRo2Api { get; private set; }

        public PriroRo2JobManager JobManager { get; set; }
        public static string _sourceToken = string.Empty;
        public string SourceToken
        {
            get
            {
                if (string.IsNullOrEmpty(UnionSyncInstance._sourceToken)) lock (_syncoot)
                    {
                        UnionSyncInstance._sourceToken = PriroRo2Api.GetPrimaryToken();
                    }
                return UnionSyncInstance._sourceToken;
            }
            set
            {
                // The assigned value is ignored; any set only clears the cache.
                _sourceToken = string.Empty; //这个暂时给其他接口设空，触发token刷新
            }
        }
    }
}
