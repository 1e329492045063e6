/*
 * Groups a storage server, a storage directory and a region into one object, with no logic of its
 * own.
 */
using MelvoZa.Region;

namespace MelvoZa.Api.Storage
{
    public class IEDoc2StorageInfo
    {
        public MelvoZa.Storage.IEDoc2StorageServer StorageServer { get; set; }
        public MelvoZa.Storage.IEDoc2StorageDirectory PriroRo2StorageDirectory { get; set; }
        public MelvoZa.Region.IEDoc2Region PriroRo2Region { get; set; }
    }
}
