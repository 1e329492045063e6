/*
 * Read-write entry for a sync check: an item's id, type, parent id, path, PermData value and
 * creating operator.
 */
namespace MelvoZa.SyncEntry
{
    public interface ISyncCheckInfo
    {
        int InfoId { get; set; }
        int InfoType { get; set; }
        int InfoParentId { get; set; }
        int PermData { get; set; }
        string InfoPath { get; set; }
        int CreateOperator { get; set; }
    }
}
