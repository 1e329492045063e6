/*
 * Two queue operation kinds: Add is 0 and Del is 1.
 */
namespace MelvoZa.Dto.Org
{
    public enum OnlineQueueType
    {
        Add = 0,
        Del = 1,
    }
}
