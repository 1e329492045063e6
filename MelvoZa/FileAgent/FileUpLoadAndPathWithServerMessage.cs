/*
 * Adds storage server details to the upload request that carries an envelope and a mode.
 */
using MelvoZa.Storage;

namespace MelvoZa.FileAgent
{
    public class FileUpLoadAndPathWithServerMessage : FileUpLoadAndPathWithFileModeMessage
    {
        public StorageServerInfo StorageServerInfo { get; set; }
    }
}
