/*
 * Describes storage through read-only views: an area with its instance, region, type, assignment
 * mode and used size, and a server with address, port, credentials and folder names, whose kind is
 * one of the PriroRo2StorageServerType values.
 */
using System;
using Newtonsoft.Json;

namespace MelvoZa.Storage
{
    /// <summary>
    /// The underlying type is ushort, so a stored value ranges from 0 to 65535; the named members
    /// use 0 through 3, and any other number cast to this enum matches no member.
    /// </summary>
    [Serializable]
    public enum PriroRo2StorageServerType : ushort
    {
        LocalHost = 0x0000,
        Sharing = 0x0001,
        FileAgent = 0x0002,
        FileAgentShare = 0x0003,
    }

    public interface IEDoc2StorageArea
    {
        int AreaId { get; }
        int InstanceId { get; }
        int RegionId { get; }
        string AreaName { get; }
        int AreaType { get; }
        int AreaAssignMode { get; }
        long UsedSize { get; }
    }

    /// <summary>
    /// Read-only connection details for a storage server. ServerType selects which kind of server
    /// it is, using the values in PriroRo2StorageServerType.
    /// </summary>
    public interface IEDoc2StorageServer
    {
        int ServerId { get; }
        int InstanceId { get; }
        int RegionId { get; }
        string ServerName { get; }
        string ServerAddress { get; }
        int ServerPort { get; }
        string ServerUserName { get; }
        string ServerPassword { get; }
        string ServerStorageFolderNames { get; }
        bool ServerIsNew { get; }
        bool IsEnabled { get; }
        PriroRo2StorageServerType ServerType { get; }
    }
}
