/*
 * Read-write row holding a file's id and name with one operation count.
 */
namespace MelvoZa.Statistics
{
    public interface IRptFilePreviewAndDownloadCount
    {
        int FileId { get; set; }
        string FileName { get; set; }
        int OptCount { get; set; }
    }
}
