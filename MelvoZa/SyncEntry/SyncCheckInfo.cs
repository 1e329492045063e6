/*
 * Serializable record of an item's id, type, parent id and permission data, all 32-bit integers.
 */
namespace MelvoZa.SyncEntry
{
    [System.Serializable]
    public class SyncCheckInfo
    {
        public System.Int32 InfoId { get; set; }
        public System.Int32 InfoType { get; set; }
        public System.Int32 InfoParentId { get; set; }
        public System.Int32 PermData { get; set; }
    }
}
