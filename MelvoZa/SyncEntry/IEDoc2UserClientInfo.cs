/*
 * Read-write record tying a user id to a client machine's name, IP and MAC address.
 */
namespace MelvoZa.SyncEntry
{
    public interface IEDoc2UserClientInfo
    {
        string ClientIp { get; set; }
        string ClientMacAddress { get; set; }
        string ClientName { get; set; }
        int UserId { get; set; }
    }
}
