/*
 * Download request that carries only the path of the file to fetch.
 */
namespace MelvoZa.FileAgent
{
    public class FileDownLoadMessage
    {
        public string FilePath { get; set; }
    }
}
