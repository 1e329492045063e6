/*
 * Tells what started a sync run: a timer, service start, or user.
 */
namespace MelvoZa.UnionSync.Core.Model
{
    public enum SyncRunType
    {
        TimeUp = 0,
        ServiceStart = 1,
        UserControl = 2
    }
}
