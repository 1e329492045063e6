/*
 * Read-write settings for syncing a client path with a server folder for a user: name, direction,
 * mode, recursion, file types to include or refuse, IncludeMems and RefuseMems strings, an
 * IsServer flag and a raw Config string.
 */
namespace MelvoZa.SyncEntry
{
    public interface IEDoc2ClientSyncStrategy
    {
        int Id { get; set; }
        string Name { get; set; }
        string ClientName { get; set; }
        string ClientPath { get; set; }
        string Config { get; set; }
        int Direction { get; set; }
        string IncludeFileType { get; set; }
        bool IsServer { get; set; }
        int Mode { get; set; }
        bool Recursive { get; set; }
        string RefuseFileType { get; set; }
        int ServerFolderId { get; set; }
        int UserId { get; set; }
        string RefuseMems { get; set; }
        string IncludeMems { get; set; }
    }
}
