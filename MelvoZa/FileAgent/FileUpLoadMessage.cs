/*
 * Base upload request holding the target file path and the content stream.
 */
using System.IO;

namespace MelvoZa.FileAgent
{
    public class FileUpLoadMessage
    {
        public string FilePath { get; set; }

        public Stream FileStream { get; set; }
    }
}
