/*
 * Read-only locator for a stored file, holding the region, server, file path, directory path and a
 * server-side encryption flag, all set once by a constructor. The two server-based constructors
 * read ServerId and RegionId from the server object, so that object must not be null.
 */
using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 路径信封
    /// </summary>
    [Serializable]
    public class PathEnvelope
    {
        public int RegionId { get; private set; }

        public int ServerId { get; private set; }

        public string DirPath { get; private set; }

        public string Path { get; private set; }

        public bool EncryptSvrFile { get; private set; }

        public PathEnvelope(Storage.IEDoc2StorageServer server, string path, string dirPath)
        {
            this.ServerId = server.ServerId;
            this.RegionId = server.RegionId;
            this.Path = path;
            // This overload always records the file as not encrypted on the server.
            this.EncryptSvrFile = false;
            this.DirPath = dirPath;
        }

        public PathEnvelope(Storage.IEDoc2StorageServer server, string path, string dirPath, bool encryptSvrFile)
        {
            this.ServerId = server.ServerId;
            this.RegionId = server.RegionId;
            this.Path = path;
            this.EncryptSvrFile = encryptSvrFile;
            this.DirPath = dirPath;
        }

        /// <summary>
        /// In this raw-id overload regionId comes before serverId and path comes before dirPath, so
        /// swapped arguments still compile.
        /// </summary>
        public PathEnvelope(int regionId, int serverId, string path, string dirPath, bool encryptSvrFile)
        {
            this.ServerId = serverId;
            this.RegionId = regionId;
            this.Path = path;
            this.EncryptSvrFile = encryptSvrFile;
            this.DirPath = dirPath;
        }
    }
}
