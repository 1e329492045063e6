/*
 * Extends the envelope upload request with a System.IO FileMode value.
 */
using MelvoZa.Storage;
using System.IO;

namespace MelvoZa.FileAgent
{
    public class FileUpLoadAndPathWithFileModeMessage : FileUpLoadAndPathMessage
    {
        public FileMode FileMode { get; set; }
    }
}
