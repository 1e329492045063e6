/*
 * Download reply holding a success flag, a message, the file size and a content stream.
 */
using System.IO;

namespace MelvoZa.FileAgent
{
    public class FileDownLoadResultMessage
    {
        public long FileSize { get; set; }

        public bool IsSuccess { get; set; }

        public string Message { get; set; }

        public Stream FileStream { get; set; }
    }
}
