/*
 * Shared fields of ADConfigs, DBConfigInfos and LdapConfigs: index, account, daily time, wait time
 * and user filter.
 */
namespace MelvoZa.SyncApi
{
    public class SncConfigBase
    {
        public int Index { get; set; }
        public string PriroroAccount { get; set; }
        public string EverydayTime { get; set; }
        public int AwaitTime { get; set; }
        public string UserWheres { get; set; }

    }
}
