/*
 * Declares QueueFactory as a class with no members.
 */
namespace MelvoZa.UnionSync.Message
{
    public class QueueFactory 
    {
    }
}
